using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Organises a list of data for the list on the same object: a ListViewModelBase (one item view
/// per entry, made from its template) or a recycling WrapContentListView. On every refresh
/// OnOrganizeData builds data or liteData, the item views are bound to it, then
/// DoUpdateExtViewModel runs.
/// </summary>
public class AdapterBase : UIViewModelBase
{
    protected List<ModelBase> mData;
    protected List<LiteModelBase> mLiteData;

    /// <summary>
    /// Scroll back to the top whenever the views are rebound.
    /// </summary>
    public bool isMoveToTop = true;
    /// <summary>
    /// Number of rows of a wrapping list; 0 sizes it from the data.
    /// </summary>
    public int wrapListCount;
    /// <summary>
    /// Number of item views of a plain list, filled or empty; 0 makes one per entry.
    /// </summary>
    public int maxShowCount;
    public MaskedEnum validViewMask;
    /// <summary>
    /// Whether validViewMask is handed on to the item hints.
    /// </summary>
    public bool validViewMaskSetToItem;

    int mSelIdx;
    ListViewModelBase mListViewModel;
    WrapContentListView mWrapListView;
    bool mScrollHooked;

    #region 数据
    /// <summary>
    /// Entries of the list; only one of data and liteData is used at a time, so setting one
    /// clears the other.
    /// </summary>
    public List<ModelBase> data
    {
        get { return mData; }
        set
        {
            mData = value;
            if (value != null)
            {
                mLiteData = null;
            }
        }
    }

    public List<LiteModelBase> liteData
    {
        get { return mLiteData; }
        set
        {
            mLiteData = value;
            if (value != null)
            {
                mData = null;
            }
        }
    }

    public bool haveData
    {
        get { return (mData != null && mData.Count > 0) || (mLiteData != null && mLiteData.Count > 0); }
    }

    int dataCount
    {
        get
        {
            if (mData != null)
            {
                return mData.Count;
            }
            return mLiteData != null ? mLiteData.Count : 0;
        }
    }

    public void SetData(List<ModelBase> value)
    {
        mData = value;
        mLiteData = null;
        Refresh();
    }

    public void SetLiteData(List<LiteModelBase> value)
    {
        mLiteData = value;
        mData = null;
        Refresh();
    }

    public void SetData_New<T>(List<T> value, bool isBackToTop = false) where T : ModelBase
    {
        if (isBackToTop)
        {
            isMoveToTop = true;
        }
        SetData(value != null ? value.ConvertAll<ModelBase>(x => x) : null);
    }

    public void SetLiteData_New<T>(List<T> value, bool isBackToTop = false) where T : LiteModelBase
    {
        if (isBackToTop)
        {
            isMoveToTop = true;
        }
        SetLiteData(value != null ? value.ConvertAll<LiteModelBase>(x => x) : null);
    }

    /// <summary>
    /// Adds one entry at the end and makes its view, without rebinding the others.
    /// </summary>
    public void AppendLiteData(LiteModelBase value)
    {
        if (mLiteData == null)
        {
            mLiteData = new List<LiteModelBase>();
        }
        mData = null;
        mLiteData.Add(value);

        if (wrapListView != null)
        {
            wrapListView.SetDataAndBackTopByLite(mLiteData, false, wrapListCount > 0 ? wrapListCount : -1);
        }
        else if (listViewModel != null)
        {
            listViewModel._SetDataCount(mLiteData.Count);
            UIViewModelBase view = listViewModel.CreateVM();
            if (view != null)
            {
                view.memId = listViewModel.viewCount - 1;
                view.liteDatum = value;
            }
            listViewModel.ContainerReposition();
        }
    }
    #endregion

    #region 列表
    public ListViewModelBase listViewModel
    {
        get
        {
            if (mListViewModel == null)
            {
                mListViewModel = GetComponent<ListViewModelBase>();
            }
            return mListViewModel;
        }
    }

    public WrapContentListView wrapListView
    {
        get
        {
            if (mWrapListView == null)
            {
                mWrapListView = GetComponent<WrapContentListView>();
            }
            return mWrapListView;
        }
    }

    /// <summary>
    /// The list is built once when it starts; later changes come through Refresh.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        HookScroll();
        Refresh();
    }

    protected override void OnDestroy()
    {
        UnhookScroll();
        base.OnDestroy();
    }

    void HookScroll()
    {
        if (mScrollHooked)
        {
            return;
        }
        mScrollHooked = true;
        if (wrapListView != null && wrapListView.mWrap != null)
        {
            wrapListView.mWrap.onMoveToTop += OnScrollToTop;
            wrapListView.mWrap.onMoveToEnd += OnScrollToEnd;
        }
        else if (listViewModel != null && listViewModel.mScrollView != null)
        {
            listViewModel.mScrollView.onDragFinished += OnListDragFinished;
        }
    }

    void UnhookScroll()
    {
        if (!mScrollHooked)
        {
            return;
        }
        mScrollHooked = false;
        if (mWrapListView != null && mWrapListView.mWrap != null)
        {
            mWrapListView.mWrap.onMoveToTop -= OnScrollToTop;
            mWrapListView.mWrap.onMoveToEnd -= OnScrollToEnd;
        }
        else if (mListViewModel != null && mListViewModel.mScrollView != null)
        {
            mListViewModel.mScrollView.onDragFinished -= OnListDragFinished;
        }
    }

    void OnListDragFinished()
    {
        if (listViewModel == null)
        {
            return;
        }
        if (listViewModel.isTop)
        {
            OnScrollToTop();
        }
        else if (listViewModel.isDown)
        {
            OnScrollToEnd();
        }
    }

    void OnScrollToTop()
    {
        onMoveToTop();
        onMoveToTopInDrag();
    }

    void OnScrollToEnd()
    {
        OnMoveToEnd();
        onMoveToBottomInDrag();
    }

    /// <summary>
    /// The list was dragged past its top.
    /// </summary>
    protected virtual void onMoveToTop()
    {
    }

    /// <summary>
    /// The list was dragged past its end.
    /// </summary>
    protected virtual void OnMoveToEnd()
    {
    }

    protected virtual void onMoveToTopInDrag()
    {
    }

    protected virtual void onMoveToBottomInDrag()
    {
    }
    #endregion

    #region 视图更新
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        OnOrganizeData();
        UpdateItemViews();
        DoUpdateExtViewModel();
    }

    /// <summary>
    /// Builds data or liteData for the coming refresh.
    /// </summary>
    protected virtual void OnOrganizeData()
    {
    }

    /// <summary>
    /// Runs after the item views have been bound.
    /// </summary>
    protected virtual void DoUpdateExtViewModel()
    {
    }

    void UpdateItemViews()
    {
        if (wrapListView != null)
        {
            int count = wrapListCount > 0 ? wrapListCount : -1;
            if (mData == null && mLiteData != null)
            {
                wrapListView.SetDataAndBackTopByLite(mLiteData, isMoveToTop, count);
            }
            else
            {
                wrapListView.SetDataAndBackTop(mData, isMoveToTop, count);
            }
        }
        else if (listViewModel != null)
        {
            int count = maxShowCount > 0 ? maxShowCount : dataCount;
            listViewModel._SetDataCount(count);
            listViewModel.Refresh();
            for (int i = 0, imax = listViewModel.viewCount; i < imax; i++)
            {
                UIViewModelBase view = listViewModel.GetVM(i);
                if (view == null)
                {
                    continue;
                }
                view.memId = i;
                if (mData != null)
                {
                    view.datum = i < mData.Count ? mData[i] : null;
                }
                else if (mLiteData != null)
                {
                    view.liteDatum = i < mLiteData.Count ? mLiteData[i] : null;
                }
                else
                {
                    view.datum = null;
                    view.liteDatum = null;
                }
            }
            listViewModel.ContainerReposition();
            if (isMoveToTop)
            {
                listViewModel.ResetScroll();
            }
        }
    }
    #endregion

    #region 选择
    public int GetSelIdx()
    {
        if (wrapListView != null)
        {
            return wrapListView.GetSelIdx();
        }
        return mSelIdx;
    }

    public void SetSelIdx(int idx)
    {
        mSelIdx = idx;
        if (wrapListView != null)
        {
            wrapListView.SetSelIdx(idx);
        }
    }

    /// <summary>
    /// Clicks the selected item again, e.g. to show its details after a refresh.
    /// </summary>
    public void SimulationClickSel()
    {
        int idx = GetSelIdx();
        if (idx < 0)
        {
            return;
        }
        if (wrapListView != null)
        {
            wrapListView.SetDefaultSelItem(idx);
        }
        else if (listViewModel != null)
        {
            listViewModel.OnClickIdx(idx);
        }
    }

    /// <summary>
    /// Selects the entry showing the model: scrolls to its item and clicks it.
    /// </summary>
    public void FocusItem<T>(T model) where T : ModelBase
    {
        if (model == null || mData == null)
        {
            return;
        }
        int idx = mData.IndexOf(model);
        if (idx < 0)
        {
            return;
        }
        SetSelIdx(idx);
        MoveToPos(ScrollViewPos.select);
        SimulationClickSel();
    }

    /// <summary>
    /// Called by an item of this adapter when it is clicked.
    /// </summary>
    public void _SelectedItem(UIViewModelBase item)
    {
        if (item == null)
        {
            return;
        }
        if (wrapListView == null && listViewModel != null)
        {
            int idx = listViewModel.GetAllView().IndexOf(item);
            mSelIdx = idx >= 0 ? idx : item.memId;
        }
        else
        {
            mSelIdx = item.memId;
        }
    }

    /// <summary>
    /// Starts over: first item selected and back to the top on the next refresh.
    /// </summary>
    public void ResetParam()
    {
        SetSelIdx(0);
        isMoveToTop = true;
    }
    #endregion

    #region 查找
    public UIViewModelBase GetViewByIndex(int idx)
    {
        if (wrapListView != null)
        {
            return wrapListView.GetAllView().Find(x => x != null && x.memId == idx);
        }
        return listViewModel != null ? listViewModel.GetVM(idx) : null;
    }

    public UIViewModelBase GetViewByDatum(ModelBase value)
    {
        if (wrapListView != null)
        {
            return wrapListView.GetViewModelByDatum(value);
        }
        return listViewModel != null ? listViewModel.GetViewModelByDatum(value) : null;
    }

    public UIViewModelBase GetViewByLiteDatum(LiteModelBase value)
    {
        if (wrapListView != null)
        {
            return wrapListView.GetViewModelByLiteDatum(value);
        }
        return listViewModel != null ? listViewModel.GetViewModelByLightDatum(value) : null;
    }

    public UIViewModelBase GetViewByDatumCfgId(int datumCfgId)
    {
        if (wrapListView != null)
        {
            return wrapListView.FindItemByDatumCfgId(datumCfgId);
        }
        return listViewModel != null ? listViewModel.GetViewModelByDatumCfgId(datumCfgId) : null;
    }

    public T GetView<T>(System.Predicate<T> match) where T : UIViewModelBase
    {
        if (wrapListView != null)
        {
            return wrapListView.GetView<T>(match);
        }
        return listViewModel != null ? listViewModel.GetView<T>(match) : null;
    }

    public List<UIViewModelBase> GetAllView()
    {
        if (wrapListView != null)
        {
            return wrapListView.GetAllView();
        }
        return listViewModel != null ? listViewModel.GetAllView() : null;
    }
    #endregion

    #region 滚动
    /// <summary>
    /// Back to the top: at once with imm, otherwise on the next rebinding of the views.
    /// </summary>
    public void BackToTop(bool imm = false)
    {
        isMoveToTop = true;
        if (imm)
        {
            MoveToTop();
        }
    }

    public void MoveToTop()
    {
        MoveToPos(ScrollViewPos.top);
    }

    public void ResetScorllPos()
    {
        if (wrapListView != null)
        {
            wrapListView.BackToTop();
        }
        else if (listViewModel != null)
        {
            listViewModel.ResetScroll();
        }
    }

    public void MoveRelative(Vector3 relative, bool staticly)
    {
        if (wrapListView != null)
        {
            wrapListView.MoveRelative(relative, staticly);
        }
    }

    public void MoveToPos(ScrollViewPos pos, bool isCenter = false)
    {
        if (wrapListView != null)
        {
            wrapListView.MoveToPos(pos, GetSelIdx(), isCenter);
        }
        else if (listViewModel != null)
        {
            listViewModel.MoveToPos(pos, mSelIdx);
        }
    }
    #endregion
}
