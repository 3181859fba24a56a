/*
 * Boots the client. Init creates a persistent root holding this App component. Its Awake builds
 * four persistent service objects, attaches the platform, frame and project components to them,
 * and loads the launch configs. When the hot update finishes, LoadCfgCo runs the full loading
 * sequence with progress reporting and then tells every service that its configs are ready.
 * Services are reached by name-based SendMessage broadcasts over the shared static goServices
 * list, so lifecycle messages arrive in the order the Broadcast methods are called. The class also
 * samples frame rate on timers and offers memory, garbage-collection and stale-reference tools for
 * debugging.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.Profiling;

using sys;
using zone;

using System.IO;

public class App : BaseProj<App>
{
    public enum AppType
    {
        game,
        editor,
    };

    /// <summary>
    /// Selects the branch taken in LaunchApp, which runs from Awake, so it has to be set before
    /// Init adds the App component.
    /// </summary>
    public static AppType gAppType = AppType.game;

    public static bool isGame { get { return gAppType == AppType.game; } }
    public static bool isEditor { get { return !isGame; } }
    public static string startUpDirectory { get; private set; }

    /// <summary>
    /// Roots of the service hierarchy; goApp also acts as the guard that makes Init run only once.
    /// </summary>
    static GameObject goApp;
    static GameObject goFrame;
    static GameObject goSystem;
    static GameObject goZone;
    static GameObject goUI;
    /// <summary>
    /// Holds every service root made by AddServiceGo; each broadcast, count and GetService lookup
    /// walks this list, so an object not added here receives no lifecycle messages.
    /// </summary>
    static List<GameObject> goServices = new List<GameObject>();

    static bool gAppQuited = false;

    /// <summary>
    /// Measures the average frames per second between two consecutive Check calls; Clear moves the
    /// reference point so the next reading starts fresh.
    /// </summary>
    public class FPSCaler
    {
        float mCheckTime;
        int mCheckFrame;
        public float fps { get; private set; }

        public void Check()
        {
            // While loading, the reference point is not moved, so the first Check after loading
            // averages over the whole loading span unless Clear is called first.
            if (GameService.isLoading) {
                return;
            }

            float t = Time.realtimeSinceStartup;
            int f = Time.frameCount;

            // Frames elapsed over real seconds elapsed, e.g. 30 frames over 0.5 s gives 60.
            fps = (f - mCheckFrame) / (t - mCheckTime);
            mCheckTime = t;
            mCheckFrame = f;
        }

        public void Clear()
        {
            mCheckTime = Time.realtimeSinceStartup;
            mCheckFrame = Time.frameCount;
        }
    }

    /// <summary>
    /// The first is sampled every 0.5 s for a short-window rate and the second every 2 s for a
    /// smoother average; both are reset on map entry.
    /// </summary>
    static FPSCaler gFPS = new FPSCaler();
    static FPSCaler gAvgFPS = new FPSCaler();

    public static float fps { get { return gFPS.fps; } }
    public static float avgFps { get { return gAvgFPS.fps; } }

    public static bool appQuited { get { return gAppQuited; }}

    public static void Init()
    {
        // Repeated calls return here, so only one App and one set of service objects is built.
        if(goApp != null)
            return;

        startUpDirectory = Directory.GetCurrentDirectory();
        CmdLine.PreProcessCmd();
        goApp = GoHelper.CreateGameObject(null, "_Service");
        DontDestroyOnLoad(goApp);
        // On an active object Unity runs Awake inside AddComponent, so service creation and launch
        // config loading happen within this call, after PreProcessCmd.
        goApp.AddComponent<App>();

        GameObject sdkGo = GoHelper.CreateGameObject(goApp.transform, "SDKCallback");
        sdkGo.AddComponent<SDKCallback>();
    }

    public static void Quit()
    {
        Application.Quit();
    }

    public static void QueryQuit()
    {
        ISDKInterface.instance.ExitGame();
    }

    /// <summary>
    /// Creates a root-level object that survives scene loads and registers it in goServices so
    /// broadcasts reach its components.
    /// </summary>
    GameObject AddServiceGo(string name)
    {
        GameObject go = GoHelper.CreateGameObject(null, name);
        DontDestroyOnLoad(go);
        goServices.Add(go);
        return go;
    }

    void Awake()
    {
        // StartApp must come first because LaunchApp's broadcasts go to the components StartApp
        // attaches.
        StartApp();
        LaunchApp();

        //更新完成
        HotUpdateService.onEndUpdateEvts += delegate {
            // The full load waits until the hot update reports completion.
            StartCoroutine(LoadCfgCo());
        };
    }

    void Start()
    {
        // Both counters start from now so the first reading leaves out startup time.
        gFPS.Clear();
        gAvgFPS.Clear();
        GameService.onEnterMapEvts += delegate {
            gFPS.Clear();
            gAvgFPS.Clear();
        };

        //启动定时器
        InvokeRepeating("CheckFPS", 0.5f, 0.5f);
        // These timers call methods by name through reflection, so renaming CheckFPS, CheckAvgFPS
        // or ClearUnvalidRef_Timer stops them without any error.
        InvokeRepeating("CheckAvgFPS", 1f, 2f);

        if(AppSetting.dbgSafeMode) {
            // In safe mode, starting after 20 s, the lighter group-based cleanup runs every
            // second.
            InvokeRepeating("ClearUnvalidRef_Timer", 20f, 1f);
        }
    }

    void CheckFPS()
    {
        gFPS.Check();
    }

    void CheckAvgFPS()
    {
        gAvgFPS.Check();
    }

    void ClearUnvalidRef_Timer()
    {
        ClearAppUnvalidRef(false);
    }

	void OnApplicationQuit()
	{
        // Set during shutdown so other code can check appQuited.
        gAppQuited = true;
        RendererExtend.ClearCache();
    }

    protected override void OnDestroy()
    {
        // Releases the static references to the service roots, so the guard in Init no longer sees
        // a live app.
        goApp = null;
        goFrame = null;
        goSystem = null;
        goZone = null;
        goUI = null;
        goServices = null;
        base.OnDestroy();
    }

    void LoadAppPlatform()
    {
        // Added to the App object itself; its Awake picks the platform implementation.
        gameObject.AddComponent<AppPlatform>();
    }

    void LoadFrameService()
    {
        // The null checks make these loaders add nothing unless StartApp has already created the
        // roots.
        if (goFrame != null)
            goFrame.AddComponent<FrameProj>();
    }

    void LoadProjectService()
    {
        if (goSystem != null)
            goSystem.AddComponent<SystemProj>();
        if (goZone != null)
            goZone.AddComponent<ZoneProj>();
        if (goUI != null)
            goUI.AddComponent<ui.UIProj>();
    }

    void LoadBase()
    {
        // Reads the formula and error-code tables from the loaded configs; it is called after each
        // config load so they reflect the latest data.
        Formula.LoadFromCfg();
        ErrorCode.LoadFromCfg();
    }

    //初始化所有服务节点
    void StartApp()
    {
        Debug.Log("StartApp");

        // Roots are created before any component is added, so the null checks in the loaders pass.
        goFrame = AddServiceGo("FrameProj");
        goSystem = AddServiceGo("SystemProj");
        goZone = AddServiceGo("ZoneProj");
        goUI = AddServiceGo("UIProj");

        LoadAppPlatform();
        LoadFrameService();
        LoadProjectService();

        // Command-line processing runs once every service component exists, after the pre-pass in
        // Init.
        CmdLine.ProcessCmd();

        // Sent last so every service attached above receives onAppInited.
        BroadcastInited();
        Debug.Log("StartApped");
    }

    //加载启动项目资源
    void LaunchApp()
    {
        Debug.Log("LaunchApp");

        float time = 0f;
        // Game builds call Load(1) here and leave the full load to LoadCfgCo; the editor calls
        // Load(3) and also starts the config-loaded sequence at once.
        switch (gAppType) {
            case AppType.game:
                time = Time.realtimeSinceStartup;
                CSVCfgsLoader.Load(1);
                BroadcastLaunch();
                LoadBase();
                Debug.Log("CfgLoadTime: " + (Time.realtimeSinceStartup - time));
                break;
            case AppType.editor:
                time = Time.realtimeSinceStartup;
                CSVCfgsLoader.Load(3);
                BroadcastLaunch();
                // The coroutine only runs up to its first yield here, and the broadcast waits a
                // frame before calling services, so LoadBase below runs before they get
                // onUpdatedCfgLoaded.
                StartCoroutine(LoadCfgCoImm());
                LoadBase();
                Debug.Log("CfgLoadTime: " + (Time.realtimeSinceStartup - time));
                break;
        }
        Debug.Log("LaunchApped");
    }

    private IEnumerator LoadCfgCoImm() {
        // imm is true on both calls, so the broadcast does not step the loading progress or pause
        // between services.
        yield return PreLoadService.LoadPreload(true);
        yield return BroadcastMessageUpdateCfgLoaded(true);
    }

    //加载主资源
    IEnumerator LoadCfgCo()
    {
        Debug.Log("LoadCfg");

        // Each PushRate/PopRate pair brackets one stage, so that stage's progress is reported
        // within the rate pushed for it.
        LoadingService.BeginLoading();
        // Launch-time assets are released before the main assets are preloaded.
        ResourcesService.UnloadLaunchAssets();
        // Starts the timer whose Tick calls below log the time taken by each stage.
        DebugerService.BeginTick(0);

        LoadingService.PushRate(0.2f);
        yield return PreLoadService.LoadPreload(false);
        LoadingService.PopRate();

        DebugerService.Tick("Preload");

        LoadingService.PushRate(0.25f);
        yield return UIService.LoadAllAtlasAsync();
        LoadingService.PopRate();

        DebugerService.Tick("LoadAllAtlas");

        LoadingService.PushRate(0.6f);
        yield return CSVCfgsLoader.LoadCo(3);
        LoadingService.PopRate();

        DebugerService.Tick("LoadCfg");

        LoadingService.PushRate(1);
        // Services are notified in steps here, so the loading screen stays up until every service
        // has handled the new configs.
        yield return BroadcastMessageUpdateCfgLoaded(false);
        
        yield return null;

        LoadingService.EndLoading();

        yield return null;

        DebugerService.Tick("Updated");

        // LoadBase runs again once the full configs are in; the game state is checked last, after
        // all setup.
        LoadBase();
        GameStateService.CheckFirst();

        Debug.Log("LoadCfged");
    }

    /// <summary>
    /// Collects each component on the service roots, not their children, whose type implements an
    /// interface with T's simple name, and casts it to T; matching is by interface name only.
    /// </summary>
    List<T> GetService<T>() where T : IService
    {
        List<T> result = new List<T>();
        for (int i = 0, max = goServices.Count; i < max; ++i) {
            GameObject go = goServices[i];
            MonoBehaviour[] srvs = go.GetComponents<MonoBehaviour>();
            foreach (MonoBehaviour item in srvs) {
                Type inter = item.GetType().GetInterface(typeof(T).Name);
                if (inter != null)
                    result.Add((T)(IService)item);
            }
        }
        return result;
    }

    /// <summary>
    /// Timing entry for one service's onUpdatedCfgLoaded, kept only in debug mode.
    /// </summary>
    class ProcessRec
    {
        public string processName;
        public float processTime;

        public override string ToString()
        {
            return string.Format("name: {0} time: {1}", processName, processTime);
        }
    }

    IEnumerator BroadcastMessageUpdateCfgLoaded(bool imm)
    {
        Debug.Log("Begin UpdateCfgLoaded");

        yield return null;

        List<IServiceUpdatedCfg> sucs = GetService<IServiceUpdatedCfg>();

        // The loop pauses roughly every fifth of the services. With 12 services step is 2, so it
        // yields after i = 2, 4, 6, 8 and 10, adding 2/12 progress each time; with fewer than 5,
        // step is 0 and it yields after every service with no progress added.
        int step = sucs.Count / 5;
        int nextStep = step;
        float p = 1f / sucs.Count;
        float t = Time.realtimeSinceStartup;
        List<ProcessRec> prs = new List<ProcessRec>();
        for (int i = 0, max = sucs.Count; i < max; ++i) {
            // Called through the interface, not by SendMessage, so only components implementing
            // IServiceUpdatedCfg are notified.
            sucs[i].onUpdatedCfgLoaded();
            if(AppSetting.debugMode) {
                float t2 = Time.realtimeSinceStartup;
                ProcessRec rec = new ProcessRec();
                rec.processName = sucs[i].ToString();
                // Time since the previous service finished, so each entry measures one service.
                rec.processTime = t2 - t;
                prs.Add(rec);
                t = t2;
            }

            if (!imm && i >= nextStep) {
                LoadingService.AddProgress((float)step / sucs.Count);
                nextStep += step;
                yield return LoadingService.gWaitAFrame;
            }
        }

        if(AppSetting.debugMode) {
            // Sorted slowest first, then logged together with the total of all entries.
            prs.Sort(delegate (ProcessRec lh, ProcessRec rh) {
                return rh.processTime.CompareTo(lh.processTime);
            });
            string s = null;
            for (int i = 0, max = prs.Count; i < max; ++i) {
                var p3 = prs[i];
                s += p3.ToString() + "\n";
            }
            float total = 0;
            prs.ForEach(x => total += x.processTime);
            Debug.Log(string.Format("Process: {0}\n{1}", total, s));
        }

        // Sent only after every service has handled onUpdatedCfgLoaded.
        BroadcastMessageToService("onAfterUpdatedCfgLoaded");

        Debug.Log("End UpdateCfgLoaded");
    }

    /// <summary>
    /// SendMessage calls the named method on every component of each root; DontRequireReceiver lets
    /// roots without that method pass without error.
    /// </summary>
    public static void BroadcastMessageToService(string message)
    {
        for (int i = 0, max = goServices.Count; i < max; ++i) {
            GameObject go = goServices[i];
            go.SendMessage(message, SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>
    /// Same as above, with one argument passed to the receiving method.
    /// </summary>
    public static void BroadcastMessageToService(string message, object value)
    {
        for (int i = 0, max = goServices.Count; i < max; ++i) {
            GameObject go = goServices[i];
            go.SendMessage(message, value, SendMessageOptions.DontRequireReceiver);
        }
    }

    public static void BroadcastInited()
    {
        Debug.Log("onAppInited");
        BroadcastMessageToService("onAppInited");
    }

    public static void BroadcastLaunch()
    {
        Debug.Log("onLaunchCfgLoaded");
        BroadcastMessageToService("onLaunchCfgLoaded");
    }

    /// <summary>
    /// Synchronous form of the config-loaded sequence: both messages go out at once, with no
    /// progress or timing, and reach services by name rather than through IServiceUpdatedCfg.
    /// </summary>
    public static void BroadcastUpdated()
    {
        Debug.Log("onUpdatedCfgLoaded");
        BroadcastMessageToService("onUpdatedCfgLoaded");
        BroadcastMessageToService("onAfterUpdatedCfgLoaded");
    }

    public static void BroadcastSelectedRole()
    {
        Debug.Log("onSelectedRole");
        BroadcastMessageToService("onSelectedRole");
    }

    public static void BroadcastMapLoaded()
    {
        Debug.Log("onMapLoaded");
        BroadcastMessageToService("onMapLoaded");
    }

    public static void BroadcastEnterGame(bool isReconnected)
    {
        Debug.Log("onEnterGame");
        // onEnterGame reaches every service before any gets onEnterGamed; the flag tells whether
        // this follows a reconnection.
        BroadcastMessageToService("onEnterGame", isReconnected);
        BroadcastMessageToService("onEnterGamed", isReconnected);
    }

	public static void BroadcastMainRoleCreated()
	{
        Debug.Log("onMainRoleCreated");
        BroadcastMessageToService("onMainRoleCreated");
    }

    public static IEnumerator BroadcastReturnToLogin()
    {
        // Model clearing gets the whole loading-bar range, and services are told only after the
        // models are cleared.
        LoadingService.PushRate(1);
        yield return SetService.ClearModels();
        LoadingService.PopRate();

        DebugerService.Tick("ClearModels");
        BroadcastMessageToService("onReturnToLogin");
        DebugerService.Tick("onReturnToLogin");
    }

    public static void BroadcastNetReconnected()
    {
        // A reconnection is followed by a full enter-game pair with isReconnected true.
        BroadcastMessageToService("onNetReconnected");
        BroadcastEnterGame(true);
    }

    public static void BroadcastEnterGameState(int state)
    {
        BroadcastMessageToService("onEnterGameState", state);
    }

    public static void BroadcastLeaveGameState(int state)
    {
        BroadcastMessageToService("onLeaveGameState", state);
    }

    public static int GetModelCount()
    {
        int count = 0;
        for (int i = 0, max = goServices.Count; i < max; ++i) {
            GameObject go = goServices[i];
            // Counts inactive children too.
            count += go.GetComponentsInChildren<ModelBase>(true).Length;
        }
        return count;
    }

    public static int GetNodeCount()
    {
        int nodeCount = 0;
        for (int i = 0, max = goServices.Count; i < max; ++i) {
            GameObject go = goServices[i];
            nodeCount += GoHelper.GetAllChilds(go.transform, true).Count;
        }
        return nodeCount;
    }

    /// <summary>
    /// Works outward from the app's own references: stale references first, then unused Unity
    /// assets, then the Lua heap, then a .NET collection, with a frame between steps.
    /// </summary>
    public static IEnumerator GC()
    {
        ClearAppUnvalidRef(true);

        yield return null;
        yield return Resources.UnloadUnusedAssets();
        yield return null;
        XLuaService.FullGC();
        yield return null;

        // Waiting for pending finalizers means the coroutine ends only after they have run.
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
    }

    static void GetResourcesInfo<T>(out int count, out int size) where T : UnityEngine.Object
    {
        // Includes every loaded object of T, whether active or not, and sums their runtime sizes
        // in bytes.
        var objs = UnityEngine.Resources.FindObjectsOfTypeAll<T>();
        count = objs.Length;
        size = 0;
        for (int i = 0; i < objs.Length; ++i) {
            size += Profiler.GetRuntimeMemorySize(objs[i]);
        }
    }

    /// <summary>
    /// Bytes per megabyte, used to turn byte sizes into the MB columns.
    /// </summary>
    const float mb = 1024f * 1024f;

    /// <summary>
    /// Table id shared by StartMemoryRecord, InsertMemory and StopMemoryRecord; InsertMemory passes
    /// its values in the same order as these columns.
    /// </summary>
    const int gTabId = 101;
    public static void StartMemoryRecord()
    {
        DebugerService.NewTable(gTabId, "memory",
            new string[] {
                "Time", "Key", "Desc", "MonoUsed_Size(MB)", "Total_Allocated(MB)",
                "GameObject_Count", "Object_Count",
                "Textures", "Texture_Size(MB)",
                "Meshes", "Mesh_Size(MB)",
                "Materials", "Material_Size(MB)",
                "AnimationClips", "AnimationClip_Size(MB)",
                "AudioClips", "AudioClip_Size(MB)"
            });
    }

    public static void InsertMemory(object key, string desc)
    {
        // Each resource query scans all loaded objects, so taking one row is costly.
        int tc, ts;
        GetResourcesInfo<Texture>(out tc, out ts);
        int mc, ms;
        GetResourcesInfo<Mesh>(out mc, out ms);
        int matc, mats;
        GetResourcesInfo<Material>(out matc, out mats);
        int acc, acs;
        GetResourcesInfo<AnimationClip>(out acc, out acs);
        int auc, aus;
        GetResourcesInfo<AudioClip>(out auc, out aus);

        DebugerService.Insert(gTabId,
            System.DateTime.Now, key, desc,
            Profiler.GetMonoUsedSize() / mb, Profiler.GetTotalAllocatedMemory() / mb,
            Resources.FindObjectsOfTypeAll<GameObject>().Length, Resources.FindObjectsOfTypeAll<UnityEngine.Object>().Length,
            tc, ts / mb,
            mc, ms / mb,
            matc, mats / mb,
            acc, acs / mb,
            auc, aus / mb);
    }

    public static void StopMemoryRecord()
    {
        DebugerService.CloseTable(gTabId);
    }

    public static void ClearAppUnvalidRef(bool all)
    {
        // The full pass also clears resource and UI caches; the group pass is the light one that
        // the safe-mode timer runs every second.
        if(all) {
            global::ClearUnvalidRef.Execute();
            ResourcesService.ClearUnvalidRef();
            UIService.ClearCache();
            DebugerService.Tick("App.ClearAppUnvalidRef(true)", 2);
        } else {
            global::ClearUnvalidRef.ExecuteByGroup();
            DebugerService.Tick("App.ClearAppUnvalidRef(false)", 2);
        }
    }

    public static void ClearUnvalidRef()
    {
        // Acts only on the service root list.
        CollectionsHelper.ClearUnvalidRefValue(goServices);
    }

    static uint gLastMem = 0;

    public static void LogMem()
    {
        // Measured in whole megabytes, so changes below 1 MB are not logged; a reading of 150
        // followed by another 150 prints once.
        uint mem = Profiler.GetTotalAllocatedMemory() / (1024 * 1024);
        if (mem == gLastMem) return;
        gLastMem = mem;
        Debug.LogFormat("{0:f2} mem: {1}", Time.realtimeSinceStartup, mem);
    }

    static bool gSingleStep = false;
    /// <summary>
    /// Kept in a static so the value holds while no instance exists, and also pushed to the live
    /// App's singleStep field.
    /// </summary>
    public static void SetSingleStep(bool value)
    {
        gSingleStep = value;
        if (instance != null)
            instance.singleStep = value;
    }

    [ContextMenu("SwitchSingleStep")]
    public static void SwitchSingleStep()
    {
        SetSingleStep(!gSingleStep);
    }

    static bool gContinue = false;
    [ContextMenu("NextStep")]
    public static void NextStep()
    {
        gContinue = true;
    }

    public bool singleStep;

    public static IEnumerator SingleStepCo()
    {
        yield break;
    }
}
