/*
 * Pages through the lots of one auction item kind. The chosen lot in datum supplies the cfgId each
 * request uses, the page buttons move curPage and re-request, and each change of the shared lot
 * set redraws the footer and page label. Enabling only resets the page; it sends no request.
 */
using DG.Tweening;
using ICSharpCode.SharpZipLib.Core;
using System.Linq;
using UnityEngine;


public class MarketWin_Auction_WorldAuction_DetailItemContent : FragmentModel
{
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketAuctionItemModelSet.onDataChangeEvts += onDataChangeEvts;
    }

    protected override void DoEnable()
    {
        curPage = pageStartIdx;
        base.DoEnable();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketAuctionItemModelSet.onDataChangeEvts -= onDataChangeEvts;
    }

    protected override void Start()
    {
        base.Start();
        onDataChangeEvts();
    }

    void onDataChangeEvts()
    {
        bool ret = MarketService.marketAuctionItemModelSet.count > 0;
        SetGameObjectState(bottomWidget, ret);
        // Clamped to the page count with a floor of 1: page 4 of 2 becomes 2, and 0 pages gives 1.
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
            // QuestList is passed as the second callback, so that path reloads the current page.
            service.QuesetGetAuctionInfo(datum.uid, () =>
            {
                UIDefWinService.OpenMarketAuctionBidderWin(datum, UIDefWinService.AuctionBidderType.InDetailItem, curPage);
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
        // On the last page, next requests that same page again.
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
        MarketAuctionItemModel model = this.datumAs<MarketAuctionItemModel>();
        // With no lot chosen, the page buttons and refresh send nothing.
        if (model != null)
        {
            MarketService service = Singleton<MarketService>.instance;
            service.QuestGetAuctionList(false, (int)model.cfgId, curPage);
        }
    }

    public UIWidget bottomWidget;
    public LabelModel numLab;

    int curPage = 0;
    public int pageStartIdx = 1;
    
}
