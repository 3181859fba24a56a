/*
 * Owns the game's UI. Awake loads a root prefab, and most static members then work through it.
 * Static registries hold windows by config id, widgets by cfgId, per-object click decisions and
 * per-component input guards. Opening runs from the OpenWin overloads through OpenWindow and
 * OpenWindowInner to CreateWindow, then opens the window, fires events and hands it to the root.
 * Closing goes through CloseWindow, an optional close-query coroutine and CloseWindowFinal, which
 * leaves the window cached in gWindows. A repeating timer, started once config is loaded, later
 * trims closed windows and clears stale references two frames after.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;
using System.Collections;
using System.Collections.Generic;

public class UIService : Singleton<UIService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// Prefers the root captured in Awake. Before Awake, it falls back to the first registered
    /// UIRoot, or null when none exists.
    /// </summary>
    public static UIRoot uiRoot
    {
        get
        {
            if (gUIRoot != null)
                return gUIRoot;
            else if (UIRoot.list.Count > 0)
                return UIRoot.list[0];
            else
                return null;
        }
    }
    public static Camera uiCamera
    {
        get
        {
            return gUICamera;
        }
    }

    /// <summary>
    /// UI units per screen pixel. For example, an activeHeight of 1080 on a 720-pixel-high screen
    /// gives 1.5. Reading it throws when uiRoot is null.
    /// </summary>
    public static float uiActiveScale
    {
        get
        {
            return (float)uiRoot.activeHeight / Screen.height;
        }
    }

    /// <summary>
    /// The root's active height relative to its manual design height. It is 1 when the root runs at
    /// design height.
    /// </summary>
    public static float uiHeightScale
    {
        get
        {
            return (float)uiRoot.activeHeight / uiRoot.manualHeight;
        }
    }

    /// <summary>
    /// Only FilterWindow sets this. OpenWindowInner passes it with filterSubType to NotInFilter to
    /// decide whether a found or created window is actually opened.
    /// </summary>
    public static int filterMainType
    {
        get;
        private set;
    }
    public static int filterSubType
    {
        get;
        private set;
    }

    public static bool isOverUI
    {
        get { return UICamera.isOverUI; }
    }

    /// <summary>
    /// True while an NGUI input field is current or the uGUI EventSystem has a selected object, so
    /// focus in either UI system counts.
    /// </summary>
    public static bool isInputUI
    {
        get { return UIInput.current != null || (EventSystem.current != null && EventSystem.current.currentSelectedGameObject != null); }
    }

    /// <summary>
    /// gRoot must be assigned before ShowNormalPanel runs, because that call goes straight to
    /// gRoot.SwitchToGroup. The camera and root fields come from the loaded prefab.
    /// </summary>
    void Awake()
    {
        gRoot = LoadUIRoot();
        ShowNormalPanel(false);
        gUIRoot = gRoot.uiRoot;
        gUICamera = gRoot.uiCamera;

        // Both handlers are attached to static events, so OnDestroy removes them in the same
        // pairs.
        UICamera.onClick += OnUIClick;
        EventService.GSPushEvents.OnSwitchLog += OnSwitchLog;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnSwitchLog -= OnSwitchLog;
        UICamera.onClick -= OnUIClick;
    }

    /// <summary>
    /// Cancelling first keeps a config reload from stacking a second repeating timer. The first
    /// trim runs 5 to 6 seconds after loading, with a random offset, and then every 5 seconds.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        CancelInvoke("DestroyClosedWinRepeating");
        InvokeRepeating("DestroyClosedWinRepeating", UnityEngine.Random.Range(0, 1f) + 5, 5); // 缓存窗口
    }

    private void DestroyClosedWinRepeating()
    {
        // Both limits are read on every tick, so changes to the platform settings apply at the
        // next trim.
        int reserve = AppPlatformSetting.instance.uiWinCacheCnt;
        int retainReserve = AppPlatformSetting.instance.uiWinRetainCacheCnt; // 关闭时不销毁的窗口的缓存数量
        DestroyClosedWin(reserve, retainReserve);
    }

    /// <summary>
    /// A click decision cached per GameObject, so the component lookups in OnUIClick run only on
    /// the first click of each object.
    /// </summary>
    private class ClickedUI
    {
        public UIViewModelBase uiv;
        public bool needSound;
        public bool needLog;
    }

    /// <summary>
    /// Global NGUI click hook. It plays the default click sound and reports the click to
    /// LogService, each depending on the components found on the clicked object.
    /// </summary>
    private void OnUIClick(GameObject go)
    {
        // Simulated clicks from either NGUI or the view-model layer skip both sound and logging.
        if (UICamera.isSimulateClicking || UIViewModelBase.isSimulationClicking)
            return;

        ClickedUI clickedUI = null;
        if (!gNeedPlayDefSound.TryGetValue(go, out clickedUI))
        {
            UIViewModelBase uiv = go.GetComponent<UIViewModelBase>();
            UICustPlaySound cps = go.GetComponent<UICustPlaySound>();

            clickedUI = new ClickedUI();
            if (cps == null)
            {
                // && binds tighter than ||, so this reads as (button or toggle, and not a
                // drag-scroll view) or (a view model that is not a window). For example, a
                // UIButton carrying UIDragScrollView and no view model plays no default sound.
                clickedUI.needSound = (go.GetComponent<UIButton>() != null || go.GetComponent<UIToggle>() != null) && go.GetComponent<UIDragScrollView>() == null
                    || (uiv != null && go.GetComponent<WindowModel>() == null);

                // Logging needs the default sound and a view model with a positive cfgId, so
                // silent objects are never logged on this branch.
                clickedUI.needLog = clickedUI.needSound && uiv != null && uiv.cfgId > 0;
            }
            else
            {
                // UICustPlaySound takes the object out of default sound, but logging still happens
                // whenever the view model has a positive cfgId.
                clickedUI.needSound = false;
                clickedUI.needLog = uiv != null && uiv.cfgId > 0;
            }
            clickedUI.uiv = uiv;

            // The entry is never refreshed. ClearUnvalidRef only drops keys whose objects were
            // destroyed, so components added or removed after the first click are not seen.
            gNeedPlayDefSound.Add(go, clickedUI);
        }

        if (clickedUI.needSound)
        {
            // Index 0 of UIDefCfg.uiSounds is used as the default click sound. A missing config or
            // a missing clip plays nothing.
            var uiScfg = GetUISound(0);
            if (uiScfg != null && uiScfg.clip != null)
                NGUITools.PlaySound(uiScfg.clip, uiScfg.volume, uiScfg.pitch);
        }

        if (clickedUI.needLog && clickedUI.uiv != null)
        {
            // A view with no datum reports a datum id of 0 and a null uid.
            var model = clickedUI.uiv.datum;
            var datumId = model != null ? model.cfgId : 0;
            var modelUid = model != null ? model.uid : null;
            LogService.LogClick(clickedUI.uiv.cfgId, clickedUI.uiv.memId, datumId, modelUid);
        }
    }

    void OnSwitchLog(GameS2CSprotoType.game_s2c_switch_log.request req)
    {
        // A push without the on field leaves reporting unchanged.
        if (req == null || !req.HasOn)
            return;
        SetLogReportEnable(req.on);
    }

    UIRootModel LoadUIRoot()
    {
        // Returns null when the prefab can't be loaded. Awake then fails when it dereferences
        // gRoot.
        UIRootModel uiRoot = ResourcesService.LoadUIAndInstance<UIRootModel>(c_UIRootRes, null);
        if (uiRoot == null)
            return null;

        // The root is moved to (-2000, -1000, 0), activated and kept across scene loads, so every
        // window parented under it survives scene changes.
        uiRoot.transform.position = new Vector3(-2000, -1000, 0);
        uiRoot.gameObject.SetActive(true);
        DontDestroyOnLoad(uiRoot);

        return uiRoot;
    }

    #region Container Functions

    /// <summary>
    /// One window instance per config id. CreateWindow overwrites an existing entry, and entries
    /// leave only through DestroyWinFinal or ClearUnvalidRef.
    /// </summary>
    static Dictionary<int, WindowModel> gWindows = new Dictionary<int, WindowModel>();
    /// <summary>
    /// Keyed by the clicked GameObject. It holds the sound and log decision computed on first
    /// click.
    /// </summary>
    static Dictionary<GameObject, ClickedUI> gNeedPlayDefSound = new Dictionary<GameObject, ClickedUI>();
    /// <summary>
    /// Widgets keyed by cfgId. A later widget with the same cfgId replaces the earlier one.
    /// </summary>
    static Dictionary<int, UIViewModelBase> gWidgets = new Dictionary<int, UIViewModelBase>();

    /// <summary>
    /// Starts off. It is switched by the server's switch-log push or by SetLogReportEnable, and it
    /// gates UILogReport.
    /// </summary>
    static bool gLogReportEnable = false;
    /// <summary>
    /// Input guards keyed by Unity instance id. Entries are created on demand by ProtectedInput and
    /// never removed here.
    /// </summary>
    static Dictionary<int, UIInputProtected> gInputProtects = new Dictionary<int, UIInputProtected>();

    /// <summary>
    /// Null is ignored. The added event fires after registration, so handlers can already find the
    /// widget by its cfgId.
    /// </summary>
    public static void AddWidget(UIViewModelBase widget)
    {
        if (widget == null)
            return;

        if (gWidgets.ContainsKey(widget.cfgId))
            gWidgets[widget.cfgId] = widget;
        else
            gWidgets.Add(widget.cfgId, widget);

        if (onWidgetAddedEvts != null)
            onWidgetAddedEvts(widget);
    }

    /// <summary>
    /// The removed event fires before the entry is dropped, so handlers can still look the widget
    /// up. Removal goes by cfgId alone.
    /// </summary>
    public static void RemoveWidget(UIViewModelBase widget)
    {
        if (widget == null)
            return;

        if (onWidgetDeledEvts != null)
            onWidgetDeledEvts(widget);

        gWidgets.Remove(widget.cfgId);
    }

    public static UIViewModelBase FindWidget(int widgetId)
    {
        UIViewModelBase uiv = null;
        gWidgets.TryGetValue(widgetId, out uiv);
        return uiv;
    }

    /// <summary>
    /// A null view or a non-positive id returns null. A wrap-content list searches its items; any
    /// other view searches through FindViewByDatumCfgId.
    /// </summary>
    public static UIViewModelBase GetViewModelByDatumCfgId(UIViewModelBase view, int datumCfgId)
    {
        UIViewModelBase vm = null;
        if (view != null && datumCfgId > 0)
        {
            WrapContentListView listView = view.GetComponent<WrapContentListView>();
            if (listView != null)
            {
                vm = listView.FindItemByDatumCfgId(datumCfgId);
            }
            else
            {
                vm = view.FindViewByDatumCfgId(datumCfgId);
            }

        }

        return vm;
    }

    /// <summary>
    /// Same routing as GetViewModelByDatumCfgId, but with no check on uid, so null or empty uids
    /// are passed through to the search.
    /// </summary>
    public static UIViewModelBase GetViewModelByDatumUid(UIViewModelBase view, string uid)
    {
        UIViewModelBase vm = null;
        if (view != null)
        {
            WrapContentListView listView = view.GetComponent<WrapContentListView>();
            if (listView != null)
            {
                vm = listView.FindItemByDatumUid(uid);
            }
            else
            {
                vm = view.FindViewByDatumUid(uid);
            }
        }

        return vm;
    }

    /// <summary>
    /// On a wrap-content list, the Count check uses position, but the item is matched by memId. On
    /// a plain list the index is positional. A view with neither component yields null.
    /// </summary>
    public static UIViewModelBase GetViewModelByIndex(UIViewModelBase view, int index)
    {
        UIViewModelBase vm = null;
        if (view != null)
        {
            WrapContentListView listView = view.GetComponent<WrapContentListView>();
            if (listView != null)
            {
                var views = listView.GetAllView();
                if (views != null && views.Count > index)
                {
                    vm = views.Find(x => x.memId == index);
                }
            }
            else
            {
                ListViewModelBase listVM = view.GetComponent<ListViewModelBase>();
                if (listVM != null)
                {
                    var views = listVM.GetAllView();
                    if (views != null && views.Count > index)
                    {
                        vm = views[index];
                    }
                }
            }
        }

        return vm;
    }

    /// <summary>
    /// Returns the top-level list item whose subtree contains a view bound to the datum, not the
    /// inner view itself. Items are checked in list order, and the first match wins.
    /// </summary>
    public static UIViewModelBase GetViewModelByDatum(UIViewModelBase view, ModelBase datum)
    {
        if (view != null)
        {
            List<UIViewModelBase> vms = null;
            WrapContentListView listView = view.GetComponent<WrapContentListView>();
            if (listView != null)
            {
                vms = listView.GetAllView();
            }
            else
            {
                ListViewModelBase listVM = view.GetComponent<ListViewModelBase>();
                if (listVM != null)
                    vms = listVM.GetAllView();
            }
            if (vms != null)
            {
                for (int i = 0, icnt = vms.Count; i < icnt; i++)
                {
                    var vm = vms[i].FindViewByDatum(datum);
                    if (vm != null)
                        return vms[i];
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Gathers the list items whose SystemAPIView shows a hint and returns the hintIndex-th of
    /// them. Otherwise it returns the noHintIndex-th item overall, then the first item. For
    /// example, with 5 items, hints on items 1 and 3, and hintIndex 2, there is no third hint, so a
    /// noHintIndex of 0 returns item 0.
    /// </summary>
    public static UIViewModelBase GetVMInAdapterByRedHint(UIViewModelBase view, int hintIndex = 0, int noHintIndex = 0)
    {
        if (view != null)
        {
            List<UIViewModelBase> vms = null;
            WrapContentListView listView = view.GetComponent<WrapContentListView>();
            if (listView != null)
            {
                vms = listView.GetAllView();
            }
            else
            {
                ListViewModelBase listVM = view.GetComponent<ListViewModelBase>();
                if (listVM != null)
                    vms = listVM.GetAllView();
            }
            if (vms != null)
            {
                List<UIViewModelBase> hints = new List<UIViewModelBase>();
                for (int i = 0, icnt = vms.Count; i < icnt; i++)
                {
                    SystemAPIView sapiv = vms[i].GetComponent<SystemAPIView>();
                    if (sapiv != null && sapiv.hasHint)
                        hints.Add(vms[i]);
                }

                if (hints.Count > hintIndex)
                    return hints[hintIndex];
                else if (vms.Count > noHintIndex)
                    return vms[noHintIndex];
                else if (vms.Count > 0)
                    return vms[0];
            }
        }

        return null;
    }

    /// <summary>
    /// Works on direct children with a UIViewModelBase rather than on list items. noHints actually
    /// collects every such child. An out-of-range hintIndex falls back to the last hint, not to the
    /// unhinted order. For example, 2 hints and hintIndex 5 return hints[1].
    /// </summary>
    public static UIViewModelBase GetVMInViewByRedHint(UIViewModelBase view, int hintIndex = 0, int noHintIndex = 0)
    {
        if (view != null)
        {
            List<UIViewModelBase> hints = new List<UIViewModelBase>();
            List<UIViewModelBase> noHints = new List<UIViewModelBase>();
            for (int i = 0, icnt = view.transform.childCount; i < icnt; i++)
            {
                Transform trans = view.transform.GetChild(i);
                UIViewModelBase vm = trans.GetComponent<UIViewModelBase>();
                if (trans == null || vm == null)
                    continue;

                noHints.Add(vm);

                SystemAPIView uiv = trans.GetComponent<SystemAPIView>();
                if (uiv != null && uiv.hasHint)
                    hints.Add(vm);
            }

            if (hints.Count > hintIndex)
                return hints[hintIndex];
            else if (hints.Count > 0)
                return hints[hints.Count - 1];

            if (noHints.Count > noHintIndex)
                return noHints[noHintIndex];
            else if (noHints.Count > 0)
                return noHints[0];
        }

        return null;
    }

    #endregion

    #region Window

    /// <summary>
    /// Public hooks that other code raises or listens to. ClearUnvalidRef prunes them together with
    /// the private widget events below.
    /// </summary>
    public static System.Action<UIViewModelBase> onWidgetVisibleChangeEvts;
    public static System.Action<UIViewModelBase> onWidgetClickedEvts;
    public static System.Action<UIViewModelBase> onWidgetToggleEvts;

    public static System.Action<WindowModel> onWindowOpenedEvts;

    public static System.Action<WindowModel> onWindowClosedEvts;

    public static System.Action<WindowModel> onTopWindowChangedEvts;

    private static System.Action<UIViewModelBase> onWidgetAddedEvts;

    private static System.Action<UIViewModelBase> onWidgetDeledEvts;

    /// <summary>
    /// Set whenever OpenWindowInner ends with a normal-layer window, even one that the filter kept
    /// from opening. It is cleared when that window is destroyed.
    /// </summary>
    public static WindowModel lastNormalOpendWindow { get; private set; }

    public static int lastNormalOpendWindowId
    {
        get
        {
            if (lastNormalOpendWindow == null)
                return 0;
            return lastNormalOpendWindow.cfgId;
        }
    }

    public static WindowModel topWindow { get; private set; }

    /// <summary>
    /// The event fires only when the top window changes to a non-null window. Setting it to null
    /// changes the value silently.
    /// </summary>
    public static void _SetTopWindow(WindowModel value)
    {
        if (topWindow != value)
        {
            topWindow = value;
            if (onTopWindowChangedEvts != null && topWindow != null)
                onTopWindowChangedEvts(topWindow);
        }
    }

    public static WindowModel FindWindow(int winId)
    {
        WindowModel win = null;
        gWindows.TryGetValue(winId, out win);
        return win;
    }

    /// <summary>
    /// Returns a copy of the ids, so callers may close or destroy windows while iterating.
    /// </summary>
    public static List<int> GetAllWindows()
    {
        return new List<int>(gWindows.Keys);
    }

    /// <summary>
    /// Uses the intent's prefab when given. Otherwise it loads the prefab from winResPath and
    /// records the asset bundles it pulled in. Every failure after loading releases those bundles
    /// before returning null.
    /// </summary>
    static WindowModel CreateWindow(Intent intent, string winResPath = null)
    {
        GameObject winPrefab = intent.targetWinPrefab;
        List<AssetBundleInfo> infos = null;
        if (winPrefab == null)
        {
            if (string.IsNullOrEmpty(winResPath))
            {
                Debug.LogErrorFormat("Win res path is null: {0}", intent.targetWinId);
                return null;
            }

            infos = new List<AssetBundleInfo>();
            winPrefab = ResourcesService.Load(winResPath, infos) as GameObject;
            if (winPrefab == null)
            {
                Debug.LogErrorFormat("Win res file is unloaded: {0} {1}", intent.targetWinId, winResPath);
                DecUIAssetBundles(infos);
                return null;
            }
        }

        // The prefab is deactivated during Instantiate, so the copy starts inactive and its
        // components don't wake up before it is configured. The prefab's own active state is then
        // restored.
        var oldV = winPrefab.activeSelf;
        winPrefab.SetActive(false);
        GameObject inst = GameObject.Instantiate(winPrefab) as GameObject;
        winPrefab.SetActive(oldV);
        if (inst == null)
        {
            Debug.LogError("Instantiate window error:" + winResPath);
            DecUIAssetBundles(infos);
            return null;
        }

        WindowModel win = inst.GetComponent<WindowModel>();
        if (win == null)
        {
            Debug.LogError("Can't find WindowModel: " + inst.name);
            DecUIAssetBundles(infos);
            GameObject.Destroy(inst);
            return null;
        }

        // The window takes the bundle list (null for direct prefabs) and enters the loading state.
        // It is parented under the root with its local transform reset and registered under the
        // intent's id.
        win._SetBundleInfo(infos);
        win._SetWindowState(WindowModel.WindowState.loading);
        win.transform.parent = gRoot.transform;
#pragma warning disable 0712
        win.transform.localPosition = Vector3.zero;
#pragma warning restore
        win.transform.localScale = Vector3.one;
        win.cfgId = intent.targetWinId;
        if (gWindows.ContainsKey(intent.targetWinId))
            gWindows[intent.targetWinId] = win;
        else
            gWindows.Add(intent.targetWinId, win);

        Debug.LogFormat("CreateWindow: {0}", winResPath);
        return win;
    }

    public static void DecUIAssetBundles(List<AssetBundleInfo> abis)
    {
        AssetBundleService.DecAssetBundles(abis);
    }

    /// <summary>
    /// Reuses a cached instance for the id. Otherwise it resolves the resource path from the intent
    /// or, failing that, from window config, and writes the path back to the intent.
    /// </summary>
    static WindowModel OpenWindowInner(Intent intent)
    {
        WindowModel win = FindWindow(intent.targetWinId);
        if (win == null)
        {
            string winResPath = intent.targetWinRes;
            if (string.IsNullOrEmpty(winResPath))
            {
                winResPath = CfgService.gWindowModelCSVCfgLoader.GetresPathById(intent.targetWinId);
                intent.targetWinRes = winResPath;
            }
            win = CreateWindow(intent, winResPath);
            if (win == null)
            {
                Debug.LogErrorFormat("Can't create window: {0} {1}", intent.targetWinId, winResPath);
                return null;
            }
            win.resPath = winResPath;
            // -1 is a sentinel. Only a non-negative layer from config overrides the layer the
            // prefab already has.
            WindowModel.WindowLayer winLayer = (WindowModel.WindowLayer)(-1);
            winLayer = CfgService.gWindowModelCSVCfgLoader.GetwinLayerById(intent.targetWinId, winLayer);
            if (winLayer >= 0)
                win.winLayer = winLayer;
        }

        // Set before the open steps, so OpenWindow can still return the instance if a later step
        // throws.
        intent.target = win;

        // A window outside the current filter stays created and registered but is not opened. Its
        // state remains as it was.
        if (win != null && win.NotInFilter(filterMainType, filterSubType))
        {
            // The root closes the pop window of the current stack relative to this window before
            // it opens.
            CloseCurrStackPopWin(win);
            win.intent = intent;
            win.isReset = true;
            // The intent's datum is applied only when non-null. OpenWin and its siblings then
            // assign datum again unconditionally.
            if (intent.senderDatum != null)
                win.datum = intent.senderDatum;

            win.SetUpdateEnable(true);
            win._OpenWin();
            if (onWindowOpenedEvts != null)
                onWindowOpenedEvts(win);
            win._SetWindowState(WindowModel.WindowState.opened);
            // 可能关闭回调中打开窗口改变了 win 层级，因此，调整层级必须在回调之后
            gRoot.AddWindow(win);
            LogService.LogOpenWindow(win.cfgId, win.resPath);
        }

        // This runs whether or not the filter allowed the open.
        if (win != null && win.winLayer == WindowModel.WindowLayer.normal)
            lastNormalOpendWindow = win;

        return win;
    }

    /// <summary>
    /// Each short overload forwards to the five-argument form with nulls for the missing pieces.
    /// </summary>
    public static WindowModel OpenWin(int winId)
    {
        return OpenWin(winId, null, null, null, null);
    }

    public static WindowModel OpenWin(int winId, ModelBase datum)
    {
        return OpenWin(winId, null, null, null, datum);
    }

    public static WindowModel OpenWin(int winId, WindowModel sender, ModelBase datum)
    {
        return OpenWin(winId, sender, null, null, datum);
    }

    public static WindowModel OpenWin(int winId, WindowModel sender, string p1, ModelBase datum)
    {
        return OpenWin(winId, sender, p1, null, datum);
    }

    public static WindowModel OpenWin(int winId, WindowModel sender, string p1, string p2, ModelBase datum)
    {
        // The datum travels in the intent and is assigned again after opening. A null datum
        // therefore clears the datum of a reused window. Exceptions from that setter are logged
        // and not thrown.
        var win = OpenWindow(new Intent(sender, winId) { senderDatum = datum, cmdArgs1 = p1, cmdArgs2 = p2 });
        try
        {
            if (win != null)
                win.datum = datum;
        }
        catch (System.Exception e)
        {
            Debug.LogException(new System.Exception(string.Format("OpenWin Error: winId {0}", winId), e));
        }
        return win;
    }

    public static WindowModel OpenWinByRes(string resPath, ModelBase datum)
    {
        return OpenWinByRes(resPath, 0, datum);
    }

    /// <summary>
    /// With winId 0, the window is registered and looked up under key 0 in gWindows.
    /// </summary>
    public static WindowModel OpenWinByRes(string resPath, int winId, ModelBase datum)
    {
        var win = OpenWindow(new Intent(null, winId) { senderDatum = datum, targetWinRes = resPath });
        try
        {
            if (win != null)
                win.datum = datum;
        }
        catch (System.Exception e)
        {
            Debug.LogException(new System.Exception(string.Format("OpenWinByRes Error: ResPath {0}, WinId {1}", resPath, winId), e));
        }
        return win;
    }

    public static WindowModel OpenWinByPrefab(GameObject prefab, ModelBase datum)
    {
        return OpenWinByPrefab(prefab, 0, datum);
    }

    public static WindowModel OpenWinByPrefab(GameObject prefab, int winId, ModelBase datum)
    {
        var win = OpenWindow(new Intent(null, winId) { senderDatum = datum, targetWinPrefab = prefab });
        try
        {
            if (win != null)
                win.datum = datum;
        }
        catch (System.Exception e)
        {
            Debug.LogException(new System.Exception(string.Format("OpenWinByPrefab Error: Prefab {0}, WinId {1}", prefab, winId), e));
        }
        return win;
    }

    /// <summary>
    /// Every exception from opening is logged with the intent's text. The result is then
    /// intent.target: the window if creation got that far, otherwise null.
    /// </summary>
    public static WindowModel OpenWindow(Intent intent)
    {
        try
        {
            return OpenWindowInner(intent);
        }
        catch (System.Exception e)
        {
            Debug.LogException(new System.Exception(intent != null ? intent.ToString() : "null", e));
        }
        return intent != null ? intent.target : null;
    }

    public static bool WinIsOpened(int winId)
    {
        WindowModel win = FindWindow(winId);
        return win != null && win.isOpened;
    }

    /// <summary>
    /// A window that was never created, or that was already destroyed, counts as closed.
    /// </summary>
    public static bool WinIsClosed(int winId)
    {
        WindowModel win = FindWindow(winId);
        return win == null || win.isClose;
    }

    /// <summary>
    /// Waits only for a window that opened and is visible, polling once per frame. It stops when
    /// the window stops being open or a modal result is set, then calls the callback and closes the
    /// window. A hidden window gets no callback.
    /// </summary>
    IEnumerator OpenModelWindowCo(Intent intent, Action<WindowModel> modalResultEvt)
    {
        WindowModel win = OpenWindow(intent);
        if (win != null && win.isVisible)
        {
            win.isModaling = true;
            win.modelResult = WindowModel.ModalResult.mrNil;
            while (win != null && win.isOpen && win.modelResult == WindowModel.ModalResult.mrNil)
                yield return null;

            if (win != null)
            {
                if (modalResultEvt != null)
                    modalResultEvt(win);
                CloseWindow(win);
            }
        }
    }

    public static void OpenModalWindowAsync(Intent intent, Action<WindowModel> modalResultEvt = null)
    {
        // Runs on the singleton instance, because static code can't start a coroutine itself.
        Singleton<UIService>.instance.StartCoroutine(Singleton<UIService>.instance.OpenModelWindowCo(intent, modalResultEvt));
    }

    /// <summary>
    /// With checkState, only an opened window is closed. An unset modal result becomes mrOK, so
    /// OpenModelWindowCo stops waiting. The window is removed from the root but stays in gWindows
    /// as a closed, cached instance.
    /// </summary>
    static void CloseWindowFinal(WindowModel win, bool checkState)
    {
        if (win == null)
            return;

        if (checkState && !win.isOpened)
            return;

        if (win.isModaling && win.modelResult == WindowModel.ModalResult.mrNil)
            win.modelResult = WindowModel.ModalResult.mrOK;
        win.isModaling = false;

        win._CloseWin();

        if (onWindowClosedEvts != null)
            onWindowClosedEvts(win);

        win._SetWindowState(WindowModel.WindowState.closed);

        gRoot.RemoveWindow(win);

        LogService.LogCloseWindow(win.cfgId, win.resPath);
    }


    /// <summary>
    /// Keeps asking the window each frame while it stays in the closing state. It finishes the
    /// close once the window reports queryClosed, and it quits quietly if the state changes first,
    /// for example on a reopen.
    /// </summary>
    static IEnumerator CloseWindowQueryCloseCo(WindowModel win)
    {
        win._SetWindowState(WindowModel.WindowState.closing);
        while (true)
        {
            bool valid = win != null && win.isClosing;
            if (!valid)
                yield break;

            win._QueryCloseWin(false);
            if (!win.queryClosed)
                yield return null;
            else
            {
                CloseWindowFinal(win, false);
                yield break;
            }
        }
    }

    /// <summary>
    /// A window that is not in the opened state (loading, closing or closed) is finalized at once,
    /// with no query. An opened window is asked first; if it refuses right away, the close is
    /// retried by coroutine.
    /// </summary>
    public static void CloseWindow(WindowModel win)
    {
        if (win == null)
            return;

        var curWinState = win.winState;
        if (curWinState != WindowModel.WindowState.opened)
        {
            CloseWindowFinal(win, false);
            return;
        }

        if (win._QueryCloseWin(true))
        {
            CloseWindowFinal(win, true);
        }
        else
        {
            Singleton<UIService>.instance.StartCoroutine(CloseWindowQueryCloseCo(win));
        }
    }

    public static void CloseWindow(int winId)
    {
        WindowModel win = FindWindow(winId);
        if (win != null)
            CloseWindow(win);
    }

    /// <summary>
    /// These close helpers only delegate to the root model, which keeps the stacks, groups and pop
    /// lists.
    /// </summary>
    public static void CloseAllPopWindows()
    {
        gRoot.CloseAllPopWindows();
    }

    public static void CloseAllFallPopWindows()
    {
        gRoot.CloseAllFallPopWindows();
    }

    public static void CloseCurrStackPopWin(WindowModel win)
    {
        gRoot.CloseCurrStackPopWin(win);
    }

    public static void CloseWindowsExt(List<int> winIdList, List<int> winTypeList, List<int> winStackList = null, List<int> winGroupList = null)
    {
        gRoot.CloseWindowsExt(winIdList, winTypeList, winStackList, winGroupList);
    }

    public static void CloseWindows(List<int> winIds)
    {
        if (winIds == null)
            return;

        for (int i = 0, icnt = winIds.Count; i < icnt; i++)
            CloseWindow(winIds[i]);
    }

    /// <summary>
    /// The filter is stored for later opens and applied to existing windows by the root.
    /// </summary>
    public static void FilterWindow(int mainType, int subType)
    {
        filterMainType = mainType;
        filterSubType = subType;
        gRoot.FilterWindow(mainType, subType);
    }

    /// <summary>
    /// Unregisters and destroys without closing. Callers close first when needed. The open-window
    /// reference is dropped so it won't point at a destroyed object.
    /// </summary>
    static void DestroyWinFinal(WindowModel win)
    {
        if (win == null)
            return;

        if (lastNormalOpendWindow == win)
            lastNormalOpendWindow = null;

        LogService.LogDestroyWindow(win.cfgId, win.resPath);

        gWindows.Remove(win.cfgId);
        GameObject.Destroy(win.gameObject);
    }

    public static void DestroyWin(int winId)
    {
        DestroyWin(FindWindow(winId));
    }

    /// <summary>
    /// Closes unconditionally, then destroys, then schedules the delayed cache cleanup.
    /// </summary>
    public static void DestroyWin(WindowModel win)
    {
        if (win == null)
            return;

        CloseWindowFinal(win, false);
        DestroyWinFinal(win);

        ClearCacheDelay();
    }

    /// <summary>
    /// Keeps the `reserve` most recently closed windows. Sorting by closedTime puts the oldest
    /// first, so those are destroyed. For example, 7 closed with reserve 5 destroys the 2 oldest. A
    /// reserve of 0 skips the sort and destroys all.
    /// </summary>
    static void DestroyClosedWins(List<WindowModel> wins, int reserve)
    {
        if (wins.Count > reserve)
        {
            if (reserve > 0)
                wins.Sort((WindowModel lh, WindowModel rh) => { return lh.closedTime.CompareTo(rh.closedTime); });
            int destroyCnt = wins.Count - reserve;
            for (int i = 0; i < destroyCnt; i++)
            {
                WindowModel win = wins[i];
                DestroyWinFinal(win);
            }
        }
    }

    /// <summary>
    /// Retain-on-close windows and other windows are collected separately and trimmed to their own
    /// limits. Destroying happens after the foreach because DestroyWinFinal removes entries from
    /// gWindows, which can't change during enumeration.
    /// </summary>
    public static void DestroyClosedWin(int reserve = 0, int retainReserve = 0)
    {
        List<WindowModel> wins = new List<WindowModel>();
        List<WindowModel> retainWins = new List<WindowModel>(); // 关闭时不销毁的窗口
        foreach (KeyValuePair<int, WindowModel> pair in gWindows)
        {
            WindowModel win = pair.Value;
            bool closed = win != null && win.isClosed;
            if (closed)
            {
                if (win.retainOnClose)
                {
                    retainWins.Add(win);
                    continue;
                }
                wins.Add(win);
            }
        }
        // Taken before trimming, so cleanup is scheduled whenever any closed window exists, even
        // if every one fits within the limits.
        bool hasWins = wins.Count > 0 || retainWins.Count > 0;

        DestroyClosedWins(wins, reserve);
        DestroyClosedWins(retainWins, retainReserve);

        if (hasWins)
            ClearCacheDelay();
    }

    [ContextMenu("ClearAllClosedWindows")]
    public static void ClearAllClosedWindows()
    {
        DestroyClosedWin();
    }

    public static void ClearWindows(List<int> winIds)
    {
        if (winIds == null)
            return;

        for (int i = 0, icnt = winIds.Count; i < icnt; i++)
            DestroyWin(FindWindow(winIds[i]));

    }

    public static void ClearAllWindows()
    {
        // A snapshot, because each DestroyWin removes its entry from gWindows.
        List<WindowModel> wins = new List<WindowModel>(gWindows.Values);
        for (int i = 0, icnt = wins.Count; i < icnt; i++)
        {
            DestroyWin(wins[i]);
        }
    }

    static void ClearCacheDelay()
    {
        Singleton<UIService>.instance.StartCoroutine(ClearCacheDelayCo());
    }

    static IEnumerator ClearCacheDelayCo()
    {
        yield return null;
        yield return null; // 销毁窗口需要等待两帧结束，因此，缓存要延迟 2 帧
        ClearCache();
    }

    /// <summary>
    /// Prunes stale delegates and registry entries here, then the prefab pool and the NGUI,
    /// draw-call, view-datum and renderer caches. The pool is touched only if it already exists.
    /// </summary>
    public static void ClearCache()
    {
        ClearUnvalidRef();
        if (gPrefabDataCache != null)
            gPrefabDataCache.ClearNullKeysAndValues();
        NGUIMath.ClearUnvalidRef();
        UIDrawCall.RemoveDynamicMatCacheNullKey();
        ViewAndDatumMgr.CheckNull();
        RendererExtend.ClearUnvalidRef();
    }

    /// <summary>
    /// 打开正常面板UI生命 （这相当于一个 UI Layer 的弹出动作）
    /// </summary>
    public static void ShowNormalPanel(bool immOut = false)
    {
        // immOut is passed to the root's group switch unchanged. ShowStoryPanel does the same with
        // the story group.
        gRoot.SwitchToGroup(WindowModel.WindowGroup.normal, immOut);
    }

    /// <summary>
    /// 打开剧情面板UI生命 （这相当于一个 UI Layer 的弹出动作）
    /// </summary>
    public static void ShowStoryPanel(bool immOut = false)
    {
        gRoot.SwitchToGroup(WindowModel.WindowGroup.story, immOut);
    }

    public static void SetLogReportEnable(bool value)
    {
        gLogReportEnable = value;
    }

    /// <summary>
    /// The event always fires. A report of type 1 is sent only when the toggle ends up on, and a
    /// ToggleModel's value takes precedence over a UIToggle component.
    /// </summary>
    public static void DoUIViewToggled(UIViewModelBase vm)
    {
        if (onWidgetToggleEvts != null)
            onWidgetToggleEvts(vm);

        if (gLogReportEnable)
        {
            ToggleModel tm = vm as ToggleModel;
            if (tm != null)
            {
                if (tm.value)
                    UILogReport(1, vm);
            }
            else
            {
                var uit = vm.GetComponent<UIToggle>();
                if (uit != null && uit.value)
                    UILogReport(1, vm);
            }
        }
    }

    /// <summary>
    /// The event always fires. Reporting sends type 0 when enabled.
    /// </summary>
    public static void DoUIViewClick(UIViewModelBase vm)
    {
        if (onWidgetClickedEvts != null)
            onWidgetClickedEvts(vm);
        if (gLogReportEnable)
            UILogReport(0, vm);
    }

    /// <summary>
    /// Skips views where both the view id and the datum id are non-positive. Otherwise it reports
    /// to GameFacade and echoes to the console with the view as context.
    /// </summary>
    static void UILogReport(int type, UIViewModelBase vm)
    {
        if (!gLogReportEnable || vm == null)
            return;

        int avmId = vm.cfgId;
        int datum = vm.datum != null ? vm.datum.cfgId : 0;
        if (avmId <= 0 && datum <= 0)
            return;

        GameFacade.LogReport(type, avmId, datum);
        Debug.Log(string.Format("UILogReport: {0} {1} {2} {3}", type, avmId, datum, vm), vm);
    }

    /// <summary>
    /// The prefab's local scale is read before AddChild and reapplied afterwards, and the child is
    /// activated. A null parent or prefab returns null.
    /// </summary>
    public static GameObject AddObject(GameObject parent, GameObject prefab)
    {
        GameObject obj = null;
        if (parent != null && prefab != null)
        {
#pragma warning disable 0712
            Vector3 scale = prefab.transform.localScale;
#pragma warning restore
            obj = NGUITools.AddChild(parent, prefab);
            obj.transform.localScale = scale;
            NGUITools.SetActive(obj, true);
        }

        return obj;
    }

    public static T AddObject<T>(GameObject parent, GameObject prefab)
        where T : UIViewModelBase
    {
        T comp = null;
        GameObject obj = AddObject(parent, prefab);
        if (obj != null)
            comp = obj.GetComponent<T>();

        return comp;
    }

    /// <summary>
    /// Goes through the GameObject overload and reads T from the new instance.
    /// </summary>
    public static T AddObject<T>(GameObject parent, T prefab)
        where T : UIViewModelBase
    {
        GameObject obj = AddObject(parent, prefab.gameObject);
        return obj.GetComponent<T>();
    }

    public static void SetSpriteGray(UISprite sprite)
    {
        if (sprite == null)
            return;

        sprite.grey = true;
    }

    public static void SetSpriteNormal(UISprite sprite)
    {
        if (sprite == null)
            return;

        sprite.grey = false;
    }

    #endregion

    #region Effect

    /// <summary>
    /// 播放全屏幕特效
    /// </summary>
    /// <param name="effectId"></param>
    /// <param name="imm"></param>
    public static void PlayFullScreenEffect(int effectId, bool imm = false)
    {
        // Opens the fixed effect window and shows the effect only when the instance is an
        // EffectWin.
        EffectWin ew = OpenWin(9900011) as EffectWin;
        if (ew != null)
            ew.ShowEffect(effectId, imm);
    }

    #endregion

    #region Misc

    /// <summary>
    /// Set in Awake from the loaded root model. uiRoot and uiCamera read them.
    /// </summary>
    private static UIRoot gUIRoot;
    private static Camera gUICamera;
    private const string c_UIRootRes = "UIPrefab/UIRoot";
    private const string c_UIRoot = "UIPrefab/";
    /// <summary>
    /// The loaded root model. Opening, closing, filtering, group switching and mask checkout all
    /// dereference it, so they need Awake to have run.
    /// </summary>
    private static UIRootModel gRoot;

    /// <summary>
    /// Raycasts the NGUI controller at the current mouse position and returns T on the hit object,
    /// or null on no hit or no controller.
    /// </summary>
    public static T Raycast<T>() where T : Behaviour
    {
        if (UICamera.controller == null)
            return null;

        UICamera.controller.pos = Input.mousePosition;
        UICamera.Raycast(UICamera.controller);
        if (UICamera.controller.current != null)
            return UICamera.controller.current.GetComponent<T>();

        return null;
    }

    public void SetUIEnable(bool value)
    {
        // Disabling UI means opening a full-screen lock window, and enabling means closing it.
        if (!value)
            OpenWindow(new Intent(null, 9900014));// 锁屏界面ID
        else
            CloseWindow(9900014);
    }

    void UnprotectInput()
    {
        SetUIEnable(true);
    }

    /// <summary>
    /// Cancelling before scheduling means repeated calls unlock only at the deadline set by the
    /// latest call, not the earliest.
    /// </summary>
    public void ProtectInput(float time)
    {
        SetUIEnable(false);
        Singleton<UIService>.instance.CancelInvoke("UnprotectInput");
        Singleton<UIService>.instance.Invoke("UnprotectInput", time);
    }

    /// <summary>
    /// 保护控制
    /// </summary>
    /// <param name="view"></param>
    /// <param name="protectedTime"></param>
    /// <returns>true：可调用 false：protect中</returns>
    public static bool ProtectedInput(Component view, float protectedTime = 1.0f)
    {
        if (view == null || protectedTime <= 0.1f)
            return false;

        UIInputProtected protected_ = null;
        int instanceId = view.GetInstanceID();
        if (!gInputProtects.TryGetValue(instanceId, out protected_))
        {
            protected_ = new UIInputProtected();
            protected_.instanceId = instanceId;
            gInputProtects.Add(instanceId, protected_);
        }
        return protected_.Protecting(protectedTime);
    }
    
    /// <summary>
    /// 重置 protect input 状态
    /// </summary>
    /// <param name="view"></param>
    public static void ResetProtectedInput(Component view)
    {
        // Resetting to float.MinValue makes the next ProtectedInput call for this component record
        // and return false.
        if (view == null)
            return;

        UIInputProtected protected_ = null;
        if (gInputProtects.TryGetValue(view.GetInstanceID(), out protected_))
            protected_.lastInputTime = float.MinValue;
    }

    /// <summary>
    /// Guard state for one component. lastInputTime starts at float.MinValue, so the first check is
    /// never within the window.
    /// </summary>
    class UIInputProtected
    {
        public int instanceId;
        public float lastInputTime = float.MinValue;
        public bool Protecting(float time)
        {
            // Unscaled time keeps the window independent of timeScale. For example, with time 1
            // and a last recorded time of 10.0, a check at 10.6 returns true, and a check at 11.2
            // returns false and records 11.2.
            bool ret = Time.unscaledTime - lastInputTime <= time;
            if (!ret)
                lastInputTime = Time.unscaledTime;
            return ret;
        }
    }
    #endregion

    #region Atlas
    /// <summary>
    /// 全局AtlasStore
    /// </summary>
    private static AtlasModel gAllAtlas;

    /// <summary>
    /// 异步加载全局Atlas
    /// </summary>
    public static IEnumerator LoadAllAtlasAsync()
    {
        // The quick split is lowered only while the atlas prefab loads and is restored afterwards.
        int oldSplit = LoadingService.quickSplit;
        LoadingService.SetQuickSplit(6); // 缩短加载帧，否则 Atlas 抖动
        CustAssetBundleRequestInner r = new CustAssetBundleRequestInner();
        yield return ResourcesService.LoadAsync<GameObject>(ConstantService.uiDefCfg.allAtlasPrefab, r);
        LoadingService.SetQuickSplit(oldSplit);
        if (r.asset == null)
        {
            Debug.LogError("Load all atlas prefab error!");
            yield break;
        }

        // The atlas is instantiated under gUIRoot, so this must run after Awake. It is registered
        // with the language service once found.
        GameObject go = GameObject.Instantiate(r.asset, gUIRoot.transform) as GameObject;
        if (go != null)
        {
            gAllAtlas = go.GetComponent<AtlasModel>();
            if (gAllAtlas != null)
                gAllAtlas.AddToLanguageService();
        }
        if (gAllAtlas == null)
        {
            Debug.LogError("All atlas is null!");
        }
    }

    public static void SetWidget(UISprite sprite, string spriteName)
    {
        // Does nothing until LoadAllAtlasAsync has set the atlas. SetIcon follows the same rule.
        if (gAllAtlas != null)
            gAllAtlas.SetWidget(sprite, spriteName);
    }

    public static void SetIcon(UISprite sprite, string spriteName)
    {
        if (gAllAtlas != null)
            gAllAtlas.SetIcon(sprite, spriteName);
    }
    #endregion

    #region DataCache

    static DataCache.PrefabDataCache gPrefabDataCache;

    /// <summary>
    /// Created lazily, with capacity from the platform settings and its parent under uiRoot, so the
    /// first checkout needs the root to exist.
    /// </summary>
    private static DataCache.PrefabDataCache prefabDataCache
    {
        get
        {
            if (gPrefabDataCache == null)
            {
                gPrefabDataCache = DataCache.Factory.CreateDataCache<DataCache.PrefabDataCache>(AppPlatformSetting.instance.uiItemCacheCnt);
                gPrefabDataCache.CreateCacheParent(uiRoot.transform);
            }

            return gPrefabDataCache;
        }
    }

    public static GameObject CheckOut(GameObject prefabKey, Transform parent)
    {
        return prefabDataCache.CheckOut(prefabKey, parent);
    }

    public static T CheckOut<T>(GameObject prefabKey, Transform parent)
        where T : Component
    {
        return prefabDataCache.CheckOut<T>(prefabKey, parent);
    }

    public static void CheckIn(GameObject prefabKey, MonoBehaviour mb,
        bool updateParent = true, bool updateActive = true)
    {
        prefabDataCache.CheckIn(prefabKey, mb, updateParent, updateActive);
    }

    public static void CheckIn(GameObject prefabKey, GameObject inst,
        bool updateParent = true, bool updateActive = true)
    {
        prefabDataCache.CheckIn(prefabKey, inst, updateParent, updateActive);
    }

    /// <summary>
    /// Pools instances of the root's mask template under the given parent.
    /// </summary>
    public static UIWidget CheckOutMask(Transform parent)
    {
        return CheckOut<UIWidget>(gRoot.maskTemp, parent);
    }

    public static void ClearPrefabCache()
    {
        if (gPrefabDataCache != null)
            gPrefabDataCache.Clear();
    }

    #endregion

    // UIToggle 使用
    static int gToggleGroup = 1000000;
    public static int nextToggleGroup
    {
        // Pre-increment: the first value is 1000001, and each call returns a new, larger number
        // for the session.
        get { return ++gToggleGroup; }
    }


    static List<GameObject> gInitSounds = new List<GameObject>();

    /// <summary>
    /// A missing config, a missing sound list or an out-of-range id returns null. A found entry has
    /// LoadRes called on every fetch.
    /// </summary>
    public static UISoundCfg GetUISound(int cfgId)
    {
        if (Singleton<UIDefCfg>.instance == null || Singleton<UIDefCfg>.instance.uiSounds == null || cfgId < 0 || cfgId >= Singleton<UIDefCfg>.instance.uiSounds.Length)
            return null;

        UISoundCfg cfg = Singleton<UIDefCfg>.instance.uiSounds[cfgId];
        if (cfg != null)
            cfg.LoadRes();

        return cfg;
    }

    public static void _InitUISounds(GameObject uiView)
    {
        if (uiView == null)
            return;
        // Visits objects under uiView, passing true to GoHelper.Foreach, and adds sound players
        // where needed.
        GoHelper.Foreach(uiView, true, (GameObject x) => { _AddSoundPlayer(x); });
    }

    static void _AddSoundPlayer(GameObject uiView)
    {
        // Only objects with a collider and a button, toggle or view model, and no UICustPlaySound
        // yet, get one. OnUIClick then gives them no default sound.
        bool add = uiView.GetComponent<UICustPlaySound>() == null
            && uiView.GetComponent<Collider>() != null
                  && (uiView.GetComponent<UIButton>() != null || uiView.GetComponent<UIToggle>() != null || uiView.GetComponent<UIViewModelBase>() != null)
            ;

        if (add)
        {
            uiView.AddComponent<UICustPlaySound>();
        }
    }

    static UIViewModelBase mCurrFindUI = null;
    /// <summary>
    /// Holds whatever SetCurrFindUI last stored. Nothing in this class reads it.
    /// </summary>
    public static UIViewModelBase currFindUI { get { return mCurrFindUI; } }
    public static void SetCurrFindUI(UIViewModelBase ui) { mCurrFindUI = ui; }

    public static void ClearUnvalidRef()
    {
        // Each static event is passed through DelegateHelper.ClearNullTarget and reassigned with
        // the result.
        onWidgetVisibleChangeEvts = (Action<UIViewModelBase>)DelegateHelper.ClearNullTarget(onWidgetVisibleChangeEvts);
        onWidgetClickedEvts = (Action<UIViewModelBase>)DelegateHelper.ClearNullTarget(onWidgetClickedEvts);
        onWidgetToggleEvts = (Action<UIViewModelBase>)DelegateHelper.ClearNullTarget(onWidgetToggleEvts);

        onWindowOpenedEvts = (Action<WindowModel>)DelegateHelper.ClearNullTarget(onWindowOpenedEvts);
        onWindowClosedEvts = (Action<WindowModel>)DelegateHelper.ClearNullTarget(onWindowClosedEvts);
        onTopWindowChangedEvts = (Action<WindowModel>)DelegateHelper.ClearNullTarget(onTopWindowChangedEvts);

        onWidgetAddedEvts = (Action<UIViewModelBase>)DelegateHelper.ClearNullTarget(onWidgetAddedEvts);
        onWidgetDeledEvts = (Action<UIViewModelBase>)DelegateHelper.ClearNullTarget(onWidgetDeledEvts);

        // Windows, widgets and init sounds are pruned by value. The click cache is pruned by key,
        // since its keys are the GameObjects.
        CollectionsHelper.ClearUnvalidRefValue(gWindows);
        CollectionsHelper.ClearUnvalidRefKey(gNeedPlayDefSound);
        CollectionsHelper.ClearUnvalidRefValue(gWidgets);
        CollectionsHelper.ClearUnvalidRefValue(gInitSounds);
    }

    public static IEnumerator ChangeLanguageCo()
    {
        // Waits a frame, destroys every closed window (reserve 0), waits again, then refreshes
        // every view model under the root, inactive ones included.
        yield return null;
        DestroyClosedWin();
        yield return null;
        var vs = uiRoot.gameObject.GetComponentsInChildren<UIViewModelBase>(true);
        for (int i = 0; i < vs.Length; i++)
        {
            vs[i].Refresh();
        }
    }
}
