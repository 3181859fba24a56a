/*
 * Draws one auction booth slot. A slot is open when memId is below the current VIP level's booth
 * count. An open slot shows either its lot or an empty frame, and a closed one shows a lock
 * labelled with the VIP id that opens it.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;


public class MarketWin_Auction_SelfAuction_OnSaleContent_AuctionItem : WrapContentItemView
{
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        int vipLevel = (int)ZoneObjectService.selfVipLevel;
        VipModel curVipModel = VipService.gVipModelSet.GetModel(vipLevel);

        // With a booth count of 3, slots 0 to 2 are open and slot 3 is locked.
        unLock = memId < curVipModel.auction_booth_count;
        SetGameObjectState(haveItem, datum != null && unLock);
        SetGameObjectState(noItem, datum == null && unLock);
        SetGameObjectState(lockWidget, !unLock);
        if (!unLock)
        {
            int unLockVipID = MarketService.GetVipIDByStallSellID(memId, 2);
            SetLabelData(lockLab, new List<object> { unLockVipID });
        }

        haveItem.datum = datum;
    }

    protected override void OnClick()
    {
        base.OnClick();
        // Clicks on empty or locked slots do nothing.
        if (datum != null && unLock)
        {
            UIDefWinService.OpenMarketOnOffSaleWin(datum, UIDefWinService.MarketOnOffSaleType.AUCTION_OFFSALE);
        }
    }

    public MarketWin_Auction_SelfAuction_OnSaleContent_AuctionItem_Have haveItem;
    public UIWidget noItem;
    public UIWidget lockWidget;
    public LabelModel lockLab;

    bool unLock = false;
}
