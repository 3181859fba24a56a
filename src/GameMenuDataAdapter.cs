/*
 * Menu data source and content switcher. Subclasses override GetMainMenu and GetSubMenu, and the
 * base versions return empty lists. Row views send OnClickMainMenu and OnClickSubMenu messages
 * here, and both go to ClickMenu. ClickMenu shows each content view whose classify equals the
 * item's cmdType and hides the rest. Views come from pre-placed workClients or from WorkClientItem
 * entries, which load their prefab on first use. Asset bundle references held by those entries are
 * released in OnDestroy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class WorkClientItem
{
    /// <summary>
    /// Compared with GameMenuItem.cmdType to decide whether this entry's view is shown.
    /// </summary>
    public int cmdType;
    public string prefabPath;
    public Transform parent;
    public GameObject[] activate;
    public GameObject[] deactivate;

    /// <summary>
    /// Stays null until a matching item is clicked and the prefab loads.
    /// </summary>
    public UIViewModelBase view { get; private set; }

    /// <summary>
    /// Filled by ResourcesService.Load. It is passed to DecAssetBundles before each new load and
    /// again in Dispose.
    /// </summary>
    private List<AssetBundleInfo> mABIs;

    private void UpdateCommon(GameObject[] gos, bool state)
    {
        if (gos == null) return;
        for (int i = 0; i < gos.Length; ++i)
        {
            GameObject go = gos[i];
            if (go != null)
            {
                go.SetActive(state);
            }
        }
    }

    public void UpdateView(GameMenuItem menu)
    {
        if (menu == null) return;
        bool state = menu.cmdType == cmdType;

        // The prefab is loaded only while there is no view. If the load or instantiation fails,
        // view stays null and the next matching click tries again.
        if (state && view == null)
        {
            AssetBundleService.DecAssetBundles(mABIs, 0f);
            if (mABIs == null) mABIs = new List<AssetBundleInfo>();
            UnityEngine.Object prefab = ResourcesService.Load(prefabPath, mABIs, false);
            if (prefab != null)
            {
                view = GoHelper.Instantiate<UIViewModelBase>(prefab, parent);
                if (view != null)
                {
                    view.transform.localScale = Vector3.one;
                }
            }
        }
        // On a match, activate objects are shown and deactivate objects hidden. Otherwise the
        // reverse happens.
        UpdateCommon(activate, state);
        UpdateCommon(deactivate, !state);
    }

    public void Dispose()
    {
        AssetBundleService.DecAssetBundles(mABIs,0f);
    }
}

public class GameMenuDataAdapter : MonoBehaviour
{
    /// <summary>
    /// When true, an activated view's datum is set to the clicked item.
    /// </summary>
    public bool isSetDatum = true;
    public List<WorkClientItem> workClientItems;
    /// <summary>
    /// Pre-placed content views. Awake removes null entries and hides the rest, so nothing shows
    /// before the first click.
    /// </summary>
    public List<UIViewModelBase> workClients;
    public bool notifyWorkClientActivatedToParent;
    public string workClientActivatedEvtName;
    private WindowModel mParentWin;

    public virtual List<ModelBase> GetMainMenu()
    {
        return new List<ModelBase>();
    }

    public virtual List<ModelBase> GetSubMenu(GameMenuItem menu)
    {
        return new List<ModelBase>();
    }

    /// <summary>
    /// Looked up in the parents once and cached. The lookup is repeated while no WindowModel has
    /// been found.
    /// </summary>
    protected WindowModel parentWin
    {
        get
        {
            if (mParentWin == null)
            {
                mParentWin = this.GetComponentInParent<WindowModel>();
            }
            return mParentWin;
        }
    }

    /// <summary>
    /// Does nothing when there is no parent window or the event name is empty, and SendMessage does
    /// not require a receiver.
    /// </summary>
    protected void NotifyToParent(string evtName, object obj)
    {
        if (parentWin == null || string.IsNullOrEmpty(evtName))
        {
            return;
        }
        parentWin.SendMessage(evtName, obj, SendMessageOptions.DontRequireReceiver);
    }

    protected virtual void Awake()
    {
        workClients.RemoveAll(x => (x == null));
        for (int i = 0, iMax = workClients.Count; i < iMax; ++i)
        {
            UIViewModelBase vm = workClients[i];
            if (vm != null)
            {
                vm.gameObject.SetActive(false);
            }
        }
    }

    protected virtual void OnDestroy()
    {
        if (workClientItems != null)
        {
            for (int i = 0, iMax = workClientItems.Count; i < iMax; ++i)
            {
                workClientItems[i].Dispose();
            }
        }
    }

    /// <summary>
    /// Hook for subclasses, called after a view has been activated and given its datum.
    /// </summary>
    protected virtual void ActivityView(UIViewModelBase view)
    {}

    /// <summary>
    /// Expects a non-null item, which ClickMenu ensures. Any view whose classify differs from the
    /// item's cmdType is deactivated.
    /// </summary>
    private void CheckState(UIViewModelBase view, GameMenuItem menu)
    {
        if (view == null) return;
        bool state = menu.cmdType == view.classify;
        view.gameObject.SetActive(state);
        if (state)
        {
            if (isSetDatum)
            {
                view.datum = menu;
            }
            if (notifyWorkClientActivatedToParent)
            {
                NotifyToParent(workClientActivatedEvtName, view);
            }
            ActivityView(view);
        }
    }

    protected void ClickMenu(GameMenuItem menu)
    {
        // Items with cmdType 0 leave all content views as they are.
        if (menu == null || menu.cmdType == 0)
            return;

        // 激活摆放位置节点
        if (workClientItems != null && workClientItems.Count > 0)
        {
            for (int i = 0, iMax = workClientItems.Count; i < iMax; ++i)
            {
                var item = workClientItems[i];
                if (item != null)
                {
                    // UpdateView runs first so that a view loaded on this click exists by the time
                    // CheckState sets its datum.
                    item.UpdateView(menu);
                    CheckState(item.view, menu);
                }
            }
        }
        if (workClients != null && workClients.Count > 0)
        {
            for (int i = 0, iMax = workClients.Count; i < iMax; ++i)
            {
                UIViewModelBase vm = workClients[i];
                if (vm != null)
                {
                    CheckState(vm, menu);
                }
            }
        }
    }

    protected virtual void OnClickMainMenu(GameMenuItem menu)
    {
        ClickMenu(menu);
    }

    protected virtual void OnClickSubMenu(GameMenuItem menu)
    {
        ClickMenu(menu);
    }

    /// <summary>
    /// Works only when a GameMainMenuAdapter is on the same GameObject; otherwise nothing happens.
    /// </summary>
    public void SimulateClickAMenu(GameMenuItem menu)
    {
        var am = this.GetComponent<GameMainMenuAdapter>();
        if (am != null)
        {
            am.SimulateClickMenu(menu);
        }
    }
}
