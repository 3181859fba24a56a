using UnityEngine;

/// <summary>
/// One item of the bag that a stall takes; a click opens the put on sale window.
/// </summary>
public class MarketWin_Stall_Sell_SellItem : WrapContentItemView
{
    public UIWidget itemWidget;
    Package_PropItem mItem;

    protected override void Awake()
    {
        base.Awake();
        GameObject itemObj = UILoadPrefabService.LoadPropItem();
        if (itemObj != null)
        {
            mItem = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, itemObj);
            mItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM_ONSALE;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if (mItem != null)
        {
            mItem.datum = this.datumAs<ItemModelBase>();
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        UIDefWinService.OpenMarketOnOffSaleWin(datum, UIDefWinService.MarketOnOffSaleType.STALL_ONSALE);
    }
}
