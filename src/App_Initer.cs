using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using Debug = UnityEngine.Debug;

public class App_Initer : Singleton<App_Initer>
{
    public App.AppType appType;
    public bool autoTest;
    public bool useCmdLines;
    public string[] cmdLines;
    public bool singleStep;

    private bool mBugReportInited;
    private void InitBugReport(bool strict)
    {
        if(mBugReportInited)
        {
            return;
        }
        if (AppSetting.bugReport || strict)
        {
            Debug.Log("Begin Init Bug reporter!");

            string AppId = string.Empty;
#if UNITY_ANDROID
            AppId = AppSetting.bugRptId_Android;
#elif UNITY_IOS
            AppId = AppSetting.bugRptId_IOS;
#endif
            ExceptHandler.Init(AppId);
            mBugReportInited = true;

            Debug.Log("End Init Bug reporter!");
        }
    }

    IEnumerator Start()
    {
        Debug.Log("Game launched!");

        App.LogMem();

        AppDebugSetting.Init();
        if (ISDKInterface.instance.GetAppSettingFromRemot())
        {
            yield return AppSettingGetter.GetSetting(ISDKInterface.instance.GetEndPoint(), 3);
            if (!string.IsNullOrEmpty(AppSettingGetter.gError))
            {
                InitBugReport(true);

                Debug.LogError(AppSettingGetter.gError);
                ISDKInterface.instance.TerminateGame();
                yield break;
            }
        }

        Debug.Log("Appsetting geted!");

        try
        {
            var appsetStr = ISDKInterface.instance.GetAppSetting();
            AppSetting.LoadSetting(appsetStr);
        }
        catch (Exception e)
        {
            InitBugReport(true);

            Debug.LogException(new Exception(AppSetting.appSettingStr, e));
            ISDKInterface.instance.TerminateGame();
            yield break;
        }

        Debug.Log("Appsetting loaded!");

        InitBugReport(false);
        
        if (useCmdLines)
        {
            CmdLine.gCmdLines = cmdLines;
        }

        AutoTestService.autoTest = autoTest;

        Debug.Log("Begin init game!");
        App.gAppType = appType;
        App.SetSingleStep(singleStep);
        App.Init();

        Debug.Log("End init game!");
    }
}

public class CmdLine
{
    public class CmdParams
    {
        private List<string> mParams;

        public CmdParams(List<string> ps)
        {
            mParams = ps;
        }

        public int count { get { return mParams == null ? 0 : mParams.Count; } }

        public bool isEmpty { get { return mParams == null || mParams.Count == 0; } }

        public T To<T>(int idx, T def = default(T))
        {
            if (mParams == null || idx >= mParams.Count)
            {
                return def;
            }

            return CustConvert.CastTo(mParams[idx], def);
        }
    }

    private static Dictionary<string, Action<CmdParams>> mCmds = new Dictionary<string, Action<CmdParams>>();

    public static string[] gCmdLines;

    private static void ProcessCmdLine()
    {
        var cmdParams = new List<string>();
        Action<CmdParams> callback = null;
        string prev = null;
        var cmds = gCmdLines == null ? Environment.GetCommandLineArgs() : gCmdLines;
        for (int i = 0, cnt = cmds.Length; i < cnt; i++)
        {
            var cmd = cmds[i];
            switch (cmd[0])
            {
                case '/':
                case '-':
                    if (!string.IsNullOrEmpty(prev) && mCmds.TryGetValue(prev.ToLower(), out callback) && callback != null)
                    {
                        try { callback(new CmdParams(cmdParams)); }
                        catch (Exception ex) { UnityEngine.Debug.LogException(ex); }
                    }
                    prev = cmd;
                    callback = null;
                    cmdParams.Clear();
                    break;

                default:
                    cmdParams.Add(cmd);
                    break;
            }
        }

        if (!string.IsNullOrEmpty(prev) && mCmds.TryGetValue(prev.ToLower(), out callback) && callback != null)
        {
            try { callback(new CmdParams(cmdParams)); }
            catch (Exception ex) { UnityEngine.Debug.LogException(ex); }
        }
    }

    public static void AddCmd(string cmd, Action<CmdParams> cmdParser)
    {
        var cmdM = ("-" + cmd).ToLower();
        var cmdS = ("/" + cmd).ToLower();
        if (mCmds.ContainsKey(cmdM))
        {
            UnityEngine.Debug.LogError(string.Format("Cmd {0} is exists!", cmd));
            mCmds.Remove(cmdM);
            mCmds.Remove(cmdS);
        }
        mCmds.Add(cmdM, cmdParser);
        mCmds.Add(cmdS, cmdParser);
    }

    public static void PreProcessCmd()
    {
    }

    public static void ProcessCmd()
    {
    }

    public static void ClearUnvalidRef()
    {
    }
}
