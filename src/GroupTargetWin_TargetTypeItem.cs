/*
 * Shows one target type's name; when clicked, it sends the type config to the parent's
 * OnClickTargetTypeItem, which loads that type's targets.
 */
using UnityEngine;

public class GroupTargetWin_TargetTypeItem : WrapContentItemView
{
    public LabelModel nameLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GameGroupTargetTypeCfgModel model = liteDatum as GameGroupTargetTypeCfgModel;
        if (model != null)
        {
            SetLabelData(nameLab, model.nameText);
        }
    }

    // ==================================================

    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("OnClickTargetTypeItem", liteDatum);
    }
}
