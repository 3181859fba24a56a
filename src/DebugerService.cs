/*
 * Collects runtime diagnostics. In debug mode it attaches an on-screen LogDebuger, writes every
 * Unity log message to a per-launch text file under the persistent data path, and creates a
 * LocalLogTable behind the static table methods. LogCallback is subscribed in Awake and removed in
 * OnDestroy, which also disposes the writer and closes all tables. The static table calls do
 * nothing until Awake has created the table in debug mode. Separate static helpers test layer bits
 * in blockMask and time code sections by id through TickTime.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

public class DebugerService : Singleton<DebugerService>
{
    /// <summary>
    /// Stopwatch keyed by id. Reset marks a start, and each Tick logs seconds since that start (T)
    /// and since the previous Tick (C), both read from realtimeSinceStartup so timeScale has no
    /// effect.
    /// </summary>
    public class TickTime
    {
        public int id;
        public float tick;
        public float lastTick;

        public TickTime(int id)
        {
            this.id = id;
        }

        public void Reset()
        {
            tick = Time.realtimeSinceStartup;
            lastTick = tick;
        }

        public void Tick(string comments)
        {
            float curr = Time.realtimeSinceStartup;
            Debug.LogFormat("{0} (T:{1} C:{2})", comments, curr - tick, curr - lastTick);
            lastTick = curr;
        }
    }

    private LogDebuger mLoger;
    private MemDebuger mMemer;
    private StreamWriter mSW;

    private static ILogTable gLogTable = null;

    public static int blockMask;

    private static List<TickTime> gTicks;

    void Awake()
    {
        // MemDebuger is added in every mode, but LogDebuger, the log file and the table log exist
        // only when AppSetting.debugMode is true.
        if(AppSetting.debugMode)
            mLoger = gameObject.AddComponent<LogDebuger>();

        mMemer = gameObject.AddComponent<MemDebuger>();

        Application.logMessageReceived += LogCallback;

        if (AppSetting.debugMode)
        {
            string fmt = "yyyy_MM_dd__HH_mm_ss";
            // The file name comes from the local time at startup, down to the second, so each
            // launch writes its own file.
            string head = DateTime.Now.ToString(fmt);
            string file = string.Format("{0}/log/{1}.txt", Application.persistentDataPath, head);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            mSW = new StreamWriter(file);
            mSW.AutoFlush = false;
            gLogTable = new LocalLogTable();
        }
    }

    void OnDestroy()
    {
        Application.logMessageReceived -= LogCallback;
        if (mSW != null)
            mSW.Dispose();

        if (gLogTable != null)
            gLogTable.CloseAllTable();
    }

    private void DebugBreadcrumb()
    {
        var mirec = new LogService.MemInfoRec();
        mirec.Init();
        string json = JsonUtility.ToJson(mirec);
        ExceptHandler.LeaveBreadcrumb(string.Format("MemInfo: {0}", json));
    }

    void LogCallback(string condition, string stackTrace, LogType type)
    {
        if (mLoger != null)
            mLoger.LogCallback(condition, stackTrace, type);

        if (mSW != null)
        {
            // Each entry is the log type, the message, the stack trace and a blank separator line,
            // flushed at once so entries reach the file as they arrive.
            mSW.WriteLine(type.ToString());
            mSW.WriteLine(condition);
            mSW.WriteLine(stackTrace);
            mSW.WriteLine();
            mSW.Flush();
        }
    }

    public static void OpenLog()
    {
        Debug.logger.logEnabled = true;
    }

    public static void CloseLog()
    {
        Debug.logger.logEnabled = false;
    }

    public static void NewTable(int tabId, string tabName, params string[] heads)
    {
        if (gLogTable != null)
            gLogTable.NewTable(tabId, tabName, heads);
    }

    public static void Insert(int tabId, params object[] args)
    {
        if (gLogTable != null)
            gLogTable.Insert(tabId, args);
    }

    public static void CloseTable(int tabId)
    {
        if (gLogTable != null)
            gLogTable.CloseTable(tabId);
    }

    /// <summary>
    /// Tests bit number layer of blockMask. Layer 3 checks the value 8, and with the default mask
    /// of 0 no layer is blocked.
    /// </summary>
    public static bool Block(int layer)
    {
        return ((blockMask & (1 << layer)) != 0);
    }

    public static bool NotBlock(int layer)
    {
        return ((blockMask & (1 << layer)) == 0);
    }

    /// <summary>
    /// Creates the tick for id on first use and restarts it on later calls. Tick with an id never
    /// begun here logs nothing.
    /// </summary>
    public static void BeginTick(int id = 0)
    {
        if (gTicks == null)
            gTicks = new List<TickTime>();

        var tick = gTicks.Find(x => x.id == id);
        if (tick == null)
        {
            tick = new TickTime(id);
            gTicks.Add(tick);
        }
        tick.Reset();
    }

    public static void Tick(string comments, int id = 0)
    {
        if (gTicks == null)
            return;

        var tick = gTicks.Find(x => x.id == id);
        if (tick == null)
            return;
        tick.Tick(comments);
    }

    public static void RemoveTick(int id = 0)
    {
        if (gTicks != null)
            gTicks.RemoveAll(x => x.id == id);
    }
}
