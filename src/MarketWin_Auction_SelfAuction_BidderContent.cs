/*
 * Drives the paged list of lots the player has bid on, mirroring the gang lot content but over the
 * bidder set. Enabling it resets to the first page, clears the set and requests it. Each set
 * change redraws the tip, the footer and the page label.
 */
using DG.Tweening;
using ICSharpCode.SharpZipLib.Core;
using System.Linq;
using UnityEngine;

public class MarketWin_Auction_SelfAuction_BidderContent : FragmentModel
{
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketAuctionBidderItemModelSet.onDataChangeEvts += onDataChangeEvts;
    }

    protected override void DoEnable()
    {
        curPage = pageStartIdx;
        MarketService.marketAuctionBidderItemModelSet.ClearModel();
        QuestList();
        base.DoEnable();
    }
    

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketAuctionBidderItemModelSet.onDataChangeEvts -= onDataChangeEvts;
    }

    void onDataChangeEvts()
    {
        bool ret = MarketService.marketAuctionBidderItemModelSet.count > 0;
        SetGameObjectState(tipsLab, !ret);
        SetGameObjectState(bottomWidget, ret);
        // Only an upper clamp applies here: curPage 4 with 2 pages becomes 2.
        curPage = Mathf.Min(curPage, MarketService.AuctionBidderPageCount);
        SetLabelData(numLab, curPage, MarketService.AuctionBidderPageCount);
    }
    void OnClickRefreshBtn(ButtonModel btn)
    {
        QuestList();
    }

    void OnClickBidderBtn(ButtonModel btn)
    {
        if (datum != null)
        {
            // No detail fetch precedes opening here; the window gets the chosen lot and the
            // current page.
            UIDefWinService.OpenMarketAuctionBidderWin(datum, UIDefWinService.AuctionBidderType.InSelfBidderItem, curPage);
        }
        
    }

    void OnClickAuctionItem(MarketAuctionBidderItemModel model)
    {
        datum = model;
    }

    void OnClickPreviousPageBtn(ButtonModel btn)
    {
        --curPage;
        // From page 1, stepping back is clamped to pageStartIdx, so the same page is requested
        // again.
        curPage = Mathf.Max(curPage, pageStartIdx);
        QuestList();
    }

    void OnClickNextPageBtn(ButtonModel btn)
    {
        ++curPage;
        curPage = Mathf.Min(curPage, MarketService.AuctionBidderPageCount);
        QuestList();
    }

    void QuestList()
    {
        MarketService service = Singleton<MarketService>.instance;
        service.QuestGetAuctionBidderList(curPage);
    }

    public LabelModel tipsLab;
    public UIWidget bottomWidget;
    public LabelModel numLab;

    int curPage = 0;
    public int pageStartIdx = 1;
}
