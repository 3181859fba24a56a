/*
 * Pages through the latest auctions. curPage starts at pageStartIdx on enable, and the page
 * buttons keep it between pageStartIdx and MarketService.latestPageCount. Each change requests
 * that page, and OnQuestReturn updates the bottom bar and the page label. The selected auction
 * (datum) is used by the bidder button.
 */
using System.Collections.Generic;
using UnityEngine;

public class MarketWin_Auction_Bidder_Latest : FragmentModel
{
    public GameObject Bottoms;
    public AdapterBase adapter;
    public LabelModel numLab;
    private int curPage;
    public int pageStartIdx = 1;

    protected override void DoEnable()
    {
        base.DoEnable();
        curPage = pageStartIdx;
        QuestList();
    }
    void OnClickRefreshBtn(ButtonModel btn)
    {
        QuestList();
    }
    void OnClickBidderBtn(ButtonModel btn)
    {
        if (datum != null)
        {
            Singleton<MarketService>.instance.QuesetGetAuctionInfo(datum.uid, () =>
            {
                // The first callback opens the bidder window for the selected auction and passes
                // the current page.
                UIDefWinService.OpenMarketAuctionBidderWin(datum, UIDefWinService.AuctionBidderType.InLatestBidderItem, curPage);
            }, () =>
            {
                QuestList();
            });
        }
    }
    void OnClickAuctionItem(ModelBase model)
    {
        datum = model;
    }
    void OnClickNextPageBtn(ButtonModel btn)
    {
        curPage++;
        // With latestPageCount 3 and curPage 3, the page goes to 4, back to 3, and page 3 is
        // requested again.
        curPage = Mathf.Min(curPage, MarketService.latestPageCount);
        QuestList();
    }
    void OnClickPreviousPageBtn(ButtonModel btn)
    {
        curPage--;
        curPage = Mathf.Max(curPage, pageStartIdx);
        QuestList();
    }

    void QuestList()
    {
        Singleton<MarketService>.instance.QuestGetLatestAuctionDetail(curPage, OnQuestReturn);
    }
    void OnQuestReturn()
    {
        bool flag = MarketService.marketAuctionItemModelSet.count > 0;
        SetGameObjectState(Bottoms, flag);
        // Clamped again after the reply because the page count may have shrunk; if latestPageCount
        // is 0, curPage becomes 0.
        curPage = Mathf.Min(curPage, MarketService.latestPageCount);
        SetLabelData(numLab, new List<object>() { curPage, MarketService.latestPageCount });
    }
}
