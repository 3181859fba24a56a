using UnityEngine;

/// <summary>
/// One stall's goods in the stall list: the item, its name in quality colour and its price; a click
/// makes it the goods the buy button buys.
/// </summary>
public class MarketWin_Stall_Buy_DetailItem_Item : WrapContentItemView
{
    public UIWidget itemWidget;
    public LabelModel nameLab;
    public LabelModel priceLab;

    private Package_PropItem mItem;

    protected override void Awake()
    {
        base.Awake();
        GameObject go = UILoadPrefabService.LoadPropItem();
        if (go != null)
        {
            mItem = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, go);
            mItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarketStallItemModel model = datumAs<MarketStallItemModel>();
        if (model != null)
        {
            if (mItem != null)
            {
                mItem.datum = model.item;
            }
            SetLabelData(nameLab, model.item != null ? model.item.nameText : null);
            SetLabelColor(nameLab, model.item != null && model.item.QuaDef != null ? model.item.QuaDef.quaColor : Color.white);
            SetLabelData(priceLab, model.price.ToString());
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyFragment("OnClickBuyDetailItem", datum);
    }
}
