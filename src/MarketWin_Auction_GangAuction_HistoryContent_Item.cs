/*
 * Fills one history row from a deal record. The item name and color come from its auction config,
 * with no name and white when the config is missing. The time is formatted as year/month/day
 * hours:minutes:seconds, and the coin icon, final price and buyer name follow.
 */
using UnityEngine;
using DG.Tweening;


public class MarketWin_Auction_GangAuction_HistoryContent_Item : WrapContentItemView
{
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarketGangAuctionDealInfoModel model = this.datumAs<MarketGangAuctionDealInfoModel>();
        if (model != null)
        {
            SetLabelData(itemNameLab, model.auctionCfgItem != null ? model.auctionCfgItem.itemNameText : null);
            SetLabelColor(itemNameLab, (model.auctionCfgItem != null ? model.auctionCfgItem.itemColor : Color.white));
            SetLabelData(timeLab, TimerService.TransferServTimeToFmt(model.time, "yyyy/MM/dd HH:mm:ss"));
            // Both the config and its consume item must exist, else string.Empty is sent.
            UIService.SetIcon(coinIcon, model.auctionCfgItem != null && model.auctionCfgItem.consumeItem != null ? model.auctionCfgItem.consumeItem.icon : string.Empty);
            SetLabelData(priceLab, model.finalPrice.ToString());
            SetLabelData(buyNameLab, model.playerName);
        }
    }

    public LabelModel itemNameLab;
    public LabelModel timeLab;
    public UISprite coinIcon;
    public LabelModel priceLab;
    public LabelModel buyNameLab;
}
