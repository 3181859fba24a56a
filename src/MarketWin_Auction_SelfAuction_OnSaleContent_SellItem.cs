/*
 * Draws one package item that can be put up for auction, and opens the on-sale window for it when
 * clicked.
 */
using UnityEngine;
using DG.Tweening;

public class MarketWin_Auction_SelfAuction_OnSaleContent_SellItem : WrapContentItemView
{
    protected override void Awake()
    {
        base.Awake();
        GameObject itemObj = UILoadPrefabService.LoadPropItem();
        if (itemObj != null)
        {
            mItem = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, itemObj);
            // Marks the prop view with the on-sale show operation, unlike the booth and lot views.
            mItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM_ONSALE;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ItemModelBase model = this.datumAs<ItemModelBase>();
        if (mItem != null)
        {
            // Assigned only when the prop view was created; the datum is cast to ItemModelBase.
            mItem.datum = model;
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        UIDefWinService.OpenMarketOnOffSaleWin(datum, UIDefWinService.MarketOnOffSaleType.AUCTION_ONSALE);
    }

    public UIWidget itemWidget;
    Package_PropItem mItem;
}
