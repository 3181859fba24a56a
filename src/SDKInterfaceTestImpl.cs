/*
 * Implements the SDK interface locally. Login hooks the auth events, and their handlers report the
 * result to SDKCallback as a JSON OnLogin message. Logout calls GameStateService.Login with
 * auto-login off and then sends OnLogout. Most queries return fixed values or only log. The
 * permission query answers one frame later, and the app setting is read from persistentDataPath
 * with a Resources fallback.
 */
using System;
using UnityEngine;

public class SDKInterfaceTestImpl : ISDKInterface
{
    /// <summary>
    /// Set while an OnLogin message is being sent, so a login callback triggered from inside that
    /// send is dropped instead of nesting.
    /// </summary>
    static bool gCallLoginBacking;

    [Serializable]
    class LoginCallBack
    {
        public int code;
        public string player_id, channel_id, player_token;
        public string agent, game_id;
    }

    private void CallLoginBack(int errorCode, string playerId, string channelId, string playerToken,
        string agent, string gameId)
    {
        Debug.LogFormat("Login call back: {0} {1} {2} {3} {4} {5}", errorCode, playerId, channelId, playerToken,
            agent, gameId);
        if (gCallLoginBacking)
        {
            return;
        }
        var info = new LoginCallBack();
        info.code = errorCode;
        info.player_id = playerId;
        info.channel_id = channelId;
        info.player_token = playerToken;
        info.agent = agent;
        info.game_id = gameId;
        gCallLoginBacking = true;
        try
        {
            var s = JsonUtility.ToJson(info);
            SDKCallback.instance.SendMessage("OnLogin", s);
        }
        finally
        {
            // Reset in finally, so an exception during serialization or the send cannot leave
            // later callbacks blocked.
            gCallLoginBacking = false;
        }
    }

    private void LoginSuccess()
    {
        var account = GameStateService.account;
        // Code 0 reports success; the account's uid, channel and token fill the message, while
        // agent and game id stay empty.
        CallLoginBack(0, account.uid, AccountFacade.channel.ToString(), account.authToken, string.Empty, string.Empty);
        LocalDataService.SaveLastAccInfo(account.accountInfo);
    }

    private bool LoginFail(NetErrorParams param)
    {
        UIDefWinService.ShowHint(param);
        // A failure sends code -1 with every string empty.
        CallLoginBack(-1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        return false;
    }

    private bool GameLoginFail(NetErrorParams param)
    {
        // The error-message table is filled on first use if it is empty, then searched by the
        // error number.
        if (SetService.gErrMsgDefSet.count.Equals(0))
        {
            SetService.FillAllErrMsgDef(SetService.gErrMsgDefSet);
        }
        var data = SetService.gErrMsgDefSet.FindModel(x => x.errno.Equals((int)param.errno));
        if (data != null)
        {
            var btns = new System.Collections.Generic.List<ConfirmWinBtn>();
            btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, 100001,
                WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
            // Only errors that have a table entry show a message, with one centered OK button;
            // unknown codes show nothing.
            UIDefWinService.ShowMessage(data.errmsg.GetFinalText(UtilityService.Fmt.ParseXStringList(param.errargs)), null, 0, btns, false, false);
        }
        return false;
    }

    /// <summary>
    /// Logout clears this while it calls GameStateService.Login and sets it back afterwards.
    /// </summary>
    private bool mAutoLogin = true;

    public override void Login()
    {
        Debug.Log("Login");
        // With auto-login off, only the window opens, and no auth handlers are attached.
        if (!mAutoLogin)
        {
            GameStateService.OpenWin(9000001);
            return;
        }

        GameStateService.account.InitAuthParam();

        // Removing the handlers before adding them keeps one subscription per handler when Login
        // runs more than once.
        EventService.ASResponseEvents.OnAuthSucceedEvt -= LoginSuccess;
        EventService.ASResponseEvents.OnAuthErrorEvt -= LoginFail;
        EventService.ASResponseEvents.OnAuthSucceedEvt += LoginSuccess;
        EventService.ASResponseEvents.OnAuthErrorEvt += LoginFail;
        GameStateService.OpenWin(9000001);

        // Automatic account login is skipped during auto tests.
        if (!AutoTestService.autoTest && GameStateService.account.AccountAutoLogin())
        {
            GameStateService.LoginSuccess();
        }
    }

    public override void HideSplash()
    {
        Debug.Log("HideSplash");
    }

    public override void Logout()
    {
        Debug.Log("Logout");
        // Auto-login stays off only during the GameStateService.Login call; then OnLogout is sent
        // and auto-login is turned back on.
        mAutoLogin = false;
        GameStateService.Login();
        SDKCallback.instance.SendMessage("OnLogout");
        mAutoLogin = true;
    }

    public override void TerminateGame()
    {
        Application.Quit();
    }

    //强行退出(得到渠道反馈，必须在此接口里实现退出功能)
    public override void ExitGame()
    {
        Debug.Log("ExitGame");
    }

   

    public override void Pay(string roleID, string orderID, string orderDesc, string roleVip,
        string roleName, string serverID, string serverName, string roleLevel,
        string roleBalance, string productID, string productName, string productDesc,
        int buyNum, int coinNum, double price, string productIdAlias)
    {
        Debug.Log("Pay");
    }

    public override void UploadPlayerData(int dataType, string roleID, string roleVip,
        string roleName, string serverID, string serverName, string partyName, string roleLevel,
        string roleBalance, string currencyName, long createTime, long levelUpTime)
    {
        Debug.Log("UploadPlayerData: dataType" + dataType +
                  "roleID" + roleID + "roleName" + roleName +
                  "serverID" + serverID + "serverName" + serverName +
                  "partyName" + partyName + "roleLevel" + roleLevel +
                  "roleBalance" + roleBalance + "currencyName" + currencyName +
                  "createTime" + createTime + "levelUpTime" + levelUpTime);
    }

    public override int QuerySDKInt()
    {
        return 0;
    }

    //电池电量(返回百分比数值，填100，表示电池满电)
    public override int QueryBatteryCapacity()
    {
        return 100;
    }

    //获取权限(多个权限用 | 管道符分割)
    //电话权限: UM_PHONE_STATE
    //电话状态权限: UM_READ_PHONE_STATE
    System.Collections.IEnumerator QueryPermissionsCo(string permissions)
    {
        // Waits one frame, so the finished callback arrives on a later frame after
        // QueryPermissions has returned.
        yield return null;
        Singleton<SDKCallback>.instance.OnQueryPermissionsFinished();
    }

    public override void QueryPermissions(string permissions)
    {
        Debug.Log("QueryPermissions: " + permissions);
        // The permissions string is only logged; the coroutine reports completion whatever it
        // contains.
        Singleton<App>.instance.StartCoroutine(QueryPermissionsCo(permissions));
    }

    public override string QueryIMEI()
    {
        Debug.Log("QueryIMEI");
        return string.Empty;
    }

    public override string QueryTelNo()
    {
        Debug.Log("QuerryTelNo");
        return string.Empty;
    }

    public override void SetScreenBrightness(float brightness)
    {
        Debug.LogFormat("SetScreenBrightness: {0}", brightness);
    }

    public override string QueryVersion()
    {
        return "0.9.4";
    }

    public override string QueryAppKey()
    {
        return "lannotro";
    }

    public override void UploadLog(object[] args)
    {
    }

    static string gAppSettingCfgFileName = "/appSetting.json";
    /// <summary>
    /// The Resources.Load name for the fallback TextAsset, given without an extension.
    /// </summary>
    private const string gAppSettingCfg = "appSetting";

    static string LoadAppSetting()
    {
        var p = Application.persistentDataPath + gAppSettingCfgFileName;
        string s = null;
        try
        {
            // A missing or unreadable file is logged and falls through to the bundled resource.
            s = System.IO.File.ReadAllText(p);
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }

        // An empty file also triggers the fallback; s stays null if neither source has any text.
        if (string.IsNullOrEmpty(s))
        {
            var textFile = Resources.Load<TextAsset>(gAppSettingCfg);
            if (textFile != null)
            {
                s = textFile.text;
            }
        }
        return s;
    }

    //是否获取到云控参数
    public override bool GetAppSettingFromRemot()
    {
        return false;
    }

    public override string GetAppSetting()
    {
        var s = LoadAppSetting();
        // Returns null rather than an empty string when no setting could be loaded.
        if (string.IsNullOrEmpty(s))
        {
            Debug.LogError("Cann't load appsetting cfg file!");
            return null;
        }
        return s;
    }

    public override string GetEndPoint()
    {
        return null;
    }

    public override double GetProductNewPrice(int productId, string productIdAlias, double defPrice)
    {
        // The price is never adjusted; the caller's default is returned.
        return defPrice;
    }
}
