using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A window: a view opened and closed by UIService through an Intent. Its row in the window
/// sheet gives its resource, layer, type and title. Open and close are announced to the window's
/// own scripts by the OnOpen, OnQueryClose(bool first) and OnClose messages.
/// </summary>
[InstModel("conf_cli_widgets_window", null, false, LoadTime.launchAndUpdated)]
public class WindowModel : UIViewModelBase
{
    public enum WindowState
    {
        nil,
        loading,
        opened,
        closing,
        closed,
    }

    public enum WindowLayer
    {
        wlNormal = 0,
        normal = wlNormal,
        wlPop,
        wlTop,
    }

    public enum WindowType
    {
        staticWin = 0,      // 常驻窗口
        popWin,             // 弹出窗口
        fallPopWin,         // 点击空白处关闭的弹出窗口
        stackPopWin,        // 同栈弹出窗口
    }

    public enum WindowGroup
    {
        normal = 0,
        story,
    }

    #region 配置
    [ModelField("retain_on_close")]
    public bool retainOnClose;
    [ModelField("res_path")]
    public string resPath;
    [ModelField("title_id")]
    public int titleId;
    [ModelField("board_style")]
    public string boardStyle;
    [ModelField("win_layer")]
    public WindowLayer winLayer = WindowLayer.wlNormal;
    [ModelField("win_type")]
    public WindowType winType = WindowType.staticWin;
    [ModelField("not_as_top")]
    public bool notAsTop;
    #endregion

    public WindowGroup winGroup = WindowGroup.normal;

    public Intent intent;
    Intent mResultIntent;
    /// <summary>
    /// Values the window hands back to whoever opened it; made on first use if the window did not
    /// set one.
    /// </summary>
    public Intent resultIntent
    {
        get
        {
            if (mResultIntent == null)
            {
                mResultIntent = new Intent(this, cfgId);
            }
            return mResultIntent;
        }
        set { mResultIntent = value; }
    }

    /// <summary>
    /// Set by UIService on every open request; the window may clear it once it has reset itself.
    /// </summary>
    public bool isReset;
    /// <summary>
    /// True until the first OnOpen has run.
    /// </summary>
    public bool isFirstOpen = true;

    public bool isModaling;
    public ModalResult modelResult = ModalResult.mrNil;
    /// <summary>
    /// Set by OnQueryClose handlers; false keeps the window open and it is asked again next frame.
    /// </summary>
    public bool queryClosed = true;

    public Action<WindowModel> onOpenEvts;
    public Action<WindowModel> onCloseEvts;

    public WindowState winState { get; private set; }
    public float closedTime { get; private set; }
    public int depth { get; private set; }

    List<AssetBundleInfo> mBundleInfos;
    List<PanelModel> mPanels = new List<PanelModel>();
    WindowGroupModel mGroup;

    public bool isOpened { get { return winState == WindowState.opened; } }
    public bool isOpen { get { return winState == WindowState.opened; } }
    public bool isClosing { get { return winState == WindowState.closing; } }
    public bool isClosed { get { return winState == WindowState.closed; } }
    public bool isClose { get { return winState != WindowState.opened; } }

    public bool isVisible
    {
        get { return isOpened && visible && gameObject.activeInHierarchy; }
    }

    protected override void Awake()
    {
        if (cfgId > 0)
        {
            CfgService.FillWindowModel(this, cfgId);
        }
        base.Awake();
        UIService._InitUISounds(gameObject);
    }

    protected override void OnDestroy()
    {
        if (mGroup != null)
        {
            mGroup.RemoveWindow(this);
        }
        if (mBundleInfos != null)
        {
            UIService.DecUIAssetBundles(mBundleInfos);
            mBundleInfos = null;
        }
        base.OnDestroy();
    }

    protected override void DoVisibleChanged()
    {
        base.DoVisibleChanged();
        if (isOpened)
        {
            gameObject.SetActive(visible);
        }
    }

    #region UIService调用
    public void _SetBundleInfo(List<AssetBundleInfo> infos)
    {
        mBundleInfos = infos;
    }

    public void _SetWindowState(WindowState state)
    {
        winState = state;
    }

    public void _SetGroup(WindowGroupModel group)
    {
        mGroup = group;
    }

    public void _SetDepth(int value)
    {
        depth = value;
        for (int i = mPanels.Count - 1; i >= 0; i--)
        {
            if (mPanels[i] == null)
            {
                mPanels.RemoveAt(i);
                continue;
            }
            mPanels[i].UpdateDepth();
        }
    }

    /// <summary>
    /// Shows the window and sends OnOpen. Also used to re-show a window that was hidden by error.
    /// </summary>
    public void _OpenWin()
    {
        visible = true;
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        if (titleId > 0)
        {
            SetCommonBoardTitle(titleId);
        }
        SendMessage("OnOpen", SendMessageOptions.DontRequireReceiver);
        isFirstOpen = false;
        if (onOpenEvts != null)
        {
            onOpenEvts(this);
        }
    }

    /// <summary>
    /// Asks the window whether it may close now; first is true on the first ask of a close.
    /// </summary>
    public bool _QueryCloseWin(bool first)
    {
        queryClosed = true;
        SendMessage("OnQueryClose", first, SendMessageOptions.DontRequireReceiver);
        return queryClosed;
    }

    public void _CloseWin()
    {
        SendMessage("OnClose", SendMessageOptions.DontRequireReceiver);
        if (onCloseEvts != null)
        {
            onCloseEvts(this);
        }
        closedTime = Time.realtimeSinceStartup;
        SetUpdateEnable(false);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// False when the current UI filter hides windows of this window's classify (and level, if a
    /// sub type is given). A main type of 0 lets every window through.
    /// </summary>
    public bool NotInFilter(int mainType, int subType)
    {
        if (mainType <= 0)
        {
            return true;
        }
        if (classify != mainType)
        {
            return true;
        }
        return subType > 0 && level != subType;
    }
    #endregion

    #region 窗口操作
    public void CloseSelf()
    {
        UIService.CloseWindow(this);
    }

    /// <summary>
    /// Puts the window under the other windows of its group.
    /// </summary>
    public void SendToBottom()
    {
        if (mGroup != null)
        {
            mGroup.SendToBottom(this);
        }
    }

    public void SetVisible(bool value)
    {
        visible = value;
    }

    public void AddPanel(PanelModel panelModel)
    {
        if (panelModel != null && !mPanels.Contains(panelModel))
        {
            mPanels.Add(panelModel);
        }
    }

    public void RemovePanel(PanelModel panelModel)
    {
        mPanels.Remove(panelModel);
    }

    /// <summary>
    /// Finds the view with the given widget id inside this window, inactive ones included.
    /// </summary>
    public UIViewModelBase FindWidget(int widgetId)
    {
        if (widgetId <= 0)
        {
            return null;
        }
        var views = GetComponentsInChildren<UIViewModelBase>(true);
        for (int i = 0; i < views.Length; i++)
        {
            if (views[i] != this && views[i].cfgId == widgetId)
            {
                return views[i];
            }
        }
        return null;
    }

    protected void SetCommonBoardTitle(int txtId)
    {
        WindowCommonBoard board = GetComponentInChildren<WindowCommonBoard>(true);
        if (board != null)
        {
            board.SetTitleId(txtId);
        }
    }

    protected void SetCommonBoardTitle(string title)
    {
        WindowCommonBoard board = GetComponentInChildren<WindowCommonBoard>(true);
        if (board != null)
        {
            board.SetTitle(title);
        }
    }
    #endregion
}
