/*
 * Keeps a set of pooled item views under a container so their count follows dataCount. Awake finds
 * a UITable and/or UIGrid on mContainer, hooks their reposition callback to OnRepositionOver, and
 * loads the item prefab by path when none is assigned. Setting dataCount resets the index window
 * and calls Refresh; DoUpdateView checks surplus views back into UIService or checks out new ones,
 * numbering each new view with the next memId. Lookup helpers search mItems by index, datum or
 * predicate, and scroll helpers lay out the container before moving the scroll view.
 */
using System.Collections.Generic;
using UnityEngine;

[InstModel("widgets_container", null, false, LoadTime.launchAndUpdated)]
public class ListViewModelBase : UIViewModelBase
{
    public bool isChatView;
    public UIScrollView mScrollView;
    [ModelField("itemPrefab")]
    public string itemPrefabPath;
    public GameObject itemPrefab;
    public GameObject mContainer;
    [Tooltip("对聊天系统,值与adapterbase的maxcount保持一致")]
    public int maxViewCount = 20;
    public int mDataCount;
    UITable table;
    UIGrid grid;
    List<UIViewModelBase> mItems = new List<UIViewModelBase>();
    /// <summary>
    /// Asset bundles loaded along with itemPrefab in Awake, released in DoOnDestroy; stays null
    /// when the prefab is assigned directly.
    /// </summary>
    List<AssetBundleInfo> mABIs;
    public System.Action OnRepositionOver;
    /// <summary>
    /// beginIndex and endIndex are reset to 0 and dataCount whenever the count is set.
    /// </summary>
    public int beginIndex;
    public int endIndex;

    /// <summary>
    /// Retries the lookup while table is null; because LoadTable only runs in that case, the
    /// reposition handler is attached once per table found.
    /// </summary>
    public UITable GetTable
    {
        get
        {
            if (null == table)
            {
                LoadTable();
            }
            return table;
        }
    }

    public UIGrid GetGrid
    {
        get
        {
            if (null == grid)
            {
                LoadGrid();
            }
            return grid;
        }
    }

    protected override void Awake()
    {
        base.Awake();
        LoadTable();
        LoadGrid();
        if (itemPrefab == null && !string.IsNullOrEmpty(itemPrefabPath))
        {
            mABIs = new List<AssetBundleInfo>();
            itemPrefab = ResourcesService.Load<GameObject>(itemPrefabPath, mABIs, false);
        }
        if (itemPrefab != null)
        {
            // The prefab itself is kept inactive; checked-out instances are activated explicitly
            // in CreateViewModel.
            itemPrefab.gameObject.SetActive(false);
        }
        else
        {
            Debug.LogErrorFormat("List item prefab is null: {0} {1}", parentWindow,this.gameObject);
        }
    }

    void LoadTable()
    {
        if (mContainer != null)
        {
            table = mContainer.GetComponent<UITable>();
        }
        if (table != null)
        {
            table.onReposition += RepositionOver;
        }
    }

    void LoadGrid()
    {
        if (mContainer != null)
        {
            grid = mContainer.GetComponent<UIGrid>();
        }
        if (grid != null)
        {
            grid.onReposition += RepositionOver;
        }
    }

    protected override void DoOnDestroy()
    {
        AssetBundleService.DecAssetBundles(mABIs, 0f);
        base.DoOnDestroy();
        // Items are checked back into the pool before the reposition handlers are detached.
        ClearAllItems();
        if (table != null)
        {
            table.onReposition -= RepositionOver;
        }
        if (grid != null)
        {
            grid.onReposition -= RepositionOver;
        }
    }

    void RepositionOver()
    {
        if (null != OnRepositionOver)
        {
            OnRepositionOver();
        }
    }
    public int dataCount
    {
        get { return mDataCount; }
        // Setting this triggers Refresh; _SetDataCount changes the same fields without refreshing.
        set
        {
            mDataCount = value; 
            beginIndex = 0;
            endIndex = mDataCount;
            Refresh();
        }
    }

    public int viewCount
    {
        get { return mItems.Count; }
    }

    void DestroyViewModel(UIViewModelBase view)
    {
        // A view not tracked by this list is left alone, so destroying the same view twice does
        // nothing the second time.
        if (!mItems.Contains(view))
        {
            return;
        }
        if (view != null)
        {
            // Data is cleared and the view recycled before it goes back to the pool, so a reused
            // instance starts empty.
            view.datum = null;
            view._RecycleListItem();
            UIService.CheckIn(itemPrefab, view.gameObject,true, true);
        }
        mItems.Remove(view);
    }

    UIViewModelBase CreateViewModel()
    {
        // Returns null if checkout fails; DoUpdateView then stops adding items.
        GameObject item = UIService.CheckOut(itemPrefab, mContainer.transform);
        if (item == null)
        {
            Debug.LogError("Check list item is null!", this);
            return null;
        }
        UIViewModelBase tView = item.GetComponent<UIViewModelBase>();
        if (tView == null)
        {
            Debug.LogError("List item inst is not view!", this);
            return null;
        }
        NGUITools.SetActive(tView.gameObject, true);
        // The view is tracked only after both checks pass, so a failed checkout leaves mItems
        // unchanged.
        mItems.Add(tView);

        return tView;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if (mItems.Count > dataCount)
        {
            // Removing from the highest index down keeps lower indices valid; with 5 views and
            // dataCount 3, views 4 and 3 are checked in.
            for (int i = mItems.Count - 1; i >= dataCount; i--)
            {
                DestroyViewModel(mItems[i]);
            }
        }
        else
        {
            // memId continues from the existing item count, so new items get ids not yet in use.
            int memId = mItems.Count;
            if (isChatView)
            {
                int i = mItems.Count;
                // With dataCount 50, maxViewCount 20 and no views yet, 20 views are created and
                // the loop stops.
                while (i < (dataCount > maxViewCount ? maxViewCount : dataCount))
                {
                    UIViewModelBase view = CreateViewModel();
                    if (view == null)
                    {
                        // Stops at the first failed checkout, leaving fewer views than requested.
                        break;
                    }
                    view.memId = memId++;
                    i++;
                }
            }
            else
            {
                for (int i = mItems.Count; i < dataCount; i++)
                {
                    UIViewModelBase view = CreateViewModel();
                    if (view == null)
                    {
                        break;
                    }
                    view.memId = memId++;
                }
            }
        }
    }

    public void ClearAllItems()
    {
        for (int i = mItems.Count - 1; i >= 0; i--)
        {
            UIViewModelBase view = mItems[i];
            view.datum = null;
            view._RecycleListItem();
            UIService.CheckIn(itemPrefab, view.gameObject, true, true);
        }
        mItems.Clear();
        if (null != table)
        {
            // Only when a table exists, any children still under it are destroyed and the layout
            // redone; grid-only lists keep other children.
            NGUITools.DestroyChildren(table.transform);
            ContainerReposition();
        }
    }

    public void DestroyVM(UIViewModelBase view)
    {
        DestroyViewModel(view);
    }
    public UIViewModelBase CreateVM()
    {
        return CreateViewModel();
    }

	public UIViewModelBase GetVM(int index)
    {
        UIViewModelBase uIViewModelBase = null;
        if(index >= 0 && index < mItems.Count)
        {
            uIViewModelBase = mItems[index];
        }
        return uIViewModelBase;
    }
    
    public void ContainerReposition()
    {
        GridReposition();
        TableReposition();
    }

    void TableReposition()
    {
        var tbl = GetTable;
        if (null != tbl)
        {
            tbl.Reposition();
            // Besides the immediate Reposition, the table is also asked to lay out again through
            // repositionNow and RepositionLater.
            tbl.repositionNow = true;
            tbl.RepositionLater();
        }
    }

    void GridReposition()
    {
        var grd = GetGrid;
        if (null != grd)
        {
            grd.Reposition();
        }
    }

    public void _SetDataCount(int value)
    {
        // No Refresh here, so views are not added or removed until the next view update.
        mDataCount = value;
        beginIndex = 0;
        endIndex = mDataCount;
    }

    public void ResetScroll()
    {
        if (mScrollView != null)
            mScrollView.ResetPosition();
    }

    /// <summary>
    /// 根据datum找相应的ViewModel,这个方法遍历,慎用
    /// </summary>
    public UIViewModelBase GetViewModelByDatum(ModelBase datum)
    {
        // Linear search by reference equality; returns the first match or null.
        return mItems.Find(x => x.datum == datum);
    }

    public UIViewModelBase GetViewModelByDatumCfgId(int cfgId)
    {
        return mItems.Find(x => x.datum != null && x.datum.cfgId == cfgId);
    }

    /// <summary>
    /// Collects the items that cast to T, then returns the first that matches; null when the list
    /// is empty or nothing matches.
    /// </summary>
    public T GetView<T>(System.Predicate<T> match) where T : UIViewModelBase
    {
        if (mItems != null && mItems.Count > 0)
        {
            List<T> items = new List<T>();
            for (int i = 0, imax = mItems.Count; i < imax; ++i)
            {
                if (mItems[i] as T != null)
                    items.Add(mItems[i] as T);
            }
            return items.Find(match);
        }
        return null;
    }

    public UIViewModelBase GetViewModelByLightDatum(LiteModelBase datum)
    {
        if (datum == null)
        {
            return null;
        }
        return mItems.Find(x => x.liteDatum == datum);
    }

    public List<UIViewModelBase> GetAllView()
    {
        // Returns the live list, not a copy, so changes by callers alter the views this list
        // tracks.
        return mItems;
    }

    public bool isTop
    {
        get
        {
            // Without a scroll view both isTop and isDown report false.
            if (mScrollView != null)
                return mScrollView._isTop;
            return false;
        }
    }

    public bool isDown
    {
        get
        {
            if (mScrollView != null)
                return mScrollView._isDown;
            return false;
        }
    }

    public void MoveToPos(ScrollViewPos pos, int selIdx = -1)
    {
        // Layout is refreshed first so the scroll target uses current item positions.
        ContainerReposition();
        if (mScrollView != null)
        {
            switch (pos)
            {
                case ScrollViewPos.top:
                    mScrollView._MoveToTop();
                    break;
                case ScrollViewPos.down:
                    mScrollView._MoveToDown();
                    break;
                case ScrollViewPos.select:
                    // GetVM returns null for an out-of-range index, including the default -1, in
                    // which case only the layout is refreshed.
                    UIViewModelBase vm = GetVM(selIdx);
                    if (vm != null)
                    {
                        mScrollView._MoveToSel(vm.transform);
                    }
                    else
                    {
                        ContainerReposition();
                    }
                    break;
                default:
                    break;
            }
        }
    }

    public void OnClickIdx(int idx)
    {
        // An out-of-range index does nothing.
        UIViewModelBase vm = GetVM(idx);
        if (null != vm)
        {
            vm.SimulationClick(true);
        }
    }
}
