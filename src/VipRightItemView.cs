/*
 * Shows one reward item from its lite datum (item, count, name). On click it opens item tips in
 * the mode set by showType.
 */
using UnityEngine;

public class VipRightItemView : UIViewModelBase
{
    public Package_PropItem prop;
    public LabelModel number;
    public LabelModel labname;
    public UIPropService.PROP_SHOW_OPERATION showType;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ItemInfoModel itemInfo = this.liteDatumAs<ItemInfoModel>();
        if (itemInfo != null)
        {
            // The item goes to the prop view's datum, which renders it.
            prop.datum = itemInfo.item;
            SetLabelData(number, itemInfo.itemCount.ToString());
            SetLabelData(labname, itemInfo.GetItemName());
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        ItemInfoModel itemInfo = this.liteDatumAs<ItemInfoModel>();
        if (itemInfo != null)
        {
            UIDefWinService.ShowPropTips(showType, itemInfo.item);
        }
    }
}
