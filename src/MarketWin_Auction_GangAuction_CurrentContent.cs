/*
 * Drives the paged list of gang auction lots. Enabling it resets to the first page, clears the
 * shared lot set and requests that page. Each change of the set redraws the empty tip, the footer
 * and the page label. The page buttons move curPage and re-request, while datum holds the lot last
 * chosen, which the bidder button opens a window for.
 */
using DG.Tweening;
using ICSharpCode.SharpZipLib.Core;
using System.Linq;
using UnityEngine;

public class MarketWin_Auction_GangAuction_CurrentContent : FragmentModel
{
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketAuctionItemModelSet.onDataChangeEvts += onDataChangeEvts; 
    }

    protected override void DoEnable()
    {
        // The set is emptied before the request, so nothing from an earlier visit is listed under
        // the new page.
        curPage = pageStartIdx;
        MarketService.marketAuctionItemModelSet.ClearModel();
        QuestList();
        base.DoEnable();
    }

    protected override void Start()
    {
        base.Start();
        onDataChangeEvts();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketAuctionItemModelSet.onDataChangeEvts -= onDataChangeEvts; 
    }

    void onDataChangeEvts()
    {
        bool ret = MarketService.marketAuctionItemModelSet.count > 0;
        SetGameObjectState(tipsLab, !ret);
        SetGameObjectState(bottomWidget, ret);
        // Clamps the page to the page count but never below 1: curPage 5 with 3 pages becomes 3,
        // and 0 pages gives 1.
        curPage = Mathf.Min(curPage, MarketService.AuctionPageCount) > 0 ? Mathf.Min(curPage, MarketService.AuctionPageCount) : 1;
        SetLabelData(numLab, curPage, MarketService.AuctionPageCount);
    }

    void OnClickRefreshBtn(ButtonModel btn)
    {
        QuestList();
    }

    void OnClickBidderBtn(ButtonModel btn)
    {
        if (datum != null)
        {
            MarketService service = Singleton<MarketService>.instance;
            // The window opens only after the lot's details are fetched; QuestList is passed as
            // the second callback, so that path reloads the current page.
            service.QuesetGetAuctionInfo(datum.uid, () =>
            {
                UIDefWinService.OpenMarketAuctionBidderWin(datum, UIDefWinService.AuctionBidderType.InGangItem, curPage);
            }, QuestList);
        }
    }

    void OnClickAuctionItem(MarketAuctionItemModel model)
    {
        datum = model;
    }

    void OnClickNextPageBtn(ButtonModel btn)
    {
        ++curPage;
        curPage = Mathf.Min(curPage, MarketService.AuctionPageCount);
        QuestList();
    }

    void OnClickPreviousPageBtn(ButtonModel btn)
    {
        --curPage;
        curPage = Mathf.Max(curPage, pageStartIdx);
        QuestList();
    }

    void QuestList()
    {
        MarketService service = Singleton<MarketService>.instance;
        service.QuestGetAuctionList(true, (int)0, curPage);
    }

    public LabelModel tipsLab;
    public UIWidget bottomWidget;
    public LabelModel numLab;

    int curPage = 0;
    public int pageStartIdx = 1;
}
