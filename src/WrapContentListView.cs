/*
 * Shows a long list or grid with a fixed pool of recycled item views on top of UIWrapContentEx.
 * Awake builds the pool two lines larger than the visible area and registers UpdateItem, which the
 * wrap calls with a child and its new real index. Data is held as either a ModelBase or a
 * LiteModelBase list, never both, and each view binds the entry at its memId. The item count is
 * set separately through SetMaxCount. selIdx survives recycling through UpdateItem's toggle sync
 * and SetDefaultSelItem.
 */
using UnityEngine;
using System.Collections.Generic;

public class WrapContentListView : UIViewModelBase
{
    /// <summary>
    /// 要显示的排数
    /// </summary>
    public int row;
    /// <summary>
    /// 要显示的列数
    /// </summary>
    public int cell;
    ///<summary>
    /// 竖滚动的时候左右间距
    /// 横滚动的时候上下间距
    /// </summary>
    public Vector2 mItemSize;
    /// <summary>
    /// 是否循环
    /// </summary>
    public UIWrapContentEx mWrap;
    /// <summary>
    /// 满屏item数量
    /// </summary>
    public int fullContentCount;

    /// <summary>
    /// At -1 the pooled items' toggle groups are left alone; any other value is given to every
    /// pooled item's UIToggle.
    /// </summary>
    public int toggleGroup = -1;
    /// <summary>
    /// When true, UpdateItem turns each recycled item's toggle on or off to match selIdx.
    /// </summary>
    public bool changeToggleOption = true;
    /// <summary>
    /// Prefab of entry
    /// </summary>
    public GameObject mPrefabItem;
    /// <summary>
    /// Used only when mPrefabItem is unassigned; the loaded bundles are collected in mABIs and
    /// released in OnDestroy.
    /// </summary>
    public string mPrefabPath;
    /// <summary>
    /// Pooled views in creation order, fullContentCount long; a view's slot says nothing about
    /// which data index it shows, its memId does.
    /// </summary>
    UIViewModelBase[] mItemComArray;
    /// <summary>
    /// 数据
    /// </summary>
    public List<ModelBase> mData { get; private set; }

    public List<LiteModelBase> mLiteData { get; private set; }

    public UIViewModelBase[] ItemComArray
    {
        get { return mItemComArray; }
    }

    private UIScrollView scrollView;

    public UIScrollView GetScrollView {
        get
        {
            if (scrollView == null)
            {
                scrollView = GetComponent<UIScrollView>();
            }
            return scrollView;
        }  
    }

    /// <summary>
    /// Lets the wrap's callbacks, which pass GameObjects or transforms, find the pooled view;
    /// children missing from it are skipped.
    /// </summary>
    Dictionary<GameObject, UIViewModelBase> mItemComs;

    List<AssetBundleInfo> mABIs;

    protected override void Awake()
    {
        base.Awake();
        bool flag = false;

        // A vertical scroll view lays items out as rows of cell; anything else, including no
        // scroll view, lays them out as columns of row.
        if (GetScrollView != null && scrollView.movement == UIScrollView.Movement.Vertical)
        {
            flag = true;
        }

        // Any inspector value is overwritten; with no mWrap it stays 0 and no pool is built.
        fullContentCount = 0;

        if (mPrefabItem == null && !string.IsNullOrEmpty(mPrefabPath))
        {
            mABIs = new List<AssetBundleInfo>();
            mPrefabItem = ResourcesService.Load<GameObject>(mPrefabPath, mABIs);
        }

        if (mPrefabItem != null)
        {
            mPrefabItem.gameObject.SetActive(false);
        }

        if (mWrap != null)
        {
            if (flag)
            {
                // Vertical, cell 4 and row 3: 4*(3+2) = 20 views, 4 per line. Horizontal, row 3
                // and cell 4: 3*(4+2) = 18 views, 3 per line.
                fullContentCount = cell * (row + 2);
                mWrap.PerLine = cell;
            }
            else
            {
                fullContentCount = row * (cell + 2);
                mWrap.PerLine = row;
            }

            mItemComs = new Dictionary<GameObject, UIViewModelBase>(fullContentCount);
            mItemComArray = new UIViewModelBase[fullContentCount];
            for (int i = 0; i < fullContentCount; i++)
            {
                var go = mWrap.AddDefaultChild(mPrefabItem);
                if (go != null)
                {
                    var comp = go.GetComponent<UIViewModelBase>();
                    mItemComArray[i] = comp;
                    mItemComs.Add(go, comp);
                }

                if (toggleGroup != -1)
                {
                    var toggle = go.GetComponent<UIToggle>();
                    if (toggleGroup != -1)
                    {
                        toggle.group = toggleGroup;
                    }
                }
                
                if(isClearValidViewMask)
                {
                    var systemApi = go.GetComponent<SystemAPIView>();
                    if (systemApi != null)
                    {
                        systemApi.validViewMask = 0;
                    }
                }
            }

            mWrap.itemSize = mItemSize;

            // UpdateItem is hooked in as the per-item callback before the wrap is initialised.
            mWrap.onInitializeItem = UpdateItem;

            mWrap.Init();
        }
    }

    protected override void OnDestroy()
    {
        AssetBundleService.DecAssetBundles(mABIs);

        base.OnDestroy();
    }

    /// <summary>
    /// wrapIndex is unused; realIndex becomes the view's memId and data index. If a selection
    /// exists, the view's started toggle is then set on and non-clearable at selIdx, and off and
    /// clearable elsewhere.
    /// </summary>
    public void UpdateItem (GameObject go, int wrapIndex, int realIndex)
    {
        var com = SetItemData(go, realIndex);
        if (selIdx >= 0 && changeToggleOption && com != null)
        {
            UIToggle toggle = com.GetComponent<UIToggle>();
            if (toggle != null && toggle.isStarted)
            {
                bool set = com.memId == selIdx;
                toggle.optionCanBeNone = !set;
                toggle.Set(set);
            }
        }
    }

    void SetData(List<ModelBase> data)
    {
        mData = data;
        mLiteData = null;

        Refresh();
    }

    void SetData(List<LiteModelBase> liteData)
    {
        mLiteData = liteData;
        mData = null;

        Refresh();
    }

    /// <summary>
    /// The wrap's item count is separate from the data length; real indices past the data bind to
    /// null.
    /// </summary>
    public void SetMaxCount(int count)
    {
        mWrap.ItemCount = count;
    }

    /// <summary>
    /// A count of -1 takes the list length, or 0 for null. With count 50 and 20 entries, indices 20
    /// to 49 bind to null. The scroll reset happens before the new data is bound.
    /// </summary>
    public void SetDataAndBackTopByLite(List<LiteModelBase> list, bool isBackToTop, int count = -1)
    {
        if (count == -1)
        {
            SetMaxCount(list != null ? list.Count : 0);
        }
        else
        {
            SetMaxCount(count);
        }
        if (isBackToTop)
        {
            BackToTop();
        }
        SetData(list);
    }

    /// <summary>
    /// Same as the lite version, but for ModelBase data and with isBackToTop defaulting to true.
    /// </summary>
    public void SetDataAndBackTop(List<ModelBase> list, bool isBackToTop = true, int count = -1)
    {
        if (count == -1)
        {
            SetMaxCount(list != null ? list.Count : 0);
        }
        else
        {
            SetMaxCount(count);
        }
        if (isBackToTop)
        {
            BackToTop();
        }
        SetData(list);
    }

    public void ClearData()
    {
        mData = null;
        mLiteData = null;
        SetMaxCount(0);

        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        RefreshWrapContentList();
    }

    void RefreshWrapContentList()
    {
        var children = mWrap.mChildren;
        for (int i = 0; i < children.Count; i++)
        {
                SetItemData(children[i]);
        }
    }

    /// <summary>
    /// Resolves a child transform to its pooled view and rebinds it at its current memId; unknown
    /// children are ignored.
    /// </summary>
    void SetItemData(Transform trans)
    {
        if (trans == null)
            return;

        UIViewModelBase com = null;
        mItemComs.TryGetValue(trans.gameObject, out com);

        if (com != null)
        {
            SetItemData(com.gameObject, com.memId);
        }
    }

    /// <summary>
    /// Half-open range: InRange(3, 0, 3) is false.
    /// </summary>
    bool InRange(int value, int min, int max)
    {
        return min <= value && value < max;
    }
    /// <summary>
    /// memId is updated even for out-of-range indices. mData wins over mLiteData; with both null
    /// only memId changes, and the view keeps its old datum. Returns null for a GameObject outside
    /// the pool.
    /// </summary>
    UIViewModelBase SetItemData(GameObject item, int dataIdx)
    {
        UIViewModelBase com = null;
        mItemComs.TryGetValue(item, out com);
        if (com != null)
        {
            com.memId = dataIdx;
            if (mData != null)
            {
                if (InRange(dataIdx, 0, mData.Count))
                {//正常数据绑定
                    com.datum = mData[dataIdx];
                }
                else
                {//数据都设置空
                    com.datum = null;
                }
            }
            else if (mLiteData != null)
            {
                if (InRange(dataIdx, 0, mLiteData.Count))
                {//正常数据绑定
                    com.liteDatum = mLiteData[dataIdx];
                }
                else
                {//数据都设置空
                    com.liteDatum = null;
                }
            }
        }

        return com;
    }

    int GetCount()
    {
        int count = 0;

        if (mData != null)
            count = mData.Count;
        else if (mLiteData != null)
            count = mLiteData.Count;

        return count;
    }

    /// <summary>
    /// Ignores negative indices and indices above the data count. Otherwise it stores the
    /// selection, scrolls to it when isMoveToSel is on, and clicks the active pooled view with that
    /// memId. When no such view exists, the entry goes straight to the parent window: with 100
    /// entries and realIdx 60 off-screen, parentWindow.datum becomes mData[60].
    /// </summary>
    public void SetDefaultSelItem(int realIdx)
    {
        int count = GetCount();

        if (realIdx > count || realIdx < 0)
            return;

        selIdx = realIdx;

        _MoveToSel();

        UIViewModelBase target = null;
        if (mItemComArray != null)
        {
            for (int i = 0; i < mItemComArray.Length; i++)
            {
                if (mItemComArray[i].isActiveAndEnabled && mItemComArray[i].memId.Equals(realIdx))
                {
                    target = mItemComArray[i];
                    break;
                }
            }
        }
		
        if(target != null)
        {
            target.SimulationClick(true);
        }
        else if(parentWindow != null && selIdx >= 0)
        {
            if (mData != null && selIdx < mData.Count)
            {
                parentWindow.datum = mData[selIdx];
            }
            else if (mLiteData != null && selIdx < mLiteData.Count)
            {
                parentWindow.liteDatum = mLiteData[selIdx];
            }
        }
    }

    /// <summary>
    /// Only stores the index; nothing scrolls or clicks until UpdateItem or SetDefaultSelItem uses
    /// it.
    /// </summary>
    public void SetSelIdx(int idx)
    {
        selIdx = idx;
    }

    void _MoveToSel()
    {
        if (isMoveToSel)
        {
            mWrap.MoveListByRealIndex(selIdx, false);
        }
    }

    /// <summary>
    /// -1 means no selection, which makes UpdateItem leave toggles alone.
    /// </summary>
    int selIdx = -1;

    public void OnClickSelItem()
    {
        // Clamped to the last wrap index: ItemCount 5 and selIdx 8 give 4, while ItemCount 0 gives
        // -1, which SetDefaultSelItem ignores.
        selIdx = Mathf.Min(selIdx, mWrap.ItemCount - 1);

        SetDefaultSelItem(selIdx);
    }

    public void BackToTop()
    {
        mWrap.BackToTop2();
    }

    public bool isMoveToSel = false;
    public bool isClearValidViewMask = false;

    public void SetMoveToSel(bool state)
    {
        isMoveToSel = state;
    }

    public bool isTop { get { return false; } }

    public bool isDown { get { return false; } }

    /// <summary>
    /// The selIdx argument only seeds the selection when none exists yet. The select case scrolls
    /// to the stored selection, and free leaves the list where it is.
    /// </summary>
    public void MoveToPos(ScrollViewPos pos, int selIdx, bool isCenter = false)
    {
        if (this.selIdx == -1)
        {
            this.selIdx = selIdx;//记录默认选择
        }
        switch (pos)
        {
            case ScrollViewPos.free:
                break;
            case ScrollViewPos.top:
                mWrap._MoveToTop();
                break;
            case ScrollViewPos.select:
                mWrap._MoveToSel(this.selIdx, isCenter);
                break;
            case ScrollViewPos.down:
                mWrap._MoveToDown();
                break;
            default:
                break;
        }
    }


    public void MoveRelative(Vector3 relative, bool staticly)
    {
        mWrap.MoveRelative(relative, staticly);
    }


    /// <summary>
    /// Finds the first entry with this cfgId, scrolls the wrap to it, then returns the first pooled
    /// view bound to the same cfgId. For lite data only LiteModel entries match. Returns null when
    /// nothing matches or no view shows it after the scroll.
    /// </summary>
    public UIViewModelBase FindItemByDatumCfgId(int datumCfgId)
    {

        if (mData != null)
        {
            //超出列表个数
            int idx = mData.FindIndex(x => (x != null && x.cfgId == datumCfgId));
            if (idx >= 0)
            {
                mWrap.MoveListByRealIndex(idx, false);
                for (int i = 0; i < ItemComArray.Length; i++)
                {
                    UIViewModelBase item = ItemComArray[i];
                    if (item.datum != null && item.datum.cfgId == datumCfgId)
                        return item;
                }
            }
        }
        else if (mLiteData != null)
        {
            int idx = mLiteData.FindIndex(x => (x is LiteModel) && (x as LiteModel).cfgId == datumCfgId);
            if (idx >= 0)
            {
                mWrap.MoveListByRealIndex(idx, false);
                for (int i = 0; i < ItemComArray.Length; i++)
                {
                    UIViewModelBase item = ItemComArray[i];
                    if (item.liteDatum is LiteModel && (item.liteDatum as LiteModel).cfgId == datumCfgId)
                        return item;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Same search by uid, but only over ModelBase data; with lite data it returns null.
    /// </summary>
    public UIViewModelBase FindItemByDatumUid(string uid)
    {

        if (mData != null)
        {
            //超出列表个数
            int idx = mData.FindIndex(x => (x != null && x.uid == uid));
            if (idx >= 0)
            {
                mWrap.MoveListByRealIndex(idx, false);
                for (int i = 0; i < ItemComArray.Length; i++)
                {
                    UIViewModelBase item = mItemComArray[i];
                    if (item.datum != null && item.datum.uid == uid)
                        return item;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Compares by reference and searches only the pool, so an entry not currently bound to a view
    /// gives null.
    /// </summary>
    public UIViewModelBase GetViewModelByDatum(ModelBase datum)
    {
        if (datum == null)
            return null;

        for (int i = 0; i < mItemComArray.Length; i++)
        {
            UIViewModelBase item = mItemComArray[i];
            if (item.datum == datum)
                return item;
        }

        return null;
    }

    public UIViewModelBase GetViewModelByLiteDatum(LiteModelBase lite)
    {
        if (lite == null)
            return null;

        for (int i = 0; i < mItemComArray.Length; i++)
        {
            UIViewModelBase item = mItemComArray[i];
            if (item.liteDatum == lite)
                return item;
        }

        return null;
    }

    /// <summary>
    /// Collects pooled views of type T, then returns the first that matches; returns null when the
    /// pool is empty or none match.
    /// </summary>
    public T GetView<T>(System.Predicate<T> match) where T : UIViewModelBase
    {
        if (mItemComArray != null && mItemComArray.Length > 0)
        {
            List<T> list = new List<T>();

            for (int i = 0, max = mItemComArray.Length; i < max; i++)
            {
                if (mItemComArray[i] as T != null)
                {
                    list.Add(mItemComArray[i] as T);
                }
            }
            return list.Find(match);
        }
        return null;
    }

    public List<UIViewModelBase> GetAllView()
    {
        List<UIViewModelBase> item = new List<UIViewModelBase>();

        for (int i = 0, max = mItemComArray.Length; i < max; i++)
        {
            item.Add(mItemComArray[i]);
        }
        return item;
    }

    public int GetSelIdx()
    {
        return selIdx;
    }

}
