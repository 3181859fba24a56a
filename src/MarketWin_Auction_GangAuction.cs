/*
 * Hosts the gang auction tabs: at start the current-lots toggle is switched on, and whenever the
 * history toggle fires while it is on, the stored deal records are cleared and the history adapter
 * asks for the first batch with time 0.
 */
using DG.Tweening;
using ICSharpCode.SharpZipLib.Core;
using UnityEngine;

public class MarketWin_Auction_GangAuction : FragmentModel
{
    protected override void Awake()
    {
        base.Awake();
        historyToggle.OnToggledEvt += OnToggledEvt;
    }

    protected override void Start()
    {
        base.Start();
        curAuctionToggle.value = true;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        historyToggle.OnToggledEvt -= OnToggledEvt;
    }

    private void OnToggledEvt()
    {
        if (historyToggle.value)
        {
            MarketService.marketGangAuctionDealInfoModelSet.ClearModel();
            adapter.QuestList((long)0, true);
        }
    }

    public ToggleModel curAuctionToggle;
    public ToggleModel historyToggle;
    public MarketWin_Auction_GangAuction_HistoryContent_Adapter adapter;
}
