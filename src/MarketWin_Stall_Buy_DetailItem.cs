/*
 * Detail page of one stall config's listings. It shares marketStallItemModelSet with its adapter,
 * and every change of the set updates the bottom bar and the page label. The selected listing
 * (datum, set by OnClickBuyDetailItem) drives the follow buttons, the buy button and the config id
 * used for paging. Follow and cancel-follow send requests and show hint text ids.
 */
using System.Collections.Generic;
using UnityEngine;

public class MarketWin_Stall_Buy_DetailItem : FragmentModel
{
    public UIWidget bottomWidget;
    public LabelModel numLab;
    public ButtonModel followBtn;
    public ButtonModel cancelFollowBtn;
    public UITable btnTable;

    private int curPage;
    /// <summary>
    /// First page number; DoEnable resets curPage to it.
    /// </summary>
    public int pageStartIdx = 1;

    public int sucFollow = 170102;
    public int cancelFollow = 170103;

    protected override void Awake()
    {
        base.Awake();
        MarketService.marketStallItemModelSet.onDataChangeEvts += onDataChangeEvts;
    }
    protected override void DoEnable()
    {
        // Reset before base.DoEnable runs.
        curPage = pageStartIdx;
        base.DoEnable();
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketStallItemModelSet.onDataChangeEvts -= onDataChangeEvts;
    }

    protected override void Start()
    {
        base.Start();
        // Runs the handler once so the bar and label match the set before any change event.
        onDataChangeEvts();
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarketStallItemModel model = datumAs<MarketStallItemModel>();
        if(model != null)
        {
            SetGameObjectState(cancelFollowBtn, model.isFollow);
            SetGameObjectState(followBtn, !model.isFollow);

            // Re-lays out the NGUI table after the button swap.
            btnTable.Reposition();  
        }
    }
    void onDataChangeEvts()
    {
        bool flag = MarketService.marketStallItemModelSet.count > 0;
        SetGameObjectState(bottomWidget, flag);
        // With 2 pages and curPage 5, curPage becomes 2.
        curPage = Mathf.Min(curPage, MarketService.StallDetailInfoPageCount);
        SetLabelData(numLab, new List<object>() { curPage, MarketService.StallDetailInfoPageCount });
    }

    void OnClickCancelFollowBtn(ButtonModel btn)
    {
        MarketStallItemModel model = datumAs<MarketStallItemModel>();
        if (model != null)
        {
            // No first callback is given, so cancelling does not re-request the list; only the
            // hint is shown.
            Singleton<MarketService>.instance.QuestFollow(model.uid, false, model.cfgId, model.price, false, null,()=> {
                UIDefWinService.ShowPopHintByTextId(cancelFollow);
            });
        }
    }
    void OnClickFollowBtn(ButtonModel btn)
    {
        MarketStallItemModel model = datumAs<MarketStallItemModel>();
        if (model != null)
        {        
            // Following re-requests the current page in the first callback and shows the hint in
            // the second.
            Singleton<MarketService>.instance.QuestFollow(model.uid, true, model.cfgId, model.price, false, ()=>{
                Singleton<MarketService>.instance.QuestStallDetailInfo(model.cfgId, curPage);
            },()=> {
                UIDefWinService.ShowPopHintByTextId(sucFollow);
            });
        }
    }
    void OnClickBuyBtn(ButtonModel btn)
    {
        if (datum != null)
        {
            UIDefWinService.OpenMarketStallBuyWin(datum, UIDefWinService.BuyType.InDetailItem, curPage);
        }
    }
    void OnClickBuyDetailItem(MarketStallItemModel model)
    {
        datum = model;
    }
    void OnClickNextPageBtn(ButtonModel btn)
    {
        curPage++;
        curPage = Mathf.Min(curPage, MarketService.StallDetailInfoPageCount);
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
        MarketStallItemModel model = datumAs<MarketStallItemModel>();
        // With no selected listing, curPage still changes but no request is sent.
        if (model != null)
        {
            Singleton<MarketService>.instance.QuestStallDetailInfo(model.cfgId, curPage);
        }
    }
}
