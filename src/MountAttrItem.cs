/*
 * Shows one mount attribute row: its icon, name and current value, plus the next-level value when
 * nextAttr exists.
 */
using UnityEngine;

public class MountAttrItem : UIViewModelBase
{
    public UISprite iconSp;

    public LabelModel nameLab;

    public LabelModel valueLab;

    public GameObject nextGo;

    public LabelModel nextValueLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MountAttrInfoModel model = this.liteDatumAs<MountAttrInfoModel>();
        // Without currAttr this method changes nothing, so the row keeps what it showed before.
        if (model == null || model.currAttr == null)
        {
            return;
        }
        string icon = model.currAttr.attrModel != null ? model.currAttr.attrModel.icon : string.Empty;
        // The icon is hidden both when attrModel is missing and when its icon name is empty.
        SetGameObjectState(iconSp, !string.IsNullOrEmpty(icon));
        if (!string.IsNullOrEmpty(icon))
        {
            SetSprite(iconSp, icon);
        }
        SetLabelData(nameLab, model.currAttr.attrModel != null ? model.currAttr.attrModel.nameText : null);
        SetLabelData(valueLab, model.currAttr != null ? model.currAttr.GetValueStr() : "0");
        SetGameObjectState(nextGo, model.nextAttr != null);
        SetLabelData(nextValueLab, model.nextAttr != null ? model.nextAttr.GetValueStr() : "0");
    }
}
