/*
 * Holds the login-side state: credentials, the auth token and its expiry, the server list, the
 * zone history and the role list. It also drives the path from SDK auth, to choosing a game
 * server, to listing and selecting a role and entering the game. OnAuthSucceed loads the zone
 * history. SaveLastAddr moves the chosen zone to the end of that history. OnGetServerList uses the
 * last zone to pick the default server. SelectRole stores the chosen role uid so that Reconnected
 * can send the same selection again.
 */
using System;
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// 角色账户数据，包括账户信息、角色列表
/// </summary>
public class CharacterAccountModel : LiteModelBase
{
    public string uid;//账户uid
    public string authToken;//验证用token
    public DateTime authTokeTimeOut;//验证用超时
    public AccountInfo accountInfo;
    public string token;//登录token
    public bool AutoAuth;//标记是否需要自动登录
    public bool rememberPwd;//是否需要记住上次的账户
    public List<ServerInfo> serverList = new List<ServerInfo>();//服务器列表
    public List<AccountInfo> accountHis = new List<AccountInfo>();//账户历史记录
    public List<int> zoneList = new List<int>();//服务器历史记录

    public List<PlayerRoleInfo> roleList = new List<PlayerRoleInfo>();//角色信息

    //在选择角色前一刻储存角色uid，以便重连时使用
    public string selectRoleUid;

    #region private variable

    private ServerInfo mCurPlayServ;
    #endregion

    #region public property
    public ServerInfo CurPlayServ
    {
        get { return mCurPlayServ; }
        set
        {
            if (mCurPlayServ != value)
                mCurPlayServ = value;
        }
    }

    public List<ServerInfo> recServ
    {
        get
        {
            // Returns the first two servers, or one if only one exists. It returns null, not an
            // empty list, when there are none.
            return serverList.Count > 0 ? serverList.GetRange(0, Mathf.Min(2, serverList.Count)) : null;
        }
    }

    public List<ServerInfo> hisServ
    {
        get
        {
            // Keeps the order of serverList, not the order of the history. Zones in the history
            // that have no matching server are dropped.
            List<ServerInfo> result = new List<ServerInfo>();
            if (serverList != null)
            {
                for (int i = 0; i < serverList.Count; i++)
                {
                    if (zoneList.Contains(serverList[i].zone))
                    {
                        result.Add(serverList[i]);
                    }
                }
            }
            return result;
        }
    }

    public int roleCount
    {
        get
        {
            return roleList != null ? roleList.Count : 0;
        }
    }

    public bool haveRole
    {
        get
        {
            return roleList != null && roleList.Count > 0;
        }
    }


    #endregion

    /// <summary>
    /// 在登录界面初始化登录所需的参数
    /// </summary>
    public void InitAuthParam()
    {
        LocalDataService.GetAutoAuthOpt(out AutoAuth, out rememberPwd);
        LocalDataService.GetLastAccInfo(out accountInfo);
    }

    public void OnAuthSucceed(string token, long timeout, string user_uid, string channel_params)
    {
        this.authToken = token;
        // The expiry is TimerService.Now plus the given number of seconds.
        this.authTokeTimeOut = TimerService.Now.AddSeconds(timeout);
        this.uid = user_uid;
        AccountFacade.SetChannelId(MathHelper.TransStrToInt(channel_params));
        // Replaces zoneList with the stored history. OnGetServerList therefore sees the history
        // only if it runs after this call.
        LocalDataService.GetAddrHis(out zoneList);
    }

    public void SetAuthParams(string uName, string pWord)
    {
        if (this.accountInfo == null)
        {
            this.accountInfo = new AccountInfo();
        }
        this.accountInfo.userName = uName;
        this.accountInfo.passWord = pWord;
    }

    public void SaveLastAddr()
    {
        // A server must already be chosen, because CurPlayServ is dereferenced directly.
        int zoneSelected = this.CurPlayServ.zone;
        // Removing the zone before adding it keeps each zone in the list once, with the latest at
        // the end. For example, choosing 7 turns [3, 7, 9] into [3, 9, 7].
        if (zoneList.Contains(zoneSelected))
        {
            zoneList.Remove(zoneSelected);
        }
        zoneList.Add(zoneSelected);
        Debug.Log("zoneListCount"+zoneList.Count);
        SaveAddrHis();
    }

    public void SaveAddrHis()
    {
        LocalDataService.SetAddrHis(zoneList);
    }

    public void OnGetServerList()
    {
        // Picks a default only while no server is chosen, so later calls keep the earlier choice.
        if (serverList != null && mCurPlayServ == null)
        {
            int zone = 0;
            // With no history the zone stays 0, so the first lookup matches only a server whose
            // zone is 0.
            if (zoneList.Count > 0)
            {
                zone = zoneList[zoneList.Count - 1];
            }
            Debug.Log("serverList"+serverList.Count+"zoneList"+zoneList.Count);
            CurPlayServ = serverList.Find(x => x.zone.Equals(zone));

            if (CurPlayServ == null)
            {
                // Falls back to the first server with serveType 1. CurPlayServ stays null if there
                // is none.
                CurPlayServ = serverList.Find(x => (x.serveType.Equals(1)));
            }
            Debug.Log("curplayerserv:"+ (CurPlayServ == null));
        }
    }

    public ServerInfo GetServerInfo(int zoneId)
    {
        return serverList != null ? serverList.Find(x => x.zone == zoneId) : null;
    }

    /// <summary>
    /// 获取角色列表
    /// </summary>
    public void QueryRoleList(Action successEvt)
    {
        // Only errno 0 updates the roles and calls successEvt. On an error, successEvt is never
        // called. A success reply without a role list leaves the current roles unchanged.
        GameFacade.QuestRoleList( rsp => {
            var result = (GameSprotoType.game_c2s_role_list.response)rsp;
            if (result.errno == 0)
            {
                if (result.HasRole_list)
                {
                    this.SetRoles(result.role_list);
                }

                if (successEvt != null)
                {
                    successEvt();
                }
            }
        });
    }

    /// <summary>
    /// 获取到角色信息
    /// </summary>
    public void SetRoles(List<GameSprotoType.player_role_info> list)
    {


        // A null list keeps the current roles. Any other list replaces them completely, and each
        // role's index is its position in the reply.
        if (list == null)
        {
            return;
        }
        this.roleList.Clear();
        for (int i = 0; i < list.Count; i++)
        {
            PlayerRoleInfo pInfo = new PlayerRoleInfo();
            pInfo.index = i;
            pInfo.SetByNetData(list[i]);
            this.roleList.Add(pInfo);
        }
    }

    public void SaveAutoAuthOpt(bool autoAuth,bool remPwd)
    {
        LocalDataService.SetAutoAuthOpt(autoAuth, remPwd);
    }

    #region sdk
    public void AccountRegist(string name, string pw)
    {
        AccountFacade.Reg(name, pw, false);
    }

    public void AccountLogin(string uName, string pWord)
    {
        AccountFacade.Auth(uName, pWord, false);
    }


    /// <summary>
    /// 游客登录
    /// </summary>
    public void AccountTouristLogin()
    {
        // A tourist logs in with the device identifier as the user name and a fixed password.
        // isTourist recognises a tourist by that same identifier.
        string username = SystemInfo.deviceUniqueIdentifier;
        string password = "password";
        AccountFacade.Auth(username, password, true);
    }

    public bool AccountAutoLogin()
    {
        string username = string.Empty;
        string password = string.Empty;
        // Account details from the command line take precedence over the saved account. With
        // neither available, empty strings are sent.
        if (CmdLineService.hasAccountInfo)
        {
            username = CmdLineService.accountId;
            password = CmdLineService.accountPw;
        }
        else if (accountInfo != null)
        {
            username = accountInfo.userName;
            password = accountInfo.passWord;
        }

        return AccountFacade.Auth(username, password, isTourist(username));
    }

    public bool isTourist(string username)
    {
        return string.Equals(username, SystemInfo.deviceUniqueIdentifier);
    }
    public void AccountBind(string uName, string pWord)
    {
        AccountFacade.Binding(uName, pWord);
    }

    public void QuestAnnounce(int page = 0)
    {
        AccountFacade.Announce(page);
    }
    #endregion

    /// <summary>
    /// 登录游戏服务器
    /// </summary>
    public void GameServLogin(Action<bool> cb = null)
    {
        // With no server chosen, no login is attempted and cb receives false.
        if (CurPlayServ == null)
        {
            Debug.Log ("尚未选择服务器！");
            if (cb != null)
                cb (false);
            return;
        }
        GameFacade.Login(CurPlayServ.gameHost, cb);
    }

    public void CreateRole(string name, int career, int sex)
    {
        GameFacade.QuestCreateRole( name, career, sex, (int error) =>
        {
            if (error == 0)
            {
            }
        });
    }

    private void UpdateBugRptInfo(string uid)
    {
        // The player name comes from the role list by uid and is empty if the role is not found.
        // It is only reported while AppSetting.bugReport is set.
        PlayerRoleInfo roleInfo = this.roleList != null ? this.roleList.Find(x => x.uid == uid) : null;

        if (AppSetting.bugReport)
        {
            ExceptHandler.SetUserInfo(uid, roleInfo != null ? roleInfo.playerName : string.Empty);
            ExceptHandler.SetChannel(AccountFacade.channel.ToString());
        }
    }

    public void SelectRole(string guid, Action<int> cb = null)
    {
        // Ignored while the game is already being entered, so a second click sends no second
        // request.
        if (GameStateService.isGameEntering)
            return;
        // Stored before the request is sent, so Reconnected reuses this uid even if the request
        // fails.
        selectRoleUid = guid;

        LogicService.isReconnect = false;
        GameFacade.QuestSelectRole(guid, (int error) => {
            if (error == 0)
            {
                UpdateBugRptInfo(guid);
                UIMainWinService.DestroyMainWin();
                ZoneObjectService.SelectRole();
                GameService.SetFirstEnter (true);
                GameStateService.EnterGame();
            }

            // cb receives the error code on failure as well as on success. On success it runs
            // after the steps that enter the game.
            if (cb != null)
                cb(error);
        });
    }

    /// <summary>
    /// 发起核心的重连动作，经过socket连接后才会执行
    /// </summary>
    public void Reconnected()
    {
        LogicService.isReconnect = true;
        // Passes no callback, so none of the steps SelectRole runs on success happen here.
        GameFacade.QuestSelectRole(selectRoleUid, null);
    }

    public void SelectFirstRole(string name, int career, int sex)
    {
        // Unlike SelectRole, this does not update selectRoleUid or the bug report info.
        GameFacade.QuestFirstRole(name, career, sex, (int error) => {
            if (error == 0)
            {
                // The first fight is entered as SelectRole enters the world.
                UIMainWinService.DestroyMainWin();
                ZoneObjectService.SelectRole();
                GameService.SetFirstEnter(true);
                GameStateService.EnterGame();
            }
            else {
                // A refused first fight enters the game state all the same.
                GameStateService.EnterGame();
            }
        });
    }
}
