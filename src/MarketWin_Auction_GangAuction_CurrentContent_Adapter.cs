/*
 * Feeds the gang lot list from the shared lot set, rebuilding whenever the set changes and
 * scrolling back to the top each time. After a view update it marks itself dirty so LateUpdate
 * runs SimulationClickSel once in that frame.
 */
using System.Collections.Generic;

using UnityEngine;
using DG.Tweening;

public class MarketWin_Auction_GangAuction_CurrentContent_Adapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketAuctionItemModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketAuctionItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoEnable()
    {
        ResetParam();
        base.DoEnable();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<MarketAuctionItemModel> itemDatas = MarketService.marketAuctionItemModelSet.GetAllModels();
        // A null result from the set gives null data rather than an empty list.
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
