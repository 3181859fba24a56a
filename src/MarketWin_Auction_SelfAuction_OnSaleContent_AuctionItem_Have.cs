/*
 * Shows the details of one lot in a booth. On wake, a prop item view is loaded and attached under
 * itemWidget. Each view update fills the name, quality color, coin icons and both prices, and
 * every frame rewrites the end-time label.
 */
using UnityEngine;
using DG.Tweening;


public class MarketWin_Auction_SelfAuction_OnSaleContent_AuctionItem_Have : FragmentModel
{
    protected override void Awake()
    {
        base.Awake();
        GameObject itemObj = UILoadPrefabService.LoadPropItem();
        if (itemObj != null)
        {
            mItem = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, itemObj);
            mItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarketSellAuctionItemModel model = this.datumAs<MarketSellAuctionItemModel>();
        if (model != null)
        {
            mItem.datum = model.item;
            SetLabelData(nameLab, model.item != null ? model.item.nameText : null);
            // The name color falls back to white when the item or its quality definition is
            // missing.
            SetLabelColor(nameLab, model.item != null && model.item.QuaDef != null ? model.item.QuaDef.quaColor : Color.white);

            string coinIconSpriteName = model.auctionCfgItem != null && model.auctionCfgItem.consumeItem != null ? model.auctionCfgItem.consumeItem.icon : string.Empty;
            SetSprite(bitPriceCoinIcon, coinIconSpriteName);
            SetSprite(bidderPriceCoinIcon, coinIconSpriteName);
            SetLabelData(bitPriceLab, model.bitePrice.ToString());
            SetSprite(bidderPriceCoinIcon, coinIconSpriteName);
            SetLabelData(bidderPriceLab, model.totalPrice.ToString());
        }
    }

    /// <summary>
    /// Runs each frame so the countdown keeps moving without a new datum.
    /// </summary>
    void Update()
    {
        MarketSellAuctionItemModel model = this.datumAs<MarketSellAuctionItemModel>();
        if (model != null)
        {
            long rt = TimerService.GetRemaintimeByValidtimeMs(model.endTime);
            // Over 3600 shows whole units of 3600: rt 5400 gives Floor(1.5) = 1 to text 320043. A
            // positive rt at or under 3600 shows the formatted end time; otherwise text 320062 is
            // shown.
            if (rt > 3600)
            {
                SetLabelData(endTimeLab, 320043, Mathf.Floor(rt / 3600f));
            }
            else if (rt > 0)
            {
                SetLabelData(endTimeLab, 320044, TimerService.FormatValidTimeMs(model.endTime, 2, true));
            }
            else
            {
                SetLabelData(endTimeLab, 320062);
            }
        }
    }

    public UIWidget itemWidget;
    public LabelModel nameLab;
    public UISprite bitPriceCoinIcon;
    public LabelModel bitPriceLab;
    public UISprite bidderPriceCoinIcon;
    public LabelModel bidderPriceLab;
    public LabelModel endTimeLab;
    Package_PropItem mItem;
}
