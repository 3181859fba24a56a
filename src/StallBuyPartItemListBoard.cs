/*
 * Shows one page of a stall zone's goods and lets the player turn pages, pick a good and open the
 * buy window for it. SetCfg goes back to page 1 and asks MarketService for that page of the zone;
 * the reply callback SetUpPageInfo rebuilds the list from MarketService's stall item set and its
 * page count. GetNewPageInfo sends a request only when neither isLikePage nor isShowTotalPage is
 * set; with isLikePage it rebuilds from the set already held. A stall-buy success shows a hint and
 * reloads the current page, but only when isBuyPage is set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//摆摊里，购买商品的展示窗口（购买窗口主界面）
public class StallBuyPartItemListBoard : UIViewModelBase
{
    public StallBuyPartItemListAdapter adapter;
    public LabelModel curPage;

    /// <summary>
    /// page is 1-based; maxPage 0 means no page info has arrived, which blocks page turning.
    /// </summary>
    public int page;
    public int maxPage;

    public bool isBuyPage;

    public bool isLikePage;
    public bool isShowPage;
    public bool isShowTotalPage;

    /// <summary>
    /// Zone config whose cfgId goes with each page request; while it is null no request is sent.
    /// </summary>
    public PlayerStallCfg cfg;
    public PlayerStallItemModel curItem;

    public List<PlayerStallItemModel> curList;

    public LabelModel LikeBtnLbl;
    private bool clickLike;

    /// <summary>
    /// Text ids for the like button label; ClearCfg puts back LikeBtnTextId.
    /// </summary>
    private static int LikeBtnTextId = 170089;
    private static int DisLikeBtnTextId = 170090;

    protected override void Awake()
    {
        base.Awake();
        EventService.GSResponseEvents.OnStallBuyItemSucceedEvt += OnBuyItemSucceed;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventService.GSResponseEvents.OnStallBuyItemSucceedEvt -= OnBuyItemSucceed;
    }

    #region 数据读取

    /// <summary>
    /// 清空所有数据
    /// </summary>
    public void ClearCfg()
    {
        cfg = null;
        page = 0;
        maxPage = 0;
        // Passing null makes the adapter show an empty list.
        adapter.SetItemList(null);
        curPage.SetTextByStr("0");
        if (LikeBtnLbl != null)
        {
            LikeBtnLbl.SetText(LikeBtnTextId);
        }
    }

    /// <summary>
    /// 初始化列表
    /// </summary>
    public void SetCfg(PlayerStallCfg newCfg)
    {
        isLikePage = false;
        isShowTotalPage = false;

        page = 1;
        cfg = newCfg;
        GetNewPageInfo();
    }

    /// <summary>
    /// 根据搜索条件（有就别赋值 isLikePage，没有赋值后两个）得出筛选后的新列表
    /// </summary>
    public void SetUpNewPageInfo()
    {
        SetUpPageInfo();
    }

    /// <summary>
    /// 换页得到该换页的数据
    /// </summary>
    public void GetNewPageInfo()
    {
        if (isLikePage)
        {
            SetUpPageInfo();
        }
        else
        {
            if (isShowTotalPage)
            {
            }
            else
            {
                if (cfg == null)
                {
                    Debug.Log("当前cfg为空！");
                    return;
                }
                // SetUpPageInfo runs when the reply comes back and shows whatever MarketService
                // then holds.
                Singleton<MarketService>.instance.QuestStallDetailInfo(cfg.cfgId, page, SetUpPageInfo);
            }
        }
    }

    #endregion 数据读取

    #region 子项化

    /// <summary>
    /// 喜欢心点击
    /// </summary>
    public void OnStallBuyPartLikeBtnClicked(StallNestTableItem btn)
    {
        // Only sets the like-page state; the list is not reloaded here.
        isLikePage = true;
        isShowTotalPage = false;
        page = 1;
    }

    #endregion 子项化

    #region 一键查看

    /// <summary>
    /// 一键查看全部页面
    /// </summary>
    public void SetUpTotalPage()
    {
        // A repeated click while all pages are already shown is ignored, so page is not reset.
        if (isShowTotalPage)
        {
            return;
        }
        isShowTotalPage = true;
        page = 1;
        GetNewPageInfo();
    }

    #endregion 一键查看

    #region 心怡页面

    /// <summary>
    /// 心怡按钮分页
    /// </summary>
    public void SetUpLikePage()
    {
        SetUpPageInfo();
    }

    #endregion 心怡页面

    #region 分页显示

    /// <summary>
    /// 设置列表及页码信息
    /// </summary>
    public void SetUpPageInfo()
    {
        maxPage = MarketService.StallDetailInfoPageCount;
        // Each model in the market stall set is wrapped by PlayerStallItemModel.Create, so curList
        // is a new list on each call; the label then reads e.g. "2/5" for page 2 of 5.
        curList = MarketService.marketStallItemModelSet.GetAllModels().ConvertAll<PlayerStallItemModel>(PlayerStallItemModel.Create);
        adapter.SetItemList(curList);
        curPage.SetTextByStr(page + "/" + maxPage);
    }

    /// <summary>
    /// 设置心怡列表及页码信息
    /// </summary>
    public void SetUpLikePageInfo()
    {
        if (adapter != null)
        {
            adapter.SetItemList(curList);
        }
    }

    #endregion 分页显示

    #region 换页

    /// <summary>
    /// 购买页面操作
    /// </summary>
    /// <param name="btn"></param>
    public void OnChangePageBtnClicked(ButtonModel btn)
    {
        if (maxPage == 0)
        {
            Debug.Log("cur cfg is null");
            return;
        }
        // The button's fParam is the step; the result is clamped to 1..maxPage, so on page 5 of 5
        // a +1 stays on 5 and still re-requests it.
        int tempPage = page + (int)btn.fParam;
        if (tempPage < 1)
        {
            tempPage = 1;
        }
        else if (tempPage > maxPage)
        {
            tempPage = maxPage;
        }
        page = tempPage;
        GetNewPageInfo();
    }

    #endregion 换页

    #region 物品操作

    /// <summary>
    /// 点击道具
    /// </summary>
    public void OnStallBuyItemClicked(StallBuyPartItemView itemView)
    {
        if (itemView == null)
        {
            return;
        }
        curItem = itemView.datumAs<PlayerStallItemModel>();
        SetBtnLbl();
    }

    void SetBtnLbl()
    {
    }

    /// <summary>
    /// 点击喜欢
    /// </summary>
    public void OnLikeBtnClicked(ButtonModel btn)
    {
    }

    /// <summary>
    /// 点击购买
    /// </summary>
    public void OnBuyBtnClicked(ButtonModel btn)
    {
        if (curItem == null)
        {
            return;
        }

        // The chosen good goes to the buy window under "psim", which StallBuyItemWin reads when no
        // "pkim" is set.
        Intent intent = new Intent(null, 9060004);
        intent.SetValue("psim", curItem);
        UIService.OpenModalWindowAsync(intent, null);
    }

    void OnBuyItemSucceed()
    {
        // Only the buy page reacts, with a hint and a reload of the current page.
        if (isBuyPage)
        {
            UIDefWinService.ShowPopHintByTextId(10046);
            GetNewPageInfo();
        }
    }

    void OnStallFollowOperateSucceedEvt()
    {

    }

    #endregion 物品操作

    #region 异步操作

    /// <summary>
    /// 某条信息数据变化
    /// </summary>
    public void OnItemDataChange(PlayerStallItemModel psim)
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        // Rebuilds only when the board is active and the changed model is one of those shown.
        if (curList != null && curList.Contains(psim))
        {
            SetUpPageInfo();
        }
    }

    /// <summary>
    /// 某条信息，倒计时结束
    /// </summary>
    /// <param name="item"></param>
    public void OnItemPublicityEnd(StallBuyPartItemView item)
    {
        if (gameObject.activeInHierarchy)
        {
            // The like page is not reloaded when a good's publicity ends.
            if (isLikePage)
            {
                return;
            }
            GetNewPageInfo();
        }
    }

    void RefreshPart()
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }

        SetBtnLbl();
    }

    #endregion 异步操作
}
