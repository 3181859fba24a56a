/*
 * Shows one target's name; when clicked, it passes its target config to the parent's
 * OnClickTargetItem, which makes it the selected target.
 */
using UnityEngine;

public class GroupTargetWin_TargetItem : WrapContentItemView
{
    public LabelModel targetLab;
    

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        GameGroupTargetCfgModel model = liteDatum as GameGroupTargetCfgModel;
        if (model != null)
        {
            targetLab.SetText(model.nameText);
        }
    }

    // ==================================================

    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("OnClickTargetItem",liteDatum);
    }
}
