/*
 * Drives the game's front-end flow (idle, splash, version check, first launch, login, server
 * selection, role creation or selection, in game) through one static finite state machine held by
 * a Unity singleton exposed to Lua. MakeFSM, run from Awake, registers every state with the
 * transition codes it accepts and its enter and leave handlers. The public methods such as Login,
 * SelectRole or EnterGame each fire one transition code. The handlers open and close UI windows by
 * id, start scene loads and hook SDK callbacks. Window closes are deferred one frame so a window
 * reopened by the next state survives. Leaving the game back to login or role selection runs
 * coroutines that log out, clear the map and walk the machine through Login and LoginSuccess while
 * feeding the loading bar.
 */
using SLua;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

[CustomLuaClass]
public class GameStateService : Singleton<GameStateService>
{
    #region 接口
    // 状态接口
    public const int State_Idle = 1;            // 静止
    public const int State_SplashScreen = 2;    // 闪屏
    public const int State_VerChecking = 3;     // 版本检测
    public const int State_FirstGame = 4;       // 第一次启动游戏
    public const int State_Logging = 5;         // 登陆中
    public const int State_SerSelecting = 6;    // 选择服务器
    public const int State_RoleCreating = 7;    // 角色创建
    public const int State_RoleSelecting = 8;   // 角色选择
    public const int State_InGame = 9;          // 游戏中  

    // 状态转换
    private const int Trans_LaunchGame = 10;
    /// <summary>
    /// Every state that accepts a given code maps it to the same target: Trans_Login always leads
    /// to State_Logging, Trans_LoginSuccess to State_SerSelecting, Trans_SelectServer to
    /// State_SerSelecting, and so on.
    /// </summary>
    private const int Trans_CheckVer = 20;
    private const int Trans_CheckFirst = 30;
    private const int Trans_Login = 40;
    private const int Trans_LoginSuccess = 50;
    private const int Trans_SelectServer = 60;
    private const int Trans_CreateRole = 70;
    private const int Trans_SelectRole = 80;
    private const int Trans_EnterGame = 90;

    /// <summary>
    /// Static delegates for outside listeners (Lua included), called with the state ID on every
    /// enter and leave; ClearUnvalidRef prunes them.
    /// </summary>
    public static Action<int> enterState;
    public static Action<int> leaveState;

    public static int currState
    {
        // 0 matches no State_ constant, so every isX property below reads false while the machine
        // has no current state.
        get { return gFSM != null ? gFSM.CurrentStateID : 0; }
    }
    public static bool isRoleCreating
    {
        get { return currState == State_RoleCreating; }
    }

    public static bool isRoleSelecting
    {
        get { return currState == State_RoleSelecting; }
    }

    public static bool isSelRoleState
    {
        get { return isRoleCreating || isRoleSelecting; }
    }

    public static bool isInGame
    {
        get { return currState == State_InGame; }
    }

    #endregion 接口

    #region FSM

    #region Func

    // 构造状态机
    private static void MakeFSM()
    {
        // Each state accepts only the codes added to it. For example, Trans_EnterGame is
        // registered only on the two role states, so EnterGame does nothing useful from server
        // selection.
        gFSM.printDebug = false;

        FSMState curState = null;

        // 静止
        curState = new FSMState(State_Idle);
        // Idle accepts the version check directly as well, so CheckVersion can skip the splash
        // screen.
        curState.AddTransition(Trans_LaunchGame, State_SplashScreen);
        curState.AddTransition(Trans_CheckVer, State_VerChecking);
        curState.EnterState += OnEnterIdle;
        curState.LeaveState += OnLeaveIdle;
        gFSM.AddState(curState);

        // 闪屏
        curState = new FSMState(State_SplashScreen);
        curState.AddTransition(Trans_CheckVer, State_VerChecking);
        curState.EnterState += OnEnterSplashScreen;
        curState.LeaveState += OnLeaveSplashScreen;
        gFSM.AddState(curState);

        // 版本检测
        curState = new FSMState(State_VerChecking);
        curState.AddTransition(Trans_CheckFirst, State_FirstGame);
        curState.AddTransition(Trans_Login, State_Logging);
        // Version checking can jump straight to server selection, bypassing the Logging state.
        curState.AddTransition(Trans_LoginSuccess, State_SerSelecting);
        curState.EnterState += OnEnterVerChecking;
        curState.LeaveState += OnLeaveVerChecking;
        gFSM.AddState(curState);

        // 第一次启动游戏
        curState = new FSMState(State_FirstGame);
        curState.AddTransition(Trans_Login, State_Logging);
        curState.AddTransition(Trans_LoginSuccess, State_SerSelecting);
        curState.EnterState += OnEnterFirstGame;
        curState.LeaveState += OnLeaveFirstGame;
        gFSM.AddState(curState);

        // 登录中
        curState = new FSMState(State_Logging);
        curState.AddTransition(Trans_LoginSuccess, State_SerSelecting);
        curState.EnterState += OnEnterLogging;
        curState.LeaveState += OnLeaveLogging;
        gFSM.AddState(curState);

        // 选择服务器
        curState = new FSMState(State_SerSelecting);
        curState.AddTransition(Trans_Login, State_Logging);
        curState.AddTransition(Trans_CreateRole, State_RoleCreating);
        curState.AddTransition(Trans_SelectRole, State_RoleSelecting);
        curState.EnterState += OnEnterSerSelecting;
        curState.LeaveState += OnLeaveSerSelecting;
        gFSM.AddState(curState);

        // 角色创建
        curState = new FSMState(State_RoleCreating);
        curState.AddTransition(Trans_EnterGame, State_InGame);
        curState.AddTransition(Trans_SelectServer, State_SerSelecting);
        curState.AddTransition(Trans_SelectRole, State_RoleSelecting);
        curState.EnterState += OnEnterRoleCreating;
        curState.LeaveState += OnLeaveRoleCreating;
        gFSM.AddState(curState);

        // 角色选择
        curState = new FSMState(State_RoleSelecting);
        curState.AddTransition(Trans_EnterGame, State_InGame);
        curState.AddTransition(Trans_SelectServer, State_SerSelecting);
        curState.AddTransition(Trans_CreateRole, State_RoleCreating);
        curState.EnterState += OnEnterRoleSelecting;
        curState.LeaveState += OnLeaveRoleSelecting;
        gFSM.AddState(curState);

        // 游戏中
        curState = new FSMState(State_InGame);
        // From in game the only exits are login, server selection and role selection;
        // Trans_CreateRole is not registered here.
        curState.AddTransition(Trans_Login, State_Logging);
        curState.AddTransition(Trans_SelectServer, State_SerSelecting);
        curState.AddTransition(Trans_SelectRole, State_RoleSelecting);
        curState.EnterState += OnEnterInGame;
        curState.LeaveState += OnLeaveInGame;
        gFSM.AddState(curState);

        // These machine-wide handlers are attached once, in addition to each state's own enter and
        // leave handlers.
        gFSM.EnterState += OnEnterState;
        gFSM.LeaveState += OnLeaveState;
    }

    #endregion FSM

    #region Window

    /// <summary>
    /// Holds the list handed to CloseWindowsCo during the frame it waits, or null when nothing is
    /// pending. Only the list from the most recent CloseWinDelay call is tracked.
    /// </summary>
    private static List<int> gDelayCloseWins;

    public static WindowModel OpenWin(int winId)
    {
        if (gDelayCloseWins != null)
    {
            // Pulling the id out of the pending list stops a deferred close from shutting the
            // window that is being opened now.
            gDelayCloseWins.RemoveAll(x => x == winId);
        }

        WindowModel win = UIService.FindWindow(winId);
        // An already opened window is reused rather than opened twice; either way the caller gets
        // the window model back.
        if (win == null || !win.isOpened)
        {
            win = UIService.OpenWin(winId);
        }

        return win;
    }

    public static void CloseWin(int winId)
    {
        if (gDelayCloseWins != null)
        {
            gDelayCloseWins.RemoveAll(x => x == winId);
        }

        UIService.CloseWindow(winId);
    }

    /// <summary>
    /// Waits one frame before closing, so any OpenWin or CloseWin made in between edits the same
    /// list object. For example, leaving server selection queues 9000000, 9000001, 9000003 and
    /// 9000004. If OpenWin(9000000) runs before the next frame, only the other three are closed.
    /// </summary>
    private static IEnumerator CloseWindowsCo(List<int> winIds, bool clear, Action cb)
    {
        gDelayCloseWins = winIds;
        yield return null;

        // Only OnLeaveInGame passes clear as true, selecting ClearWindows over CloseWindows.
        if (clear)
        {
            UIService.ClearWindows(winIds);
        }
        else
        {
            UIService.CloseWindows(winIds);
        }
        // Reset after closing so later OpenWin and CloseWin calls stop editing a list that has
        // already been processed.
        gDelayCloseWins = null;

        if (cb != null)
        {
            cb();
        }
    }

    /// <summary>
    /// Static code cannot own a coroutine, so it runs on the singleton instance.
    /// </summary>
    private static void CloseWinDelay(List<int> wins, bool clear, Action cb)
    {
        instance.StartCoroutine(CloseWindowsCo(wins, clear, cb));
    }

    #endregion Window

    #region LoadScene

    private const string gBlank = "Blank";

    private static IEnumerator LoadBlankSceneCo()
    {
        // Both entering server selection and leaving the game start this coroutine; a call made
        // while one is running exits at once.
        if (gLoading)
        {
            yield break;
        }

        gLoading = true;
        Scene scene = SceneManager.GetSceneByName(gBlank);
        // There are three cases. If the blank scene is not loaded, load it alone. If it is loaded
        // and other scenes are open too, wait for the level unload and then reload it alone. If it
        // is the only scene, nothing is done.
        if (!scene.isLoaded)
        {
            // 未加载
            SceneManager.LoadScene(gBlank, LoadSceneMode.Single);
        }
        else if (SceneManager.sceneCount > 1)
        {
            // 已加载，且空闲中
            yield return ResourcesService.UnloadLevelAsync(null);
            SceneManager.LoadScene(gBlank, LoadSceneMode.Single);
        }
        gLoading = false;
    }

    #endregion LoadScene

    // 各个状态

    #region Idle 静止

    private static void OnEnterIdle(FSMState state)
    {
    }

    private static void OnLeaveIdle(FSMState state)
    {
    }

    #endregion Idle 静止

    #region SplashScreen 闪屏

    private static void OnEnterSplashScreen(FSMState state)
    {
        // The matching close in OnLeaveSplashScreen is deferred one frame.
        OpenWin(9000008);
    }

    private static void OnLeaveSplashScreen(FSMState state)
    {
        CloseWinDelay(new List<int> { 9000008 }, false, null);
    }

    #endregion SplashScreen 闪屏

    #region VerChecking 版本检测

    /// <summary>
    /// gUpdateAtlasABIs is first passed to DecAssetBundles and then to Load for the atlas prefab.
    /// The view is registered with LanguageService only when the prefab loads; otherwise
    /// gUpdateAtlasView keeps whatever it held before.
    /// </summary>
    private static void OnEnterVerChecking(FSMState state)
    {
        // 加载资源更新图集
        ResourcesService.DecAssetBundles(gUpdateAtlasABIs);
        {
            GameObject go = ResourcesService.Load<GameObject>("AtlasPrefab/Update", gUpdateAtlasABIs, false);
            if (go != null)
            {
                gUpdateAtlasView = go.GetComponent<UIAtlasLanguageView>();
                LanguageService.AddLanguageView(gUpdateAtlasView);
            }
        }

        OpenWin(9000007);
        // HideSplash is called one frame after the version window opens.
        instance.StartCoroutine(HideSplashCo());
    }

    private static IEnumerator HideSplashCo()
    {
        yield return null;
        ISDKInterface.instance.HideSplash();
    }

    private static void OnLeaveVerChecking(FSMState state)
    {
        // Closes 9000009 as well as the 9000007 opened on entry.
        List<int> wins = new List<int> { 9000007, 9000009 };
        CloseWinDelay(wins, false, () =>
        {
        });
    }

    #endregion VerChecking 版本检测

    #region FirstGame 第一次启动游戏

    /// <summary>
    /// Leaving this state closes nothing, so both windows stay up. The Logging state's
    /// OpenWin(9000000) then reuses the open window instead of opening a second one.
    /// </summary>
    private static void OnEnterFirstGame(FSMState state)
    {
        OpenWin(9000000);
        OpenWin(9000012);
    }

    private static void OnLeaveFirstGame(FSMState state)
    {
    }

    #endregion FirstGame 第一次启动游戏

    #region Logging 登陆中

    private static void OnEnterLogging(FSMState state)
    {
        // LogOutCB also calls this handler directly while already in Logging, which re-registers
        // the callbacks and restarts the SDK login.
        ISDKInterface.instance.QueryIMEI();

        // The account is created only once and kept across later logins. OnLoginCallBack and
        // SelectRoleAuto dereference it without a null check, so this state must be entered first.
        if (account == null)
        {
            account = new CharacterAccountModel();
        }

        GameService.GotoLogin();
        OpenWin(9000000);
        DebugerService.Tick("OpenLoginMainWin", 0);

        // Plain assignment replaces any earlier callbacks instead of adding to them.
        ISDKInterface.instance.loginCallback = OnLoginCallBack;
        ISDKInterface.instance.pressGobackKeyCallback = OnGobackCallBack;
        ISDKInterface.instance.Login();
    }

    private static void OnLeaveLogging(FSMState state)
    {
    }

    #endregion Logging 登陆中

    #region SerSelecting 选择服务器

    /// <summary>
    /// Called by name through InvokeRepeating, so the method name must match the string in
    /// OnEnterSerSelecting and OnLeaveSerSelecting.
    /// </summary>
    private void RequestGetServerList()
    {
        AccountFacade.GetServerList();
    }

    private static void OnEnterSerSelecting(FSMState state)
    {
        // Cancelling first keeps a repeated entry from stacking a second timer. The server list is
        // then requested with no delay and every 30 seconds until OnLeaveSerSelecting cancels it.
        instance.CancelInvoke("RequestGetServerList");
        instance.InvokeRepeating("RequestGetServerList", 0f, 30f);

        ZoneService.ClearActor();
        instance.StartCoroutine(LoadBlankSceneCo());
        DebugerService.Tick("LoadBlankScene", 0);

        // Any earlier LoginScenes object is destroyed, so only one lives under the singleton's
        // transform.
        if (gloginscenes != null)
        {
            Destroy(gloginscenes.gameObject);
        }

        gloginscenes = ResourcesService.LoadAndInstance<LoginScenes>(
            "SystemPrefab/LoginScenes",
            instance.transform,
            null);

        // The role states' leave handlers close nothing, so their windows are closed here when the
        // flow comes back to server selection.
        CloseWin(9000005);
        CloseWin(9000006);
        OpenWin(9000000);
        DebugerService.Tick("OpenLoginMainWin", 0);
        OpenWin(9000003);
        DebugerService.Tick("OpenServerWin", 0);
    }

    private static void OnLeaveSerSelecting(FSMState state)
    {
        List<int> wins = new List<int> {
            9000000,
            9000001,
            9000003,
            9000004 };

        CloseWinDelay(wins, false, null);

        instance.CancelInvoke("RequestGetServerList");
    }

    #endregion SerSelecting 选择服务器

    #region RoleCreating 角色创建

    private static void OnEnterRoleCreating(FSMState state)
    {
        // The two role states swap 9000005 and 9000006: each closes the other state's window,
        // opens its own and sends it to the bottom.
        CloseWin(9000006);
        WindowModel win = OpenWin(9000005);
        win.SendToBottom();
    }

    private static void OnLeaveRoleCreating(FSMState state)
    {
    }

    #endregion RoleCreating 角色创建

    #region RoleSelecting 角色选择

    private static void OnEnterRoleSelecting(FSMState state)
    {
        CloseWin(9000005);
        WindowModel win = OpenWin(9000006);
        win.SendToBottom();
    }

    private static void OnLeaveRoleSelecting(FSMState state)
    {
    }

    #endregion RoleSelecting 角色选择

    #region InGame 游戏中

    private static void OnEnterInGame(FSMState state)
    {
        // Stays true until GameService raises onEnterGameEvts, which runs OnEnterGameEvt.
        isGameEntering = true;
    }

    private static void OnLeaveInGame(FSMState state)
    {
        // Every open window is gathered, and all of them except the test window and 9900003 are
        // cleared one frame later. List.Remove drops the first match and does nothing if the id is
        // absent.
        instance.StartCoroutine(LoadBlankSceneCo());

        // 清除其他界面
        List<int> wins = UIService.GetAllWindows();

        wins.Remove(Singleton<UIDefCfg>.instance.testWinId);
        wins.Remove(9900003);
        CloseWinDelay(wins, true, null);
    }

    #endregion InGame 游戏中

    #region Sys

    private static void OnEnterState(FSMState state)
    {
        // Entering runs in this order: log, the enterState listeners, App, then LogService.
        Debug.Log("EnterGameState: " + state.ID);

        if (enterState != null)
        {
            enterState(state.ID);
        }

        // 通知App
        App.BroadcastEnterGameState(state.ID);

        // 记录日志
        LogService.LogChangeGameState(state.ID);
    }

    /// <summary>
    /// On leave, App is told before the leaveState listeners, the reverse of the enter order.
    /// </summary>
    private static void OnLeaveState(FSMState state)
    {
        // 通知App
        App.BroadcastLeaveGameState(state.ID);

        if (leaveState != null)
        {
            leaveState(state.ID);
        }
    }

    #endregion Sys

    #endregion FSM

    #region Event

    /// <summary>
    /// Builds the machine and subscribes to SDK and GameService events; OnDestroy removes the same
    /// three handlers.
    /// </summary>
    private void Awake()
    {
        MakeFSM();
        ISDKInterface.instance.logoutCallback += LogOutCB;
        ISDKInterface.instance.onSwitchAccount += OnSwitchAccount;
        GameService.onEnterGameEvts += OnEnterGameEvt;
    }

    private void OnDestroy()
    {
        ISDKInterface.instance.logoutCallback -= LogOutCB;
        ISDKInterface.instance.onSwitchAccount -= OnSwitchAccount;
        GameService.onEnterGameEvts -= OnEnterGameEvt;
    }

    private void LogOutCB()
    {
        // If the state is already Logging, only the login step is rerun. From any other state,
        // ReturnToLogin is asked to call Login once it has finished. From idle, splash, version
        // check or first launch, ReturnToLogin ignores the request, so the callback never runs.
        if (gFSM != null && gFSM.CurrentStateID == State_Logging)
        {
            OnEnterLogging(gFSM.CurrentState);
        }
        else
        {
            ReturnToLogin(false, () =>
            {
                Login();
            });
        }
    }

    private void OnEnterGameEvt()
    {
        isGameEntering = false;
    }

    private void onLaunchCfgLoaded()
    {
        // The version check starts only when App.isGame is true.
        if (App.isGame)
        {
            CheckVersion();
        }
    }

    #endregion Event

    #region WaiBu

    public static bool isGameEntering = false;
    public static CharacterAccountModel account { get; private set; }
    /// <summary>
    /// Null until an account exists and while it has no current server.
    /// </summary>
    public static ServerInfo serverInfo
    {
        get
        {
            return account != null ? account.CurPlayServ : null;
        }
    }

    public static LoginScenes gloginscenes { get; private set; }

    #endregion WaiBu

    // 数据
    private static FSMSystem gFSM = new FSMSystem();
    public static string selectRoleUid { get; private set; }
    /// <summary>
    /// Guard flag for LoadBlankSceneCo; it is cleared at the end of every run, including runs that
    /// load nothing.
    /// </summary>
    private static bool gLoading = false;
    private static UIAtlasLanguageView gUpdateAtlasView;
    /// <summary>
    /// Shared asset bundle list used for the update atlas on every entry into version checking.
    /// </summary>
    private static List<AssetBundleInfo> gUpdateAtlasABIs = new List<AssetBundleInfo>();

    public static void SetSelectRoleUid(string value)
    {
        selectRoleUid = value;
    }

    /// <summary>
    /// Only Idle registers Trans_LaunchGame.
    /// </summary>
    public static void LaunchGame()
    {
        gFSM.PerformTransition(Trans_LaunchGame);
    }

    /// <summary>
    /// Accepted from Idle and SplashScreen.
    /// </summary>
    public static void CheckVersion()
    {
        gFSM.PerformTransition(Trans_CheckVer);
    }

    private void ReLogin()
    {
        ISDKInterface.instance.Login();
    }

    /// <summary>
    /// 账号失效（别的手机登陆账号）
    /// </summary>
    public static void OnSwitchAccount(int errorCode, string playerId, string channelId, string playerToken, string agent, string gameId)
    {

        // On success the client returns toward login first and then stores the new token on the
        // account. From in game, ReturnToLogin only starts a coroutine, so OnAuthSucceed runs
        // before that return finishes.
        if (errorCode == Formula.FMA_ERROR_CODE_SUCCESS)
        {
            ReturnToLogin(false);
            AccountFacade.SetGameId(gameId);

            if (account != null)
            {
                account.OnAuthSucceed(playerToken, 9999999999L, playerId, channelId);
            }
        }
        else
        {
            if (account != null)
            {
                // On failure the auth parameters are cleared to empty strings and the auth error
                // event is raised.
                account.SetAuthParams(string.Empty, string.Empty);
            }

            EventService.NotifyError(EventService.ASResponseEvents.OnAuthErrorEvt, errorCode, string.Empty, null);
        }
    }
    /// <summary>
    /// sdk登陆回调
    /// </summary>
    private static void OnLoginCallBack(int errorCode, string playerId, string channelId, string playerToken, string agent, string gameId)
    {
        // The LoginSuccess transition comes before the token is stored, so the server selection
        // enter handler runs first.
        if (errorCode.Equals(Formula.FMA_ERROR_CODE_SUCCESS))
        {
            LoginSuccess();
            AccountFacade.SetGameId(gameId);
            account.OnAuthSucceed(playerToken, 9999999999L, playerId, channelId);
        }
        else
        {
            // On failure the SDK login is restarted at once, before the auth parameters are
            // cleared and the error is reported.
            ISDKInterface.instance.Login();

            account.SetAuthParams(string.Empty, string.Empty);
            EventService.NotifyError(EventService.ASResponseEvents.OnAuthErrorEvt, errorCode, string.Empty, null);
        }
    }
    /// <summary>
    /// 程序返回按钮回调
    /// </summary>
    private static void OnGobackCallBack()
    {
        App.QueryQuit();
    }
    public static void CheckFirst()
    {
        // When AppDebugSetting.instance exists, its flag replaces both settings. For example, a
        // first launch with AppSetting enabled but the debug flag false gives b = false and goes
        // to Login.
        bool b = AppSetting.showFirstLaunchGame && LocalDataService.IsFirstLanuchGame();
        if (AppDebugSetting.instance != null)
        {
            b = AppDebugSetting.instance.showFirstLaunchGame;
        }

        if (b)
        {
            gFSM.PerformTransition(Trans_CheckFirst);
        }
        else
        {
            Login();
        }
    }

    public static void Login()
    {
        gFSM.PerformTransition(Trans_Login);
    }

    public static void LoginSuccess()
    {
        gFSM.PerformTransition(Trans_LoginSuccess);
    }

    public static void SelectRoleAuto(Action cb = null)
    {
        // The role list query is asynchronous; once it answers, the code moves to selection if a
        // role exists and to creation otherwise, and then calls cb after either transition.
        account.QueryRoleList(() =>
        {
            if (account.haveRole)
            {
                SelectRole();
            }
            else
            {
                CreateRole();
            }

            if (cb != null) cb();
        });
    }

    public static void ReturnFromCreateRole()
    {
        // Backing out of role creation returns to the role list when roles exist; otherwise it
        // goes to server selection.
        if (account.haveRole)
        {
            SelectRole();
        }
        else
        {
            SelectServer();
        }
    }

    public static void SelectRole()
    {
        gFSM.PerformTransition(Trans_SelectRole);
    }

    public static void CreateRole()
    {
        gFSM.PerformTransition(Trans_CreateRole);
    }

    public static void SelectServer()
    {
        gFSM.PerformTransition(Trans_SelectServer);
    }

    public static void EnterGame()
    {
        gFSM.PerformTransition(Trans_EnterGame);
    }

    public static void Reconnected()
    {
        account.Reconnected();
    }

    public static void ReturnToLogin(bool isKickOrDisconnect, Action finishedCB = null)
    {
        UnityEngine.Debug.Log("ReturnToLogin");

        // isKickOrDisconnect is used only by the in-game path.
        switch (currState)
        {
            // Login and server selection need no transition; the callback runs at once.
            case State_Logging:
                if (finishedCB != null) finishedCB();
                break;
            case State_SerSelecting:
                if (finishedCB != null) finishedCB();
                break;
            // The role states go back to server selection synchronously before the callback.
            case State_RoleCreating:
                SelectServer();
                if (finishedCB != null) finishedCB();
                break;
            case State_RoleSelecting:
                SelectServer();
                if (finishedCB != null) finishedCB();
                break;
            // From in game the return is asynchronous, and finishedCB runs near the end of
            // ReturnToLoginCo.
            case State_InGame:
                instance.StartCoroutine(ReturnToLoginCo(isKickOrDisconnect, finishedCB));
                break;
            // Idle, splash, version check and first launch do nothing, and finishedCB is never
            // called.
            default:
                break;
        }
    }

    private static IEnumerator LogoutCo(bool isKickOrDisconnect)
    {
        // Commands and actors are cleared in every case; the logout RPC is sent only for a
        // voluntary return.
        CmdService.ClearCmds();
        ZoneService.ClearActor();

        if (!isKickOrDisconnect)
        {
            bool called = false;
            bool succ = false;

            GameFacade.Logout(new RPCResponseHandle((int erro, List<string> args) =>
            {
                called = true;
                succ = erro == 0;

                UnityEngine.Debug.LogFormat("Logouted: {0}", erro);
            }));

            float t = Time.realtimeSinceStartup;

            // Waits until the RPC answers or 3 seconds of real time pass, whichever comes first,
            // adding 0.05 progress each frame. Real time keeps the limit independent of the time
            // scale.
            while (!called && Time.realtimeSinceStartup - t < 3f)
            {
                LoadingService.AddProgress(0.05f);
                yield return null;
            }
        }

        // Runs whether the logout answered, timed out or was skipped.
        Singleton<NetService>.instance.DestroyRealRequesters();
    }

    private static IEnumerator ReturnToLoginCo(bool isKickOrDisconnect, Action finishedCB = null)
    {
        // Steps, each a frame apart: logout, clear the map, broadcast to App, then Login and
        // LoginSuccess, which carry the machine from InGame through Logging (running
        // OnEnterLogging) to server selection, and then finishedCB.
        LoadingService.BeginLoading();
        UIDefWinService.OpenMapTransWin(GameService.currMap, ZoneObjectService.selfLevel);
        DebugerService.BeginTick(0);
        yield return null;

        // The rate pushed here is popped right after LogoutCo.
        LoadingService.PushRate(0.1f, null);
        {
            yield return LogoutCo(isKickOrDisconnect);
        }
        LoadingService.PopRate();
        yield return null;

        yield return MapLoader.ClearOldMapCo();
        DebugerService.Tick("ClearOldMap", 0);
        LoadingService.AddProgress(0.1f);
        yield return null;

        yield return App.BroadcastReturnToLogin();
        DebugerService.Tick("BroadcastReturnToLogin", 0);
        LoadingService.AddProgress(0.1f);
        yield return null;

        Login();
        DebugerService.Tick("Login", 0);
        LoadingService.AddProgress(0.3f);
        yield return null;

        LoginSuccess();
        DebugerService.Tick("LoginSuccess1", 0);
        LoadingService.AddProgress(0.3f);
        yield return null;
        DebugerService.Tick("LoginSuccess2", 0);

        if (finishedCB != null)
        {
            finishedCB();
        }
        DebugerService.Tick("LoginSuccess3", 0);
        LoadingService.AddProgress(0.1f);
        yield return null;
        DebugerService.Tick("LoginSuccess4", 0);

        yield return null;
        LoadingService.AddProgress(0.1f);
        LoadingService.EndLoading();
        // The map transition window closes only after three more frames.
        yield return null;
        yield return null;
        yield return null;
        DebugerService.Tick("Finished ReturnToLoginCo", 0);
        UIDefWinService.CloseMapTransWin();
    }

    public static void ReturnToSelectRoleFromEnterGame()
    {
        UnityEngine.Debug.Log("ReturnToSelectRoleFromEnterGame");
        instance.StartCoroutine(ReturnToSelectRoleFromEnterGameCo());
    }

    private static IEnumerator ReturnToSelectRoleFromEnterGameCo()
    {
        // Returns from the game to the role screens by logging back into the game server instead
        // of going through the SDK login. The loading rates are pushed and popped in pairs (0.5
        // and 0.3, then 0.7, then 1), and every push has a pop.
        LoadingService.BeginLoading();
        UIDefWinService.OpenMapTransWin(GameService.currMap, ZoneObjectService.selfLevel);
        DebugerService.BeginTick(0);
        yield return null;
        LoadingService.PushRate(0.5f, null);
        LoadingService.PushRate(0.3f, null);
        yield return LogoutCo(false);
        LoadingService.PopRate();
        yield return null;

        yield return MapLoader.ClearOldMapCo();
        DebugerService.Tick("ClearOldMap", 0);
        LoadingService.AddProgress(0.3f);
        yield return null;

        yield return App.BroadcastReturnToLogin();
        DebugerService.Tick("BroadcastReturnToLogin", 0);
        yield return null;
        LoadingService.PopRate();
        yield return null;

        LoadingService.PushRate(0.7f, null);
        {
            bool cbed = false;
            bool succed = false;
            // The callback sets both flags; the loop below waits for it with no time limit.
            account.GameServLogin(sc =>
            {
                cbed = true;
                succed = sc;
            });

            while (!cbed)
            {
                LoadingService.AddProgress(0.05f);
                yield return null;
            }
            DebugerService.Tick(string.Format("Login {0}", succed), 0);

            LoadingService.PopRate();
            yield return null;
            LoadingService.PushRate(1f, null);

            // On success, SelectRoleAuto moves to role selection or creation. On failure, Login
            // and LoginSuccess fall back to server selection.
            if (succed)
            {
                GameService.GotoLogin();
                LoadingService.AddProgress(0.5f);
                yield return null;

                cbed = false;
                SelectRoleAuto(() =>
                {
                    cbed = true;
                });

                while (!cbed)
                {
                    LoadingService.AddProgress(0.1f);
                    yield return null;
                }
                DebugerService.Tick("SelectRoleAuto", 0);
            }
            else
            {
                Login();
                DebugerService.Tick("Login", 0);
                LoadingService.AddProgress(0.5f);
                yield return null;

                LoginSuccess();
                DebugerService.Tick("LoginSuccess1", 0);
                LoadingService.AddProgress(0.5f);
                yield return null;
                DebugerService.Tick("LoginSuccess2", 0);
            }
        }
        LoadingService.PopRate();
        LoadingService.EndLoading();
        yield return null;
        yield return null;
        yield return null;
        DebugerService.Tick("Finish ReturnToSelectRoleFromEnterGameCo", 0);
        UIDefWinService.CloseMapTransWin();
    }

    #region Ref

    /// <summary>
    /// Each listener delegate is passed through DelegateHelper.ClearNullTarget, and the result is
    /// stored back in place.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        enterState = (Action<int>)DelegateHelper.ClearNullTarget(enterState);
        leaveState = (Action<int>)DelegateHelper.ClearNullTarget(leaveState);
    }

    #endregion Ref
}
