/*
 * Feeds the bidder list from the shared bidder set, rebuilding on each set change and scrolling to
 * the top. After a view update it flags isDirty so LateUpdate calls SimulationClickSel once in
 * that frame.
 */
using System.Collections.Generic;

using UnityEngine;
using DG.Tweening;

public class MarketWin_Auction_SelfAuction_BidderContent_Adapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketAuctionBidderItemModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketAuctionBidderItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoEnable()
    {
        ResetParam();
        base.DoEnable();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<MarketAuctionBidderItemModel> itemDatas = MarketService.marketAuctionBidderItemModelSet.GetAllModels();
        data = itemDatas != null ? itemDatas.ConvertAll<ModelBase>(x =>
        {
            return x;
        }) : null;
        BackToTop(false);
    }

    bool isDirty = false;
    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        // Deferring to LateUpdate collapses several view updates in one frame into a single
        // selection call.
        isDirty = true;
    }

    void LateUpdate()
    {
        if (isDirty)
        {
            isDirty = false;
            SimulationClickSel();
        }
    }

}
