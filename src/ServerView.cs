/*
 * Login screen that shows the current server's name and status and sends the player into it. When
 * the server list arrives, it opens the server list window if no server is chosen yet, or
 * refreshes the labels otherwise. A successful server entry triggers automatic role selection. The
 * bulletin opens on the first list response; with a web view it keeps opening on later responses
 * until a current server exists. The login button rejects a missing server with hint 10020, and a
 * server with status 4 with the serveStopTIPS message.
 */
using UnityEngine;
using System;

public class ServerView : WindowModel {
    public UISprite serverStatus;
    public ButtonModel serverBtn;
    public LabelModel serverNameLab;
    public LabelModel serverNumLab;
    public ButtonModel loginGameBtn;
    static int servNumTextId = 27;
    bool isFirst;
    bool mNoticOpendWhenGetServerList;

    [SerializeField]
    private int serveStopTIPS = 100037;
    [SerializeField]
    private int serveCancelRegest = 100038;

    protected override void Awake() {
        base.Awake();
        EventService.ASResponseEvents.OnGetServListSucceedEvt += GetServerListSuccess;
        EventService.ASResponseEvents.OnEnterServSucceedEvt += OnLoginServerEvt;
        ISDKInterface.instance.logoutCallback += LogOutCB;
        // Runs once straight away, so a server list that is already present is handled without
        // waiting for the event.
        GetServerListSuccess();
        DebugerService.Tick("ServerView.Awake", 0);
    }

    protected override void DoOnDestroy() {
        EventService.ASResponseEvents.OnGetServListSucceedEvt -= GetServerListSuccess;
        EventService.ASResponseEvents.OnEnterServSucceedEvt -= OnLoginServerEvt;
        ISDKInterface.instance.logoutCallback -= LogOutCB;
        base.DoOnDestroy();
    }

    /// <summary>
    /// Refreshes the labels on each enable, for example after the server list window sets
    /// CurPlayServ and closes.
    /// </summary>
    protected override void DoEnable() {
        base.DoEnable();
        SetSelServerName();
    }

    void SetSelServerName() {
        if (GameStateService.account.CurPlayServ != null) {
            SetLabelData(serverNameLab, GameStateService.account.CurPlayServ.name);
            SetLabelData(serverNumLab, string.Empty);
            SetSprite(serverStatus, CfgService.gServStatusDefCSVCfgLoader.GeticonById(MathHelper.TransStrToInt(GameStateService.account.CurPlayServ.status)));
        }
        else {
            SetLabelData(serverNameLab, string.Empty);
            SetLabelData(serverNumLab, string.Empty);
        }
    }

    void OpenServerListWin() {
        // The list window's intent names this view as parent.
        UIService.OpenWindow(new Intent(this, 9000004));
    }

    void GetServerListSuccess()
    {
        if (GameStateService.account.CurPlayServ == null)
        {
            OpenServerListWin();
        }
        else
        {
            SetSelServerName();
        }
        // With useWebView, a response while no server is chosen leaves the flag false, so the next
        // response opens the bulletin again. Without a web view, the flag is set after the first
        // call.
        if (!mNoticOpendWhenGetServerList)
        {
            BulletinService.OpenBulletinWin(GameStateService.account.CurPlayServ != null);
        }
        if (BulletinService.useWebView)
        {
            mNoticOpendWhenGetServerList = GameStateService.account.CurPlayServ != null;
        }
        else
        {
            mNoticOpendWhenGetServerList = true;
        }
    }

    void OnLoginServerEvt()
    {
        GameStateService.SelectRoleAuto();
    }

    public void loginGameFunc(ButtonModel btn) {
        if (GameStateService.account.CurPlayServ == null) {
            UIDefWinService.ShowPopHintByTextId(10020);
            return;
        }
        // Convert.ToInt32 throws when status is a non-numeric string.
        int state = GameStateService.account.CurPlayServ != null ? Convert.ToInt32(GameStateService.account.CurPlayServ.status) : 0;
        if (state.Equals(4)) {
            UIDefWinService.ShowMessage(serveStopTIPS);
            return;
        }
        GameStateService.account.GameServLogin();
    }
    
    public void ServerBtnClick(ButtonModel btn) {
        OpenServerListWin();
    }
    
    
    public void noticeBtnClick(ButtonModel btn) {
        BulletinService.OpenBulletinWin(true);
    }
    bool logoutBlock = false;
    public void ChangeAccountClick(ButtonModel btn) {
        ISDKInterface.instance.Logout();
        logoutBlock = true;
    }

    void LogOutCB()
    {
        logoutBlock = false;
    }

    
    public void UserAgreementBtnClick(ButtonModel btn) {
        Debug.Log("UserAgreement!!!");
    }
}
