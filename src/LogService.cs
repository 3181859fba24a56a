/*
 * Records gameplay and diagnostic events as fixed 24-column rows held in one shared object array:
 * device details, memory figures, frame rate, an action id, four integers and four strings. Awake
 * opens a debug table with matching column names and fills the array. Every Log call then
 * refreshes the time, operation time, memory and fps slots, writes the event fields, and hands the
 * array to DebugerService.Insert and the SDK's UploadLog. The diagnostic helpers build a struct
 * from SystemInfo, Profiler or the loaded Transforms, serialize it with JsonUtility into s1, and
 * time that work as optTime. The static event helpers only work after Awake has allocated the
 * array.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Profiling;

/// <summary>
/// Log service.
/// </summary>
public class LogService : Singleton<LogService>, IServiceUpdatedCfg
{
    //////////////////////////////////////////////////////////////////////////
    // 日志的等级，
    //////////////////////////////////////////////////////////////////////////
    public enum BugLogType
    {
        /// <summary>
        /// Members keep severity order, so the int cast stored by LogBug runs from info = 0 to
        /// exception = 4; error, for example, is written as 3.
        /// </summary>
        info,
        warning,
        assert,
        error,
        exception
    }
    public static BugLogType bugLogLevel = BugLogType.error;


    //////////////////////////////////////////////////////////////////////////
    // 日志行为类型 
    //////////////////////////////////////////////////////////////////////////
    private const int LA_SystemInfo = 101;
    /// <summary>
    /// Together with LA_SystemInfo, these constants are the actionId values written to slot 15 of
    /// each row, which tells apart the kinds of event sharing the one table.
    /// </summary>
    private const int LA_MemInfo = 102;
    private const int LA_HideRootGoInfo = 103;
    private const int LA_ResPoolInfo = 104;
    private const int LA_ClearAppUnvalidRef = 105;
    private const int LA_GC = 106;
    private const int LA_BugLOG = 110;
    private const int LA_ChangeGameState = 201;
    private const int LA_Window = 202;
    private const int LA_Click = 203;
    private const int LA_EnterMap = 301;
    private const int LA_Story = 302;
    private const int LA_Role = 303;

    //////////////////////////////////////////////////////////////////////////
    // log record
    //////////////////////////////////////////////////////////////////////////
    private static object[] gLogRecord;
    /// <summary>
    /// Divisor turning Profiler byte counts into whole megabytes; integer division truncates, so
    /// 3,670,016 bytes (3.5 MB) is recorded as 3.
    /// </summary>
    private const uint gMB = 1048576;
    /// <summary>
    /// One id is shared by NewTable, Insert and CloseTable, so every row lands in the single table
    /// opened in Awake.
    /// </summary>
    private const int gDebugTabId = 1;

    /// <summary>
    /// Awake this instance.
    /// </summary>
    void Awake()
    {
        // InitLog must run before any Log call, because every Log writes into gLogRecord, which
        // InitBaseLog allocates.
        InitLog();
    }

    /// <summary>
    /// Raises the destroy event.
    /// </summary>
    void OnDestroy()
    {
        // Closes the same table id that InitLog opened.
        DebugerService.CloseTable(gDebugTabId);
    }

    /// <summary>
    /// Raises the updated cfg loaded event.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        // Each configuration-loaded notification appends one system-info row.
        LogSystemInfo();
    }

    /// <summary>
    /// 初始化log.
    /// </summary>
    private void InitLog()
    {
        // The 24 column names line up with gLogRecord indices 0 to 23, so adding a column means
        // extending both this list and the array at the same position.
        DebugerService.NewTable(gDebugTabId, "log", new string[]
        {
            "time", "optime", "device", "deviceUid","os", "cpuIf", "gpuIf", "graphicsVer", "mem", "mem_mono", "mem_alloc",
            "gmem", "gmem_alloc", "cpu", "fps", "actionId", "n1", "n2", "n3", "n4","s1", "s2", "s3", "s4"
        });

        InitBaseLog();
    }

    private static void InitBaseLog()
    {
        // The array size must equal the number of columns registered in InitLog.
        gLogRecord = new object[24];

        gLogRecord[0] = DateTime.Now;
        gLogRecord[1] = 0.0f;
        gLogRecord[2] = SystemInfo.deviceModel;
        gLogRecord[3] = SystemInfo.deviceUniqueIdentifier;
        gLogRecord[4] = SystemInfo.operatingSystem;
        gLogRecord[5] = SystemInfo.processorType;
        gLogRecord[6] = SystemInfo.graphicsDeviceName;
        gLogRecord[7] = SystemInfo.graphicsDeviceVersion;
        // Slots 2 to 8 and 11 are device facts written only here; later Log calls leave them
        // untouched.
        gLogRecord[8] = SystemInfo.systemMemorySize;
        // Mono heap and total allocation are stored in whole MB via gMB; slots 9 and 10 are
        // refreshed again on every Log.
        gLogRecord[9] = (uint)(Profiler.GetMonoUsedSize() / gMB);
        gLogRecord[10] = (uint)(Profiler.GetTotalAllocatedMemory() / gMB);
        gLogRecord[11] = SystemInfo.graphicsMemorySize;
        // The gmem_alloc and cpu slots are set to 0 here and again in UpdateBaseLog.
        gLogRecord[12] = 0;
        gLogRecord[13] = 0;
        gLogRecord[14] = App.fps;
        gLogRecord[15] = 0;
        gLogRecord[16] = 0;
        gLogRecord[17] = 0;
        gLogRecord[18] = 0;
        gLogRecord[19] = 0;
        // The string slots start empty, but Log overwrites slots 20 to 23 with whatever it is
        // passed, which is null by default.
        gLogRecord[20] = string.Empty;
        gLogRecord[21] = string.Empty;
        gLogRecord[22] = string.Empty;
        gLogRecord[23] = string.Empty;
    }

    /// <summary>
    /// Refreshes only the time-varying slots. Slot 1 gets the elapsed seconds the caller measured,
    /// and event loggers pass 0.
    /// </summary>
    private static void UpdateBaseLog(float optTime)
    {
        gLogRecord[0] = DateTime.Now;
        gLogRecord[1] = optTime;
        gLogRecord[9] = (uint)(Profiler.GetMonoUsedSize() / gMB);
        gLogRecord[10] = (uint)(Profiler.GetTotalAllocatedMemory() / gMB);
        gLogRecord[12] = 0;
        gLogRecord[13] = 0;
        gLogRecord[14] = App.fps;
    }

    public static void Log(int actionId, float optTime, int n1 = 0, int n2 = 0, int n3 = 0, int n4 = 0, string s1 = null, string s2 = null, string s3 = null, string s4 = null)
    {
        // The base slots are refreshed first, then slots 15 to 23 get this event's fields, so
        // nothing from the previous event survives. Ints that are not passed become 0 and strings
        // become null.
        UpdateBaseLog(optTime);

        gLogRecord[15] = actionId;
        gLogRecord[16] = n1;
        gLogRecord[17] = n2;
        gLogRecord[18] = n3;
        gLogRecord[19] = n4;
        gLogRecord[20] = s1;
        gLogRecord[21] = s2;
        gLogRecord[22] = s3;
        gLogRecord[23] = s4;
        // The same array instance goes to both the debug table and the SDK upload, and the next
        // Log call overwrites it in place.
        DebugerService.Insert(gDebugTabId, gLogRecord);

        ISDKInterface.instance.UploadLog(gLogRecord);
    }

    #region System Info

    /// <summary>
    /// Flat copy of SystemInfo properties, so JsonUtility can serialize them as public fields into
    /// one JSON string.
    /// </summary>
    public struct SystemInfoRec
    {
        public UnityEngine.Rendering.CopyTextureSupport copyTextureSupport;
        public string deviceModel;
        public string deviceName;
        public DeviceType deviceType;
        public string deviceUniqueIdentifier;
        public int graphicsDeviceID;
        public string graphicsDeviceName;
        public UnityEngine.Rendering.GraphicsDeviceType graphicsDeviceType;
        public string graphicsDeviceVendor;
        public int graphicsDeviceVendorID;
        public string graphicsDeviceVersion;
        public int graphicsMemorySize;
        public bool graphicsMultiThreaded;
        public int graphicsShaderLevel;
        public int maxTextureSize;
        public UnityEngine.NPOTSupport npotSupport;
        public string operatingSystem;
        public int processorCount;
        public int processorFrequency;
        public string processorType;
        public int supportedRenderTargetCount;
        public bool supports2DArrayTextures;
        public bool supports3DTextures;
        public bool supportsAccelerometer;
        public bool supportsAudio;
        public bool supportsComputeShaders;
        public bool supportsGyroscope;
        public bool supportsImageEffects;
        public bool supportsInstancing;
        public bool supportsLocationService;
        public bool supportsMotionVectors;
        public bool supportsRawShadowDepthSampling;
        public bool supportsRenderTextures;
        public bool supportsRenderToCubemap;
        public bool supportsShadows;
        public bool supportsSparseTextures;
        public int supportsStencil;
        public bool supportsVibration;
        public int systemMemorySize;

        public void Init()
        {
            copyTextureSupport = SystemInfo.copyTextureSupport;
            deviceModel = SystemInfo.deviceModel;
            deviceName = SystemInfo.deviceName;
            deviceType = SystemInfo.deviceType;
            deviceUniqueIdentifier = SystemInfo.deviceUniqueIdentifier;
            graphicsDeviceID = SystemInfo.graphicsDeviceID;
            graphicsDeviceName = SystemInfo.graphicsDeviceName;
            graphicsDeviceType = SystemInfo.graphicsDeviceType;
            graphicsDeviceVendor = SystemInfo.graphicsDeviceVendor;
            graphicsDeviceVendorID = SystemInfo.graphicsDeviceVendorID;
            graphicsDeviceVersion = SystemInfo.graphicsDeviceVersion;
            graphicsMemorySize = SystemInfo.graphicsMemorySize;
            graphicsMultiThreaded = SystemInfo.graphicsMultiThreaded;
            graphicsShaderLevel = SystemInfo.graphicsShaderLevel;
            maxTextureSize = SystemInfo.maxTextureSize;
            npotSupport = SystemInfo.npotSupport;
            operatingSystem = SystemInfo.operatingSystem;
            processorCount = SystemInfo.processorCount;
            processorFrequency = SystemInfo.processorFrequency;
            processorType = SystemInfo.processorType;
            supportedRenderTargetCount = SystemInfo.supportedRenderTargetCount;
            supports2DArrayTextures = SystemInfo.supports2DArrayTextures;
            supports3DTextures = SystemInfo.supports3DTextures;
            supportsAccelerometer = SystemInfo.supportsAccelerometer;
            supportsAudio = SystemInfo.supportsAudio;
            supportsComputeShaders = SystemInfo.supportsComputeShaders;
            supportsGyroscope = SystemInfo.supportsGyroscope;
            supportsImageEffects = SystemInfo.supportsImageEffects;
            supportsInstancing = SystemInfo.supportsInstancing;
            supportsLocationService = SystemInfo.supportsLocationService;
            supportsMotionVectors = SystemInfo.supportsMotionVectors;
            supportsRawShadowDepthSampling = SystemInfo.supportsRawShadowDepthSampling;
            supportsRenderToCubemap = SystemInfo.supportsRenderToCubemap;
            supportsShadows = SystemInfo.supportsShadows;
            supportsSparseTextures = SystemInfo.supportsSparseTextures;
            supportsVibration = SystemInfo.supportsVibration;
            systemMemorySize = SystemInfo.systemMemorySize;
        }
    }

    public void LogSystemInfo()
    {
        // Timing starts before the record is built, so optTime covers reading SystemInfo plus JSON
        // serialization; a start of 12.40 s and a finish of 12.43 s give 0.03.
        float t = Time.realtimeSinceStartup;

        SystemInfoRec rec = new SystemInfoRec();
        rec.Init();
        string desc = JsonUtility.ToJson(rec);

        // The JSON goes in s1, and n1 to n4 stay 0.
        Log(LA_SystemInfo, Time.realtimeSinceStartup - t, 0, 0, 0, 0, desc);
    }

    #endregion

    #region Mem Info
    /// <summary>
    /// Snapshot of the elapsed time, the model total, and Mono and total memory in MB; the memory
    /// fields are longs here, while the base row stores uint.
    /// </summary>
    public struct MemInfoRec
    {
        public float time;
        public int modelCnt;
        public long mono;
        public long total;

        public void Init()
        {
            time = Time.realtimeSinceStartup;
            modelCnt = ModelSetBase.gModelTotal;
            mono = Profiler.GetMonoUsedSize() / gMB;
            total = Profiler.GetTotalAllocatedMemory() / gMB;
        }

        /// <summary>
        /// Gets the resources info.
        /// </summary>
        /// <param name="count">Count.</param>
        /// <param name="size">Size.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        private void GetResourcesInfo<T>(out int count, out long size) where T : UnityEngine.Object
        {
            var objs = Resources.FindObjectsOfTypeAll<T>();
            count = objs.Length;
            size = 0;
            for (int i = 0; i < objs.Length; ++i)
                size += Profiler.GetRuntimeMemorySize(objs[i]);
        }
    }

    public void LogMemInfo()
    {
        float t = Time.realtimeSinceStartup;
        MemInfoRec rec = new MemInfoRec();
        rec.Init();
        string desc = JsonUtility.ToJson(rec);
        // Same timing pattern as LogSystemInfo: optTime is the seconds spent capturing and
        // serializing.
        Log(LA_MemInfo, Time.realtimeSinceStartup - t, 0, 0, 0, 0, desc);
    }
    #endregion

    #region record hideflags is not normal tran

    /// <summary>
    /// [Serializable] lets JsonUtility write GoRec entries inside the gos list; without it those
    /// elements are left out of the JSON.
    /// </summary>
    [Serializable]
    public struct GoRec
    {
        public int instId;
        public string name;
    }

    /// <summary>
    /// Lists root Transforms that have any hide flag set, as pairs of instance id and name.
    /// </summary>
    public struct HideRootGoInfoRec
    {
        public List<GoRec> gos;

        static Predicate<Transform> gbx;
        static Predicate<Transform> gby;

        public void Init()
        {
            // FindObjectsOfTypeAll also returns hidden objects and assets, not only scene objects;
            // the parent == null filter keeps roots only.
            Transform[] all = Array.FindAll(Resources.FindObjectsOfTypeAll<Transform>(), x => x.parent == null);
            // hideFlags != 0 keeps any non-default flag, so a root with HideFlags.DontSave stays
            // and one with HideFlags.None is dropped.
            Transform[] unNormals = Array.FindAll(all, x => x.hideFlags != 0);
            // A new list is made on each call, so gos holds only this scan's results and
            // serializes as an empty array when nothing matches.
            gos = new List<GoRec>();

            for (int i = 0, imax = unNormals.Length; i < imax; ++i)
            {
                Transform it = unNormals[i];
                GoRec rec = new GoRec();
                rec.instId = it.GetInstanceID();
                rec.name = it.name;
                gos.Add(rec);
            }
        }
    }

    public void LogHideRootGoInfo()
    {
        float t = Time.realtimeSinceStartup;

        HideRootGoInfoRec rec = new HideRootGoInfoRec();
        rec.Init();
        string desc = JsonUtility.ToJson(rec);

        Log(LA_HideRootGoInfo, Time.realtimeSinceStartup - t, 0, 0, 0, 0, desc);
    }

    #endregion

    #region READ Tester
    public void LogResPoolInfo()
    {
        float t = Time.realtimeSinceStartup;

        ResPoolInfoRec rec = new ResPoolInfoRec();
        rec.Init();
        string desc = JsonUtility.ToJson(rec);

        Log(LA_ResPoolInfo, Time.realtimeSinceStartup - t, 0, 0, 0, 0, desc);
    }

    public struct ResPoolInfoRec
    {
        public int textCount;
        public int acCount;
        public int animCount;
        public int matCount;
        public int goCount;
        public int originActorCount;
        public int actorBodyCount;
        public int dropItemCount;
        public int particlesCount;

        public void Init()
        {

        }
    }
    #endregion

    #region GLog
    public void LogClearAppUnvalidRef()
    {
        // optTime is how long App.ClearAppUnvalidRef(true) took; no numbers or strings are
        // attached.
        float t = Time.realtimeSinceStartup;
        App.ClearAppUnvalidRef(true);
        Log(LA_ClearAppUnvalidRef, Time.realtimeSinceStartup - t);
    }

    public void LogGC()
    {
        // The timed span covers the Lua full collection, the managed collection and the wait for
        // finalizers, so optTime is the total blocking time of all three.
        float t = Time.realtimeSinceStartup;
        XLuaService.FullGC();
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Log(LA_GC, Time.realtimeSinceStartup - t);
    }
    #endregion

    #region Bug LOG
    /// <summary>
    /// Writes the severity as n1 and the message as s1, with optTime 0; an error message, for
    /// example, is logged with n1 = 3.
    /// </summary>
    public void LogBug(BugLogType type, string log)
    {
        Log(LA_BugLOG, 0, (int)type, 0, 0, 0, log);
    }

    public static BugLogType ToBugLogType(LogType type)
    {
        BugLogType t = BugLogType.info;
        switch (type)
        {
            case LogType.Log: t = BugLogType.info; break;
            case LogType.Warning: t = BugLogType.warning; break;
            case LogType.Assert: t = BugLogType.assert; break;
            case LogType.Error: t = BugLogType.error; break;
            case LogType.Exception: t = BugLogType.exception; break;
            // Unity's five LogType values map one to one; any other value falls back to info.
            default: t = BugLogType.info; break;
        }
        return t;
    }
    #endregion

    /// <summary>
    /// The state value lands in n1, with optTime 0.
    /// </summary>
    public static void LogChangeGameState(int state)
    {
        Log(LA_ChangeGameState, 0, state);
    }

    /// <summary>
    /// Window events share one action id. n1 tells them apart (1 open, 2 close, 3 destroy), n2 is
    /// the window id and s1 the path.
    /// </summary>
    private static void LogWindow(int action, int winId, string path)
    {
        Log(LA_Window, 0, action, winId, 0, 0, path);
    }

    public static void LogOpenWindow(int winId, string path)
    {
        LogWindow(1, winId, path);
    }

    public static void LogCloseWindow(int winId, string path)
    {
        LogWindow(2, winId, path);
    }

    public static void LogDestroyWindow(int winId, string path)
    {
        LogWindow(3, winId, path);
    }

    #region Log Click
    /// <summary>
    /// widgetId, memId and datumId fill n1 to n3, n4 stays 0, and datumUid goes in s1.
    /// </summary>
    public static void LogClick(int widgetId, int memId, int datumId, string datumUid)
    {
        Log(LA_Click, 0, widgetId, memId, datumId, 0, datumUid);
    }
    #endregion

    #region Log EnterMap
    public static void LogEnterMap(int mapId, int state, MapModelBase map)
    {
        // With a map, its three level resource names fill s1 to s3; without one, only the map id
        // and state are written and the strings stay null.
        if (map != null)
            Log(LA_EnterMap, 0, mapId, state, 0, 0, map.levelRes, map.levelLocalStoryRes, map.levelAdditiveRes);
        else
            Log(LA_EnterMap, 0, mapId, state);
    }
    #endregion

    #region story
    /// <summary>
    /// n1 is 1 for load and 2 for unload, and the scene name goes in s1.
    /// </summary>
    private static void LogStory(int action, string sceneName)
    {
        Log(LA_Story, 0, action, 0, 0, 0, sceneName);
    }

    public static void LogLoadStory(string sceneName)
    {
        LogStory(1, sceneName);
    }

    public static void LogUnloadStory(string sceneName)
    {
        LogStory(2, sceneName);
    }
    #endregion

    #region LogRole
    /// <summary>
    /// n1 is 1 for create and 2 for delete, and the role uid goes in s1.
    /// </summary>
    private static void LogRole(int action, string uid)
    {
        Log(LA_Role, 0, action, 0, 0, 0, uid);
    }

    public static void LogCreateRole(string uid)
    {
        LogRole(1, uid);
    }

    public static void LogDeleteRole(string uid)
    {
        LogRole(2, uid);
    }
    #endregion

    /// <summary>
    /// Typed counterpart of one row, with field names following the 24 table columns in order; time
    /// is a long here, while the array stores a DateTime.
    /// </summary>
    public struct LogRecord
    {
        public long time;
        public float optTime;
        public string device;
        public string deviceUid;
        public string os;
        public string cpuIf;
        public string gpuIf;
        public string graphicsVer;
        public uint mem;
        public uint mem_mono;
        public uint mem_alloc;
        public uint gmem;
        public uint gmem_alloc;
        public float cpu;
        public float fps;
        public int actionId;
        public int n1;
        public int n2;
        public int n3;
        public int n4;
        public string s1;
        public string s2;
        public string s3;
        public string s4;
    }
}
