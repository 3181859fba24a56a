/*
 * Turns UI requests from game code into window opens. Most public methods build an Intent keyed by
 * a numeric window id, put their arguments into named values or sender fields, and pass it to
 * UIService, either as a plain open or as a modal open whose close callback receives the
 * WindowModel. The dialog families (ShowMessage, ShowTopMessage, ShowMessageMarriage,
 * ShowCheckMessage, ShowCostConfirm) look up a text id through SysDefService, wrap ok/cancel
 * Actions in a switch on modelResult, and all end in one base overload per family. Hint, pop-hint,
 * HUD, timer and camp windows are fetched lazily through properties and cached in static fields,
 * while a few waiting windows keep handles so a repeat open is skipped while still open. A static
 * blacklist lets callers suppress the check-confirm dialog per id.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// UIWindowController
/// </summary>
public class UIDefWinService : Singleton<UIDefWinService>
{
    /// <summary>
    /// Set on every ShowWait from the window just opened; the as-cast leaves it null when that
    /// window is not a DefWaitWin, and then both ShowWait and HideWait do nothing.
    /// </summary>
    private static DefWaitWin gDefWaitWin;  // 等待一个箭头转圈圈 ， [剧情播放中] 提示

    /// <summary>
    /// 定义的等待流程用到
    /// </summary>
    private static Intent gDefWaitIntent = null;

    /// <summary>
    /// 弹一个提示 2秒
    /// </summary>
    private static DefHintWin gDefHintWin;

    /// <summary>
    /// 弹一个
    /// </summary>
    private static DefPopHintWin gDefPopHintWin;

    /// <summary>
    /// Filled on the first read of defHUDWin and returned from then on.
    /// </summary>
    private static DefHUDWin gDefHUDWin;

    /// <summary>
    /// Read only by HideBlockWin, which closes it when it is non-null.
    /// </summary>
    private static WindowModel DefBlockWin;

    #region 定义打开等待窗口
    /// <summary>
    /// 打开等待窗口
    /// </summary>
    private static void OpenWaitWin()
    {
        // The Intent is built once and reused, so every ShowWait targets the same window id
        // 9900002 with the same Intent object.
        if (null == gDefWaitIntent)
        {
            gDefWaitIntent = new Intent(null, 9900002);
        }

        // Runs UIService.OpenWindow on each call instead of reusing gDefWaitWin, so the field
        // always reflects the latest open result.
        gDefWaitWin = UIService.OpenWindow(gDefWaitIntent) as DefWaitWin;
    }
    #endregion

    #region 展示等待窗口
    /// <summary>
    /// 展示等待窗口
    /// </summary>
    /// <param name="tips"></param>
    /// <param name="delay"></param>
    public static void ShowWait(string tips = "", float delay = 0.3f, bool colliderState = false)
    {
        // Must run before the null test so the test sees the window opened by this call, not one
        // left from an earlier call.
        OpenWaitWin();
        if (null != gDefWaitWin)
        {
            // Forwards all three arguments; by default the delay is 0.3 seconds and colliderState
            // is false.
            gDefWaitWin.ShowWait(tips, delay, colliderState);
        }
    }

    /// <summary>
    /// Text-id form of ShowWait; colliderState is not exposed here and keeps its default false.
    /// </summary>
    public static void ShowWait(int textId, float delay = 0.3f)
    {
        // An unknown text id yields an empty tip string rather than skipping, so the wait window
        // is still shown.
        TextModel a = TextService.GetTextModel(textId);
        ShowWait(a != null ? a.finalText : string.Empty, delay);
    }
    #endregion

    #region 隐藏正在等待窗口
    /// <summary>
    /// 隐藏正在等待窗口
    /// </summary>
    public static void HideWait()
    {
        // Only asks the window to hide; the window is not closed and the field is kept, so the
        // next ShowWait reuses the same path.
        if (null != gDefWaitWin)
        {
            gDefWaitWin.HideWait();
        }
    }

    #region 展示一个小的提示
    /// <summary>
    /// 展示一个小的提示
    /// </summary>
    private static DefHintWin defHintWin
    {
        // Opens window 9900001 only while no DefHintWin is cached; if GetComponent finds none, the
        // field stays null and the next read opens the window again.
        get
        {
            if (gDefHintWin == null)
            {
                WindowModel winModel = UIService.OpenWindow(
                    new Intent(null, 9900001));
                gDefHintWin = winModel.GetComponent<DefHintWin>();
            }

            return gDefHintWin;
        }
    }

    /// <summary>
    /// Reading defHintWin here may open the hint window as a side effect; the default display time
    /// is 2 seconds.
    /// </summary>
    public static void ShowHint(string hintStr, float delay = 2.0f)
    {
        if (null != defHintWin)
        {
            // A null or empty string hides the current hint instead of showing a blank one.
            if (!string.IsNullOrEmpty(hintStr))
            {
                // Uses the field directly because the property read just above has already filled
                // it.
                gDefHintWin.ShowHint(hintStr, delay);
            }
            else
            {
                gDefHintWin.HideHint();
            }
        }
    }

    /// <summary>
    /// Ids of 0 or below are ignored, and so are ids with no text model, so no empty hint appears;
    /// the 2-second default delay applies.
    /// </summary>
    public static void ShowHint(int textId)
    {
        if (textId > 0)
        {
            TextModel tm = SysDefService.GetTMById(textId);
            if (tm != null)
            {
                ShowHint(tm.finalText);
            }
        }
    }

    /// <summary>
    /// Network errors go to the pop-hint path through PopupErrorCode, not to the hint window; only
    /// param.errno is used.
    /// </summary>
    public static void ShowHint(NetErrorParams param)
    {
        PopupErrorCode(param.errno);
    }
    #endregion
    #endregion

    #region 弹出悬浮提示
    /// <summary>
    /// Same lazy pattern as defHintWin: opens window 9900004 on first read and caches its
    /// DefPopHintWin component.
    /// </summary>
    private static DefPopHintWin defPopHintWin
    {
        get
        {
            if (gDefPopHintWin == null)
            {
                WindowModel winModel = UIService.OpenWindow(
                    new Intent(null, 9900004));
                gDefPopHintWin = winModel.GetComponent<DefPopHintWin>();
            }

            return gDefPopHintWin;
        }
    }

    /// <summary>
    /// Uses the text model's own uiColor and zero delay by going through the (string, Color)
    /// overload.
    /// </summary>
    public static void ShowPopHint(int txtId)
    {
        TextModel tm = TextService.GetTextModel(txtId);
        if (tm != null)
        {
            ShowPopHint(tm.finalText, tm.uiColor);
        }
    }
    /// <summary>
    /// Forwards with a delay of 0 seconds.
    /// </summary>
    public static void ShowPopHint(int txtId, Color color)
    {
        ShowPopHint(txtId, color, 0.0f);
    }
    /// <summary>
    /// The caller's color replaces the text model's uiColor; an unknown id shows nothing.
    /// </summary>
    public static void ShowPopHint(int txtId, Color color, float delay)
    {
        TextModel tm = TextService.GetTextModel(txtId);
        if (tm != null)
        {
            ShowPopHint(tm.finalText, color, delay);
        }
    }
    /// <summary>
    /// Shows hintStr at once with zero delay and a null final argument.
    /// </summary>
    public static void ShowPopHint(string hintStr, Color color)
    {
        defPopHintWin.ShowPopHint(hintStr, color, 0.0f,null);
    }
    /// <summary>
    /// Null or empty strings are dropped; reading defPopHintWin first may open the pop-hint window
    /// even when the string is then dropped.
    /// </summary>
    public static void ShowPopHint(string hintStr, Color color, float delay)
    {
        if (null != defPopHintWin && !string.IsNullOrEmpty(hintStr))
        {
            defPopHintWin.ShowPopHint(hintStr, color, delay, null);
        }
    }
    public static void ShowPopHint(NetErrorParams param)
    {
        if (null != param)
        {
        }
    }

    /// <summary>
    /// Finds the error definition whose errno matches and shows its message as a pop hint in that
    /// definition's color.
    /// </summary>
    public static void PopupErrorCode(long errorno, List<string> errargs = null)
    {
        // The error table is filled on demand: when it holds no entries it is filled from
        // SetService, and later calls skip this step once it has entries.
        if (SetService.gErrMsgDefSet.count.Equals(0))
        {
            SetService.FillAllErrMsgDef(SetService.gErrMsgDefSet);
        }

        // An errno of 0 never produces a message.
        if (0L != errorno)
        {
            // The long is cast to int before comparing; in C#'s default unchecked context that
            // keeps the low 32 bits, so e.g. 1001 matches the entry with errno 1001.
            ErrMsgDef errMsgDef = SetService.gErrMsgDefSet.FindModel(x => x.errno.Equals((int)errorno));
            // Definitions without an errmsg text are skipped without any message.
            if (null != errMsgDef && null != errMsgDef.errmsg)
            {
                // errargs pass through UtilityService.Fmt.ParseXStringList, and the result fills
                // the message text through GetFinalText.
                UIDefWinService.ShowPopHint(
                    errMsgDef.errmsg.GetFinalText(UtilityService.Fmt.ParseXStringList(errargs)), 
                    errMsgDef.errmsg.uiColor);
            }
        }
    }

    /// <summary>
    /// Same lookup as ShowHint(int), but formats the text with param and shows it as a pop hint in
    /// the text's own color; ids of 0 or below and unknown ids show nothing.
    /// </summary>
    public static void ShowPopHintByTextId(int textId, List<object> param = null)
    {
        if (textId > 0)
        {
            TextModel tm = SysDefService.GetTMById(textId);
            if (tm != null)
            {
                UIDefWinService.ShowPopHint(tm.GetFinalText(param), tm.uiColor);
            }
        }
    }

    /// <summary>
    /// Passes the whole item model to the pop-hint window's item overload; a null item is ignored.
    /// </summary>
    public static void ShowPopHintByItemInfo(ItemInfoModel itemInfo)
    {
        if (null != defPopHintWin && null != itemInfo)
        {
            defPopHintWin.ShowPopHint(itemInfo);
        }
    }

    /// <summary>
    /// 图文混排
    /// </summary>
    /// <param name="cmd"></param>
    public static void ShowArtTextPopHint(ShowArtTextPopHintCmd cmd)
    {
        // Both the window and the command must be non-null; the window check comes first, so the
        // pop-hint window may be opened even for a null cmd.
        if (null != defPopHintWin && null != cmd)
        {
            defPopHintWin.ShowArtTextPopHint(cmd);
        }
    }

    #endregion

    #region 人物头顶悬浮飘动文字

    /// <summary>
    /// Public lazy accessor: opens window 9900006 on first read and casts the WindowModel itself
    /// rather than calling GetComponent; if the cast fails the field stays null and the next read
    /// opens again.
    /// </summary>
    public static DefHUDWin defHUDWin
    {
        get
        {
            if (gDefHUDWin == null)
            {
                WindowModel winModel = UIService.OpenWindow(
                    new Intent(null, 9900006));
            
                gDefHUDWin = winModel as DefHUDWin;
            }
            return gDefHUDWin;
        }
    }

    #endregion

    /// <summary>
    /// Opens window 9900003 with the map and level only when it is not already open; a call while
    /// it is open returns without passing the new map or level.
    /// </summary>
    public static void OpenMapTransWin(MapModelBase map, int lvl)
    {
        // Logs the map through its string form before any check, so the log also appears when the
        // open is skipped.
        Debug.LogFormat("OpenTransWin: {0}", map);

        if (UIService.WinIsOpened(9900003))
        {
            return;
        }

        Intent mapTransIntent = new Intent(null, 9900003);
        // Values reach the window only as named Intent entries, so the keys "mapData" and "lvl"
        // are the contract with the opened window.
        mapTransIntent.SetValue("mapData", map);
        mapTransIntent.SetValue("lvl", lvl);
        WindowModel mapTransWin = UIService.OpenWindow(mapTransIntent);
    }

    /// <summary>
    /// Closes by window id, so it needs no handle from OpenMapTransWin.
    /// </summary>
    public static void CloseMapTransWin()
    {
        UIService.CloseWindow(9900003);
    }

    #region UIDefService api

    /// <summary>
    /// 通用阻塞式窗口
    /// </summary>
    /// <param name="descStr"></param>
    /// <param name="evt"></param>
    /// <param name="btnList"></param>
    public static void ShowMessage(string descStr, Action<WindowModel> evt = null, int retime = 0, List<ConfirmWinBtn> btnList = null, bool changeBtnSprite = false, bool isTimeToClose = false)
    {
        // Stages the text, callback and button list in CommonPopConfirmWin before window 9900008
        // is opened below; the same evt is given to OpenModalWindowAsync too.
        CommonPopConfirmWin.ShowPopConfirm(descStr, evt, btnList, changeBtnSprite);
        Intent intent = new Intent(null, 9900008);
        // retime and isTimeToClose travel on the Intent as "retime" and "isClose"; both default to
        // 0 and false.
        intent.SetValue("retime", retime);
        intent.SetValue("isClose", isTimeToClose);
        // Opens asynchronously; evt runs when the modal closes and reads the WindowModel's
        // modelResult to tell which button was chosen.
        UIService.OpenModalWindowAsync(intent, evt);
    }

    /// <summary>
    /// 通用阻塞式窗口，服务器描述提示文本，确认/取消按钮，字段显示文本
    /// </summary>
    /// <param name="descStr"></param>
    public static void ShowMessage(
        string descStr, 
        Action okAction, 
        int cancelStrId, 
        int okStrId, 
        int retime = 0)
    {
        // OK on the right and cancel on the left, labelled by the given text ids; both buttons use
        // RemainTimeType.Nil with 0.
        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, okStrId, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, cancelStrId, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.Nil, 0));
        ShowMessage(
            descStr, 
            w => {
                // Only mrOK runs okAction; any other result runs nothing.
                if (w.modelResult == WindowModel.ModalResult.mrOK)
                {
                    if (null != okAction) okAction();
                }
            }, 
            0, 
            btnList);
    }
    /// <summary>
    /// Passes no button list, so the base overload receives null for btnList; only mrOK runs
    /// okAction.
    /// </summary>
    public static void ShowMessage(string descStr, Action okAction, int retime = 0)
    {
        ShowMessage(
            descStr, 
            w => {
                switch (w.modelResult)
                {
                    case WindowModel.ModalResult.mrOK:
                        {
                            if (null != okAction) okAction();
                            break;
                        }
                }
            },
            retime);
    }
    /// <summary>
    /// An unknown text id still opens the dialog with an empty message, unlike ShowHint(int), which
    /// then shows nothing.
    /// </summary>
    public static void ShowMessage(int textId, Action okAction, int retime = 0)
    {
        string txtMsg = string.Empty;
        TextModel textModel = SysDefService.GetTMById(textId);
        if (textModel != null)
        {
            txtMsg = textModel.finalText;
        }

        ShowMessage(txtMsg, okAction, retime);
    }

    /// <summary>
    /// Like the overload above, but the text is formatted with param through GetFinalText.
    /// </summary>
    public static void ShowMessage(int textId, List<object> param, Action okAction, int retime = 0)
    {
        string txtMsg = string.Empty;
        TextModel textModel = SysDefService.GetTMById(textId);
        if (textModel != null)
        {
            txtMsg = textModel.GetFinalText(param);
        }

        ShowMessage(txtMsg, okAction, retime);
    }

    /// <summary>
    /// Any result other than mrOK, not just mrCancel, runs cancelAction.
    /// </summary>
    public static void ShowMessage(int textId, Action okAction, Action cancelAction, int retime = 0)
    {
        string txtMsg = string.Empty;
        TextModel textModel = SysDefService.GetTMById(textId);
        if (textModel != null)
        {
            txtMsg = textModel.finalText;
        }

        ShowMessage(
            txtMsg, 
            w => {
                switch (w.modelResult)
                {
                    case WindowModel.ModalResult.mrOK:
                        {
                            if (null != okAction) okAction();
                            break;
                        }
                    default:
                        {
                            if (null != cancelAction) cancelAction();
                            break;
                        }
                }
            },
            retime);
    }

    /// <summary>
    /// Full-control form: the caller's evt sees every result and all flags are forwarded as given;
    /// an unknown id gives an empty message.
    /// </summary>
    public static void ShowMessage(int textId, List<object> param, int retime, Action<WindowModel> evt, List<ConfirmWinBtn> btnList = null, bool changeBtnSprite = false, bool isTimeToClose = false)
    {
        TextModel textModel = SysDefService.GetTMById(textId);
        ShowMessage(textModel != null ? textModel.GetFinalText(param) : string.Empty, evt, retime, btnList, changeBtnSprite, isTimeToClose);
    }

    /// <summary>
    /// One centre OK button labelled by text id 100001 and a null evt, so closing the dialog runs
    /// no callback.
    /// </summary>
    public static void ShowMessage(int textId, List<object> param = null)
    {
        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, 100001, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
        ShowMessage(textId, param, 0, null, btnList);
    }

    /// <summary>
    /// 统一操作消耗确认弹窗，确认按钮会提示相关错误，服务器允许同样id的消耗物多个数值并操作
    /// </summary>
    /// <param name="consumes"></param>
    public static void ShowConsumeCheckWin(List<ItemInfoModel> consumes, int btnCancelDescId, int btnOkDescId, int PromptMsgId, Action cbOk, string additionMsg = "") {

        // Merges entries that share itemId and bindType, summing itemCount; e.g. (A, bound, 2),
        // (A, bound, 3), (A, unbound, 1) become (A, bound, 5) and (A, unbound, 1). consumes must
        // not be null.
        List<ItemInfoModel> consumeList = new List<ItemInfoModel>();
        for (int i = 0, max = consumes.Count; i < max; i++)
        {
            var consumeItem = consumes[i];
            // Both fields must match, so the same item with a different bind type stays a separate
            // entry.
            var findOne = consumeList.Find(x => x.itemId == consumeItem.itemId && x.bindType == consumeItem.bindType);
            if (findOne != null)
            {
                // Adds into the entry already in consumeList, not into the caller's list item.
                findOne.itemCount += consumeItem.itemCount;
            }
            else
            {
                // The first occurrence is stored as new ItemInfoModel(consumeItem) instead of the
                // caller's object, and later duplicates add into that new object.
                consumeList.Add(new ItemInfoModel(consumeItem));
            }
        }

        // Cancel goes on the left and OK on the right, each labelled by its description id.
        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, btnCancelDescId, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.Nil, 0));
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, btnOkDescId, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
        // The prompt with id PromptMsgId is formatted with two arguments: the merged list shown as
        // numbers and names, then additionMsg, which is empty by default.
        string showStr = SysDefService.GetTextStrById(PromptMsgId, new List<object> { UIPropService.GetItemInfoNumAndNameStr(consumeList), additionMsg });
        // The cost check runs only after OK is pressed, not when the dialog opens, so it sees the
        // inventory as it is at that moment.
        ShowMessage(showStr, (win) => {
            if (win.modelResult == WindowModel.ModalResult.mrOK)
            {
                OperationResult retResult = PackageService.CheckOperationMeetCost(consumeList);
                // A shortfall in item count is checked before success and goes to CheckCanReplace,
                // which receives cbOk instead of it being called here.
                if (retResult.result == OperationResultEnum.needItemCount)
                {
                    PackageService.CheckCanReplace(consumeList, retResult, cbOk);
                }
                else if (retResult.success)
                {
                    //确认按钮
                    cbOk();
                }
                else
                {
                    // Any other failure only shows the operation result as tips, and cbOk is not
                    // called.
                    UILogicService.ShowOperationResultTips(retResult);
                }
            }
        }, 0, btnList);
    }

    #endregion

    #region 通用操作顶级窗口

    /// <summary>
    /// 通用阻塞式窗口
    /// </summary>
    /// <param name="descStr"></param>
    /// <param name="evt"></param>
    /// <param name="btnList"></param>
    public static void ShowTopMessage(string descStr, Action<WindowModel> evt = null, int retime = 0, List<ConfirmWinBtn> btnList = null, bool changeBtnSprite = false)
    {
        // Same flow as ShowMessage, but staged through ComTopPopConfirmWin into window 9900033,
        // and no isClose flag is put on the Intent.
        ComTopPopConfirmWin.ShowTopPopConfirm(descStr, evt, btnList, changeBtnSprite);
        Intent intent = new Intent(null, 9900033);
        intent.SetValue("retime", retime);
        UIService.OpenModalWindowAsync(intent, evt);
    }

    /// <summary>
    /// 通用阻塞式窗口，服务器描述提示文本，确认/取消按钮，字段显示文本
    /// </summary>
    /// <param name="descStr"></param>
    public static void ShowTopMessage(
        string descStr,
        Action okAction,
        int cancelStrId,
        int okStrId,
        int retime = 0)
    {
        // OK on the right and cancel on the left, as in the matching ShowMessage overload.
        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, okStrId, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, cancelStrId, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.Nil, 0));
        ShowTopMessage(
            descStr,
            w =>
            {
                // Only mrOK runs okAction.
                if (w.modelResult == WindowModel.ModalResult.mrOK)
                {
                    if (null != okAction) okAction();
                }
            },
            0,
            btnList);
    }
    /// <summary>
    /// No button list is passed, so btnList reaches the base overload as null.
    /// </summary>
    public static void ShowTopMessage(string descStr, Action okAction, int retime = 0)
    {
        ShowTopMessage(
            descStr,
            w =>
            {
                switch (w.modelResult)
                {
                    case WindowModel.ModalResult.mrOK:
                        {
                            if (null != okAction) okAction();
                            break;
                        }
                }
            },
            retime);
    }
    /// <summary>
    /// An unknown text id opens the top dialog with an empty message.
    /// </summary>
    public static void ShowTopMessage(int textId, Action okAction, int retime = 0)
    {
        string txtMsg = string.Empty;
        TextModel textModel = SysDefService.GetTMById(textId);
        if (textModel != null)
        {
            txtMsg = textModel.finalText;
        }

        ShowTopMessage(txtMsg, okAction, retime);
    }
    /// <summary>
    /// Any result other than mrOK runs cancelAction.
    /// </summary>
    public static void ShowTopMessage(int textId, Action okAction, Action cancelAction, int retime = 0)
    {
        string txtMsg = string.Empty;
        TextModel textModel = SysDefService.GetTMById(textId);
        if (textModel != null)
        {
            txtMsg = textModel.finalText;
        }

        ShowTopMessage(
            txtMsg,
            w =>
            {
                switch (w.modelResult)
                {
                    case WindowModel.ModalResult.mrOK:
                        {
                            if (null != okAction) okAction();
                            break;
                        }
                    default:
                        {
                            if (null != cancelAction) cancelAction();
                            break;
                        }
                }
            },
            retime);
    }

    /// <summary>
    /// Unlike ShowMessage's matching form, btnList has no default here; text is formatted with
    /// param.
    /// </summary>
    public static void ShowTopMessage(int textId, List<object> param, int retime, Action<WindowModel> evt, List<ConfirmWinBtn> btnList, bool changeBtnSprite = false)
    {
        TextModel textModel = SysDefService.GetTMById(textId);
        ShowTopMessage(textModel != null ? textModel.GetFinalText(param) : string.Empty, evt, retime, btnList, changeBtnSprite);
    }

    /// <summary>
    /// One centre OK button labelled by text id 100001 and no callback.
    /// </summary>
    public static void ShowTopMessage(int textId, List<object> param = null)
    {
        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, 100001, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
        ShowTopMessage(textId, param, 0, null, btnList);
    }
    #endregion

    #region 洞房确认弹窗

    /// <summary>
    /// 通用阻塞式窗口
    /// </summary>
    /// <param name="descStr"></param>
    /// <param name="evt"></param>
    /// <param name="btnList"></param>
    public static void ShowMessageMarriage(string descStr, Action<WindowModel> evt = null, int retime = 0, List<ConfirmWinBtn> btnList = null, bool changeBtnSprite = false, bool isTimeToClose = false)
    {
        // Shares CommonPopConfirmWin staging with ShowMessage; only the window id 9980020 differs,
        // so both families pass content the same way.
        CommonPopConfirmWin.ShowPopConfirm(descStr, evt, btnList, changeBtnSprite);
        Intent intent = new Intent(null, 9980020);
        intent.SetValue("retime", retime);
        intent.SetValue("isClose", isTimeToClose);
        UIService.OpenModalWindowAsync(intent, evt);
    }

    /// <summary>
    /// 通用阻塞式窗口，服务器描述提示文本，确认/取消按钮，字段显示文本
    /// </summary>
    /// <param name="descStr"></param>
    public static void ShowMessageMarriage(
        string descStr,
        Action okAction,
        int cancelStrId,
        int okStrId,
        int retime = 0)
    {
        // OK on the right and cancel on the left, labelled by the given ids.
        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, okStrId, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, cancelStrId, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.Nil, 0));
        ShowMessageMarriage(
            descStr,
            w => {
                // Only mrOK runs okAction.
                if (w.modelResult == WindowModel.ModalResult.mrOK)
                {
                    if (null != okAction) okAction();
                }
            },
            0,
            btnList);
    }
    /// <summary>
    /// No button list, so btnList reaches the base overload as null.
    /// </summary>
    public static void ShowMessageMarriage(string descStr, Action okAction, int retime = 0)
    {
        ShowMessageMarriage(
            descStr,
            w => {
                switch (w.modelResult)
                {
                    case WindowModel.ModalResult.mrOK:
                        {
                            if (null != okAction) okAction();
                            break;
                        }
                }
            },
            retime);
    }
    /// <summary>
    /// An unknown text id still opens the dialog, with an empty message.
    /// </summary>
    public static void ShowMessageMarriage(int textId, Action okAction, int retime = 0)
    {
        string txtMsg = string.Empty;
        TextModel textModel = SysDefService.GetTMById(textId);
        if (textModel != null)
        {
            txtMsg = textModel.finalText;
        }

        ShowMessageMarriage(txtMsg, okAction, retime);
    }
    /// <summary>
    /// Any result other than mrOK runs cancelAction.
    /// </summary>
    public static void ShowMessageMarriage(int textId, Action okAction, Action cancelAction, int retime = 0)
    {
        string txtMsg = string.Empty;
        TextModel textModel = SysDefService.GetTMById(textId);
        if (textModel != null)
        {
            txtMsg = textModel.finalText;
        }

        ShowMessageMarriage(
            txtMsg,
            w => {
                switch (w.modelResult)
                {
                    case WindowModel.ModalResult.mrOK:
                        {
                            if (null != okAction) okAction();
                            break;
                        }
                    default:
                        {
                            if (null != cancelAction) cancelAction();
                            break;
                        }
                }
            },
            retime);
    }

    /// <summary>
    /// Formats the text with param and forwards every flag, including isTimeToClose.
    /// </summary>
    public static void ShowMessageMarriage(int textId, List<object> param, int retime, Action<WindowModel> evt, List<ConfirmWinBtn> btnList, bool changeBtnSprite = false, bool isTimeToClose = false)
    {
        TextModel textModel = SysDefService.GetTMById(textId);
        ShowMessageMarriage(textModel != null ? textModel.GetFinalText(param) : string.Empty, evt, retime, btnList, changeBtnSprite, isTimeToClose);
    }

    /// <summary>
    /// One centre OK button labelled by text id 100001 and no callback.
    /// </summary>
    public static void ShowMessageMarriage(int textId, List<object> param = null)
    {
        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, 100001, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
        ShowMessageMarriage(textId, param, 0, null, btnList);
    }
    #endregion

    #region 再次确认窗口

    /// <summary>
    /// Ids whose check-confirm dialog is suppressed; being static, the list is shared by all
    /// callers and is changed only through the two methods below.
    /// </summary>
    private static List<int> checkMessageBlackList = new List<int>();

    public static void AddCMBlackList(int id)
    {
        // The Contains test keeps each id at most once, so one Remove clears it fully.
        if (!checkMessageBlackList.Contains(id))
        {
            checkMessageBlackList.Add(id);
        }
    }

    public static void RemoveCMBlackList(int id)
    {
        // Removing an id that is not listed does nothing.
        checkMessageBlackList.Remove(id);
    }

    /// <summary>
    /// For a listed id, openAction(false) is reported and no window opens, so evt is never called;
    /// otherwise openAction(true) is reported before window 9900026 is staged and opened.
    /// </summary>
    public static void ShowCheckMessage(int blackId, string descStr, string checkStr, Action<WindowModel> evt = null, Action<bool> openAction = null, int autoCloseTime = 0, List<ConfirmWinBtn> btnList = null)
    {
        if (checkMessageBlackList.Contains(blackId))
        {
            if (null != openAction) openAction(false);
            return;
        }

        // openAction runs before the window exists, telling the caller that a dialog is about to
        // appear.
        if (null != openAction) openAction(true);
        // blackId is passed along with the texts, callback and buttons.
        CommonCheckConfirmWin.ShowCheckConfirm(blackId, descStr, checkStr, evt, btnList);
        Intent intent = new Intent(null, 9900026);
        intent.SetValue("autoCloseTime", autoCloseTime);
        UIService.OpenModalWindowAsync(intent, evt);
    }

    //快捷方法
    public static void ShowCheckMessage(int blackId, string descStr, string checkStr, Action okAction, Action<bool> openAction, int autoCloseTime = 0)
    {
        // Wraps okAction so it runs only on mrOK; btnList stays null.
        ShowCheckMessage(
            blackId,
            descStr,
            checkStr,
            w => {
                switch (w.modelResult)
                {
                    case WindowModel.ModalResult.mrOK:
                        {
                            if (null != okAction) okAction();
                            break;
                        }
                }
            }, openAction, autoCloseTime);
    }
    /// <summary>
    /// The message and the check label are looked up separately; a missing id empties only its own
    /// string.
    /// </summary>
    public static void ShowCheckMessage(int blackId, int textId, int checkId, Action okAction, Action<bool> openAction, int autoCloseTime = 0)
    {
        string txtMsg = string.Empty, checkTxt = string.Empty;
        TextModel textModel = SysDefService.GetTMById(textId);
        TextModel checkTextModel = SysDefService.GetTMById(checkId);
        if (textModel != null)
        {
            txtMsg = textModel.finalText;
        }
        if (checkTextModel != null)
        {
            checkTxt = checkTextModel.finalText;
        }
        ShowCheckMessage(blackId, txtMsg, checkTxt, okAction, openAction, autoCloseTime);
    }
    /// <summary>
    /// The same param list formats both the message and the check label.
    /// </summary>
    public static void ShowCheckMessage(int blackId, int textId, int checkId, List<object> param, int autoCloseTime, Action<WindowModel> evt, Action<bool> openAction, List<ConfirmWinBtn> btnList)
    {
        TextModel textModel = SysDefService.GetTMById(textId);
        TextModel checkTextModel = SysDefService.GetTMById(checkId);
        ShowCheckMessage(blackId, textModel != null ? textModel.GetFinalText(param) : string.Empty, checkTextModel != null ? checkTextModel.GetFinalText(param) : string.Empty, evt, openAction, autoCloseTime, btnList);
    }
    #endregion

    #region 玩法入口菜单窗口

    /// <summary>
    /// 打开玩法入口菜单窗口
    /// </summary>
    /// <param name="equip"></param>
    public static void OpenShowEntryWin(PlayerEquipmentModel equip)
    {
        // A plain, non-modal open of window 9980021 that carries equip under the key "equip".
        Intent intent = new Intent(null, 9980021);
        intent.SetValue("equip", equip);
        UIService.OpenWindow(intent);
    }
    #endregion

    #region 消耗确认割接风格窗口
    /// <summary>
    /// No blacklist here, so openAction is always called with true before staging in
    /// CommonCostConfirmWin and opening window 9900032 with the cost item.
    /// </summary>
    public static void ShowCostConfirm(string descStr, ItemInfoModel item, Action<WindowModel> evt = null, Action<bool> openAction = null, int autoCloseTime = 0, List<ConfirmWinBtn> btnList = null)
    {
        if (null != openAction) openAction(true);
        CommonCostConfirmWin.ShowCostConfirm(descStr, evt, btnList);
        Intent intent = new Intent(null, 9900032);
        intent.SetValue("autoCloseTime", autoCloseTime);
        intent.SetValue("costItem", item);
        UIService.OpenModalWindowAsync(intent, evt);
    }

    /// <summary>
    /// Parameter order differs from the next overload: here autoCloseTime comes before openAction
    /// and btnList is not accepted.
    /// </summary>
    public static void ShowCostConfirm(string descStr, ItemInfoModel item, Action okAction, int autoCloseTime = 0, Action<bool> openAction = null)
    {
        ShowCostConfirm(
            descStr,
            item,
            w => {
                switch (w.modelResult)
                {
                    case WindowModel.ModalResult.mrOK:
                        {
                            if (null != okAction) okAction();
                            break;
                        }
                }
            }, openAction, autoCloseTime);
    }

    /// <summary>
    /// Same mrOK-only wrapper as above, but it also forwards btnList.
    /// </summary>
    public static void ShowCostConfirm(string descStr, ItemInfoModel item, Action okAction, Action<bool> openAction, int autoCloseTime = 0, List<ConfirmWinBtn> btnList = null)
    {
        ShowCostConfirm(
          descStr,
          item,
          w =>
          {
              switch (w.modelResult)
              {
                  case WindowModel.ModalResult.mrOK:
                      {
                          if (null != okAction) okAction();
                          break;
                      }
              }
          }, openAction, autoCloseTime, btnList);
    }

    /// <summary>
    /// Resolves to the (descStr, item, okAction, openAction, ...) overload; an unknown text id
    /// still shows the dialog with an empty message.
    /// </summary>
    public static void ShowCostConfirm(int textId, ItemInfoModel item, Action okAction, Action<bool> openAction, int autoCloseTime = 0, List<ConfirmWinBtn> btnList = null)
    {
        string txtMsg = string.Empty;
        TextModel textModel = SysDefService.GetTMById(textId);
        if (textModel != null)
        {
            txtMsg = textModel.finalText;
        }
        ShowCostConfirm(txtMsg, item, okAction, openAction, autoCloseTime, btnList);
    }

    /// <summary>
    /// Raw-callback form: formats the text with param and forwards every argument, including
    /// btnList and autoCloseTime.
    /// </summary>
    public static void ShowCostConfirm(int textId, List<object> param, ItemInfoModel item, Action<WindowModel> evt, Action<bool> openAction, List<ConfirmWinBtn> btnList, int autoCloseTime)
    {
        TextModel textModel = SysDefService.GetTMById(textId);
        ShowCostConfirm(textModel != null ? textModel.GetFinalText(param) : string.Empty, item, evt, openAction, autoCloseTime, btnList);
    }
    #endregion

    #region  消耗确认弹出窗


    /// <summary>
    /// Non-modal: the two-argument evt is carried in the Intent under "evt" instead of being
    /// registered through OpenModalWindowAsync. leftId and rightId default to 0.
    /// </summary>
    public static void ShowCostItemsDefaultWin(string msg, List<ItemInfoModel> items, Action<string, WindowModel> evt = null, int leftId = 0, int rightId = 0)
    {
        Intent intent = new Intent(null, 9980010);
        intent.SetValue("costItems", items);
        intent.SetValue("evt", evt);
        intent.SetValue("msg", msg);
        intent.SetValue("left", leftId);
        intent.SetValue("right", rightId);
        UIService.OpenWindow(intent);
    }

    /// <summary>
    /// Same payload and keys as ShowCostItemsDefaultWin, sent to window 9980019.
    /// </summary>
    public static void ShowCostItemsDefaultWin2(string msg, List<ItemInfoModel> items, Action<string, WindowModel> evt = null, int leftId = 0, int rightId = 0)
    {
        Intent intent = new Intent(null, 9980019);
        intent.SetValue("costItems", items);
        intent.SetValue("evt", evt);
        intent.SetValue("msg", msg);
        intent.SetValue("left", leftId);
        intent.SetValue("right", rightId);
        UIService.OpenWindow(intent);
    }
    #endregion

    #region  批量道具
    /// <summary>
    /// Does nothing unless both item and okEvt are non-null. On mrOK with a result Intent, reads
    /// "ItemUid" and "Count" from it and passes them to okEvt; other results are ignored.
    /// </summary>
    public static void OpenUseBatchItemWin(ItemModelBase item, Action<string, int> okEvt = null, bool isMin = false)
    {
        if (null != item && null != okEvt)
        {
            Action<WindowModel> w = (winModel) =>
            {
                switch (winModel.modelResult)
                {
                    case WindowModel.ModalResult.mrOK:
                        {
                            if (null != winModel.resultIntent)
                            {
                                string uid = winModel.resultIntent.GetValue<string>("ItemUid");
                                int count = winModel.resultIntent.GetValue<int>("Count");
                                okEvt(uid, count);
                            }
                            break;
                        }
                }
            };
            // item is an ItemModelBase here, so this call resolves to the overload that sets
            // senderDatum.
            OpenUseBatchItemWin(item, w, null, isMin);
        }
    }

    /// <summary>
    /// uid and id are captured from the caller, and only "Count" is read back from the window; null
    /// item or okEvt means no window opens.
    /// </summary>
    public static void OpenUseBatchItemWin(ItemInfoModel item, string uid, int id, Action<string, int, int> okEvt = null, bool isMin = false)
    {
        if (null != item && null != okEvt)
        {
            Action<WindowModel> w = (winModel) =>
            {
                switch (winModel.modelResult)
                {
                    case WindowModel.ModalResult.mrOK:
                        {
                            if (null != winModel.resultIntent)
                            {
                                int count = winModel.resultIntent.GetValue<int>("Count");
                                okEvt(uid, id, count);
                            }
                            break;
                        }
                }
            };
            // item is an ItemInfoModel here, so this call resolves to the overload that sets
            // senderLiteDatum.
            OpenUseBatchItemWin(item, w, null, isMin);
        }
    }

    /// <summary>
    /// openAct runs before the window opens; the item travels in senderDatum and isMin goes in as
    /// "Min".
    /// </summary>
    public static void OpenUseBatchItemWin(ItemModelBase item, Action<WindowModel> w, Action openAct = null, bool isMin = false)
    {

        if (null != openAct) openAct();
        Intent intent = new Intent(null, 9900035);
        intent.senderDatum = item;
        intent.SetValue("Min", isMin);
        UIService.OpenModalWindowAsync(intent, w);
    }
    /// <summary>
    /// Same as the overload above, but the lite model goes in senderLiteDatum; both target window
    /// 9900035.
    /// </summary>
    public static void OpenUseBatchItemWin(ItemInfoModel item, Action<WindowModel> w, Action openAct = null, bool isMin = false)
    {

        if (null != openAct) openAct();
        Intent intent = new Intent(null, 9900035);
        intent.senderLiteDatum = item;
        intent.SetValue("Min", isMin);
        UIService.OpenModalWindowAsync(intent, w);
    }
    #endregion

    #region 自动检索-设置背包条件检索
    /// <summary>
    /// Looks up the condition model whose classify equals checkType; when none exists, descID is
    /// sent as 0, and classify is sent either way.
    /// </summary>
    public static void OpenAutoCheckCondWin(int checkType)
    {
        Intent intent = new Intent(null, 9980011);
        var cond = SetService.gAutoCheckCondModelSet.FindModel(x => x.classify.Equals(checkType));
        var descId = null != cond ? cond.commonDescId : 0;
        intent.SetValue("descID", descId);
        intent.SetValue("classify", checkType);
        UIService.OpenWindow(intent);
    }
    #endregion

    /// <summary>
    /// 打开等级前N名排行榜窗口
    /// </summary>
    public static void OpenServeLineUpWin(int pos = 0, long time = 0)
    {
        // The window id is read from UIDefCfg.serveLineUpWinID instead of a literal.
        Intent intent = new Intent(null, Singleton<UIDefCfg>.instance.serveLineUpWinID);
        intent.SetValue("posId", pos);
        intent.SetValue("time", time);
        UIService.OpenWindow(intent);
    }

    /// <summary>
    /// One lambda is both staged in ComGetDropWin and registered as the modal callback of window
    /// 9900027; only mrOK runs okAction.
    /// </summary>
    public static void ShowComDropWin(int txtId, int leftBtnDescId, List<ItemInfoModel> itemInfoList, Action okAction = null, List<ConfirmWinBtn> btnList = null)
    {
        Action<WindowModel> w = (winModel) =>
             {
                 switch (winModel.modelResult)
                 {
                     case WindowModel.ModalResult.mrOK:
                         {
                             if (null != okAction)
                             {
                                 okAction();
                             }
                             break;
                         }
                 }
             };
        ComGetDropWin.GetDropInfo(txtId, leftBtnDescId, itemInfoList, w, btnList);
        Intent intent = new Intent(null, 9900027);
        UIService.OpenModalWindowAsync(intent, w);
    }

    /// <summary>
    /// 弹出列表组件
    /// </summary>
    /// <param name="list"></param>
    /// <param name="evt"></param>
    /// <param name="data"></param>
    /// <param name="senderObj"></param>
    /// <param name="eType"></param>
    public static void OpenPopList(
        Dictionary<int, string> list, 
        Action<int, object> evt, 
        object data, 
        GameObject senderObj, 
        PopListShowPosType eType)
    {
        // The dictionary, callback and data travel as Intent values, the anchor object goes in
        // senderObject, and eType is sent as "ShowPosType".
        Intent intent = new Intent(null, 9900009);
        intent.SetValue("dictList", list);
        intent.SetValue("evt", evt);
        intent.SetValue("data", data);
        intent.SetValue("ShowPosType", eType);
        intent.senderObject = senderObj;
        UIService.OpenWindow(intent);
    }

    /// <summary>
    /// Left is explicitly 0 and the others follow as 1, 2 and 3.
    /// </summary>
    public enum PopListShowPosType
    {
        Left = 0,
        Right,
        Top,
        Bottom,
    }

    //-------------------- Dialog ---------------------
    public static WindowModel OpenDialog(DialogModel dlg, int pos)
    {
        // The story panel call comes before window 9090001 is opened.
        UIService.ShowStoryPanel(false);
        Intent intent = new Intent(null, 9090001);
        intent.SetValue("pos", pos);
        // The dialog model is set on win.datum after OpenWindow returns, not through the Intent;
        // the method returns whatever OpenWindow gave back, which may be null.
        WindowModel win = UIService.OpenWindow(intent);
        if (win != null)
        {
            win.datum = dlg;
        }
        return win;
    }

    /// <summary>
    /// Closes the dialog when found, then always calls ShowNormalPanel(false), even when no dialog
    /// was open; CloseDialogOnly leaves out that panel call.
    /// </summary>
    public static void CloseDialog()
    {
        WindowModel win = UIService.FindWindow(9090001);
        if (win != null)
        {
            UIService.CloseWindow(win);
        }
        UIService.ShowNormalPanel(false);
    }

    public static void CloseDialogOnly()
    {
        WindowModel win = UIService.FindWindow(9090001);
        if (win != null)
        {
            UIService.CloseWindow(win);
        }
    }

    /// <summary>
    /// Opens window 9090003 with no values; CloseStoryBorder finds it again by the same id.
    /// </summary>
    public static void OpenStoryBorder()
    {
        Intent intent = new Intent(null, 9090003);
        UIService.OpenWindow(intent);
    }

    public static void CloseStoryBorder()
    {
        WindowModel win = UIService.FindWindow(9090003);
        if (win != null)
        {
            UIService.CloseWindow(win);
        }
    }

    /// <summary>
    /// Same pattern as OpenDialog for window 9090000, without a "pos" value.
    /// </summary>
    public static WindowModel OpenNpcDialog(NPCDialogModel dlg)
    {
        UIService.ShowStoryPanel(false);
        Intent intent = new Intent(null, 9090000);
        WindowModel win = UIService.OpenWindow(intent);
        if (win != null)
        {
            win.datum = dlg;
        }
        return win;
    }

    /// <summary>
    /// Closes the NPC dialog when found and clears its datum, then always calls
    /// ShowNormalPanel(false).
    /// </summary>
    public static void CloseNpcDialog()
    {
        WindowModel win = UIService.FindWindow(9090000);
        if (win != null)
        {
            UIService.CloseWindow(win);
            // Cleared after CloseWindow returns, so the window still has its datum during the
            // close call.
            win.datum = null;
        }
        UIService.ShowNormalPanel(false);
    }

    /// <summary>
    /// Same as CloseNpcDialog but without the panel call.
    /// </summary>
    public static void CloseNpcDialogOnly()
    {
        WindowModel win = UIService.FindWindow(9090000);
        if (win != null)
        {
            UIService.CloseWindow(win);
            win.datum = null;
        }
    }

    //-------------------- Dialog ---------------------

    /// <summary>
    /// 挡怪层未打开提示
    /// </summary>
    /// <returns></returns>
    public static WindowModel ShowNoBangTips()
    {
        // Opens window 9900029 with no values and returns the opened window.
        Intent intent = new Intent(null, 9900029);
        return UIService.OpenWindow(intent);
    }

    #region 道具、玩家基础信息弹窗
    /// <summary>
    /// The model travels as "datum" in the Intent, unlike OpenDialog, which sets win.datum after
    /// opening. All three tip methods use window 9900005 and differ in the keys they set.
    /// </summary>
    public static WindowModel ShowTips(ModelBase item, bool isShowBtn = false, bool isShowMask = true)
    {
        Intent intent = new Intent(null, 9900005);
        intent.SetValue("isShowBtn", isShowBtn);
        intent.SetValue("datum", item);
        intent.SetValue("isShowMask", isShowMask);
        return UIService.OpenWindow(intent);
    }

    /// <summary>
    /// Skill tips anchor to senderObj and do not set "isShowBtn".
    /// </summary>
    public static WindowModel ShowTips(PlayerSkillModel skill, GameObject senderObj, bool isShowMask)
    {
        Intent intent = new Intent(null, 9900005);
        intent.senderObject = senderObj;
        intent.SetValue("datum", skill);
        intent.SetValue("isShowMask", isShowMask);
        return UIService.OpenWindow(intent);
    }

    /// <summary>
    /// Sends the show-position operation as "showPos" and does not return the opened window.
    /// </summary>
    public static void ShowPropTips(UIPropService.PROP_SHOW_OPERATION propShowPos, ItemModelBase item, bool isShowMask = true)
    {
        Intent intent = new Intent(null, 9900005);
        intent.SetValue("showPos", propShowPos);
        intent.SetValue("datum", item);
        intent.SetValue("isShowMask", isShowMask);
        UIService.OpenWindow(intent);
    }
    #endregion

    #region 邀请组队弹窗
    /// <summary>
    /// Opens window 9110004 with no values.
    /// </summary>
    public static void OpenGroupBeInviteWin()
    {
        UIService.OpenWindow(new Intent(null, 9110004));
    }
    #endregion

    #region 左右按钮选择滚动范围
    /// <summary>
    /// Nil is 0, so a default-initialised value means no position.
    /// </summary>
    public enum ShowPosType
    {
        Nil = 0,
        Left,
        Right,
        Top,
        Bottom,
    }
    /// <summary>
    /// Two independent ranges, each with min, max and default, go in as six named values; evt
    /// receives the window when the modal closes.
    /// </summary>
    public static void OpenRangeSelWin(Vector3 pos, ShowPosType eType, GameObject senderObj, Action<WindowModel> evt, int lMin, int lMax, int lDef, int rMin, int rMax, int rDef)
    {
        Intent intent = new Intent(null, 9900013);
        intent.SetValue("pos", pos);
        intent.SetValue("showType", eType);
        intent.SetValue("leftMin", lMin);
        intent.SetValue("leftMax", lMax);
        intent.SetValue("leftDef", lDef);
        intent.SetValue("rightMin", rMin);
        intent.SetValue("rightMax", rMax);
        intent.SetValue("rightDef", rDef);
        intent.senderObject = senderObj;
        UIService.OpenModalWindowAsync(intent, evt);
    }
    #endregion

    /// <summary>
    /// 打开聊天全屏窗口
    /// </summary>
    public static void OpenFullChatWin()
    {
        // Opens by id through UIService.OpenWin instead of building an Intent.
        UIService.OpenWin(9130007);
    }

    #region 锻造各模块
    /// <summary>
    /// Values are explicit, from 0 to 2.
    /// </summary>
    public enum Forge_Tab
    {
        Tab_Stren = 0,
        Tab_Polish = 1,
        Tab_Inlay = 2,
    }

    /// <summary>
    /// openToggleId defaults to Tab_Stren and partId to 0; both go into the Intent and the opened
    /// window is returned.
    /// </summary>
    public static WindowModel ShowForge(Forge_Tab openToggleId = Forge_Tab.Tab_Stren, int partId = 0)
    {
        Intent intent = new Intent(null, 9040000);
        intent.SetValue("SelToggleId", openToggleId);
        intent.SetValue("PartId", partId);

        WindowModel winModel = UIService.OpenWindow(intent);

        return winModel;
    }
    #endregion

    #region 阻塞操作

    public static void ShowBlockWin()
    {
    }
    /// <summary>
    /// Closes DefBlockWin only when the field is non-null.
    /// </summary>
    public static void HideBlockWin()
    {
        if (DefBlockWin != null)
        {
            UIService.CloseWindow(DefBlockWin);
        }
    }
    #endregion

    #region 组队界面
    /// <summary>
    /// Opens window 9110000 with no values.
    /// </summary>
    public static void OpenMyGroup()
    {
        Intent intent = new Intent(null, 9110000);
        UIService.OpenWindow(intent);
    }

    /// <summary>
    /// Opens window 9110003 with no values.
    /// </summary>
    public static void OpenGroupPlatform()
    {
        Intent intent = new Intent(null, 9110003);
        UIService.OpenWindow(intent);
    }

    /// <summary>
    /// Modal open of window 9110001; modalResultEvt may be null.
    /// </summary>
    public static void ShowGroupTarget(GroupTargetWin.SetTargetType targetType, int targetId, Action<WindowModel> modalResultEvt = null)
    {
        Intent intent = new Intent(null, 9110001);
        intent.SetValue("TargetType", targetType);
        intent.SetValue("TargetId", targetId);

        UIService.OpenModalWindowAsync(intent, modalResultEvt);
    }

    /// <summary>
    /// Picks the window by GroupService membership at call time: in a group it opens 9110000,
    /// otherwise 9110003.
    /// </summary>
    public static void OpenGroup()
    {
        if (Singleton<GroupService>.instance.isInGroup())
        {
            OpenMyGroup();
        }
        else
        {
            OpenGroupPlatform();
        }
    }

    /// <summary>
    /// Opens window 9110002 with no values.
    /// </summary>
    public static void OpenGroupInvite()
    {
        Intent intent = new Intent(null, 9110002);
        UIService.OpenWindow(intent);
    }
    #endregion

    /// <summary>
    /// 玩家死亡，界面提示，1个确认按钮
    /// </summary>
    public static void OpenRoleDeadWin(List<long> list, string killerName, string killerUid)
    {
        // The content list and the killer's name and uid travel as three named values.
        Intent paramIntent = new Intent(null, 9900016);
        paramIntent.SetValue("contentList", list);
        paramIntent.SetValue("killerName", killerName);
        paramIntent.SetValue("killerUid", killerUid);
        UIService.OpenWindow(paramIntent);
    }

    /// <summary>
    /// 打开模型规则说明窗口
    /// </summary>
    /// <param name="textId"></param>
    /// <param name="senderObj"></param>
    /// <param name="showPos"></param>
    public static WindowModel ShowRuleDescPop(int textId, GameObject senderObj, RuleDescPopWin.ShowPos showPos, int offsetZ = 0)
    {
        // Forwards with width 0.
        return ShowRuleDescPop(textId, 0, senderObj, showPos, offsetZ);
    }

    /// <summary>
    /// 打开模型规则说明窗口
    /// </summary>
    /// <param name="textId"></param>
    /// <param name="width"></param>
    /// <param name="senderObj"></param>
    /// <param name="showPos"></param>
    public static WindowModel ShowRuleDescPop(int textId, int width, GameObject senderObj = null, RuleDescPopWin.ShowPos showPos = RuleDescPopWin.ShowPos.nil, int offsetZ = 0)
    {
        // Forwards with a null param list.
        return ShowRuleDescPop(textId, null, width, senderObj, showPos, offsetZ);
    }

    /// <summary>
    /// 打开模型规则说明窗口
    /// </summary>
    /// <param name="textId"></param>
    /// <param name="width"></param>
    /// <param name="senderObj"></param>
    /// <param name="showPos"></param>
    public static WindowModel ShowRuleDescPop(int textId, List<object> param, int width, GameObject senderObj, RuleDescPopWin.ShowPos showPos = RuleDescPopWin.ShowPos.nil, int offsetZ = 0)
    {
        // Window 9900018 opens with no Intent values; its content is set afterwards through
        // SetDisplayContent.
        Intent intent = new Intent(null, 9900018);

        WindowModel win = UIService.OpenWindow(intent);
        if (win != null)
        {
            RuleDescPopWin ruleDescWin = (RuleDescPopWin)win;
            if (ruleDescWin != null)
            {
                // Text, param, width, position, anchor and offsetZ are all applied in this one
                // call.
                ruleDescWin.SetDisplayContent(textId, param, width, showPos, senderObj, offsetZ);
            }
        }

        return win;
    }

    /// <summary>
    /// Shortest form: width 0, no anchor, position nil and offset 0.
    /// </summary>
    public static WindowModel ShowRuleDescPop(int textId, List<object> param)
    {
        return ShowRuleDescPop(textId, param, 0, null, RuleDescPopWin.ShowPos.nil, 0);
    }


    #region 开启buffinfowin

    /// <summary>
    /// belong is sent under the key "belong".
    /// </summary>
    public static void OpenBuffInfoWin(MainWin_BuffItem.BuffBeLong belong)
    {
        Intent intent = new Intent(null, 9900019);
        intent.SetValue("belong", belong);
        UIService.OpenWindow(intent);
    }
    #endregion

    #region 活动信息说明窗口

    /// <summary>
    /// activityId is sent under the key "activityId".
    /// </summary>
    public static void OpenActivityInfoWin(int activityId)
    {
        Intent intent = new Intent(null, 9180002);
        intent.SetValue("activityId", activityId);
        UIService.OpenWindow(intent);
    }
    #endregion

    #region PVP竞技场排行榜窗口

    /// <summary>
    /// targetId is the window id itself, so the caller chooses which window opens; eType is sent as
    /// "BattleType".
    /// </summary>
    public static void OpenPVPRankWin(int eType, int targetId)
    {
        Intent intent = new Intent(null, targetId);
        intent.SetValue("BattleType", eType);
        UIService.OpenWindow(intent);
    }

    #endregion

    #region 阵营等属性信息窗口
    /// <summary>
    /// winId selects the window and senderObj is set as its sender object.
    /// </summary>
    public static void OpenBattleMatchInfo(int winId, GameObject senderObj)
    {
        WindowModel win = UIService.OpenWindow(new Intent(null, winId) { senderObject = senderObj });
    }
    #endregion

    #region 战场等待窗口

    /// <summary>
    /// 跨服阵营退出地图等待窗口
    /// </summary>
    private static WindowModel mBattleEnterWaitWin = null;
    /// <summary>
    /// Opens window 9190003 only when there is no handle or the handled window reports it is not
    /// opened, so repeat calls while it is open do nothing.
    /// </summary>
    public static void OpenBattleEnterWait()
    {
        if (null == mBattleEnterWaitWin || !mBattleEnterWaitWin.isOpened)
        {
            mBattleEnterWaitWin = UIService.OpenWindow(new Intent(null, 9190003));
        }
    }
    /// <summary>
    /// Opens window 9190003 directly, without reading or updating mBattleEnterWaitWin.
    /// </summary>
    public static void OpenBattlefieldSettlementWin()
    {
        UIService.OpenWindow(new Intent(null, 9190003));
    }
    #endregion

    #region 飘动定时器
    /// <summary>
    /// Cached timer window, filled on the first read of defTimerWin.
    /// </summary>
    private static DefTimerWin gDefTimerWin;

    #region 展示定时器
    /// <summary>
    /// Same lazy pattern as defHintWin: opens window 9900020 and caches its DefTimerWin component,
    /// retrying on the next read while it is null.
    /// </summary>
    private static DefTimerWin defTimerWin
    {
        get
        {
            if (gDefTimerWin == null)
            {
                WindowModel winModel = UIService.OpenWindow(
                    new Intent(null, 9900020));
                gDefTimerWin = winModel.GetComponent<DefTimerWin>();
            }

            return gDefTimerWin;
        }
    }
    /// <summary>
    /// 开启定时器
    /// </summary>
    /// <param name="cmd"></param>
    public static void StartTimer(StartTimerCmd cmd)
    {
        // The window check runs first, so reading defTimerWin may open the timer window even when
        // cmd is null.
        if (null != defTimerWin && null != cmd)
        {
            defTimerWin.StartTimer(cmd);
        }
    }
    /// <summary>
    /// 关闭定时器
    /// </summary>
    /// <param name="cmd"></param>
    public static void CloseTimer(CloseTimerCmd cmd)
    {
        // Same order as StartTimer: with no timer window yet, a close request first opens it.
        if (null != defTimerWin && null != cmd)
        {
            defTimerWin.CloseTimer(cmd);
        }
    }
    #endregion
    #endregion

    #region 技能提示
    /// <summary>
    /// The skill model is sent under the key "data".
    /// </summary>
    public static void OpenGetNewSkillTips(PlayerSkillModel skill)
    {
        Intent intent = new Intent(null, 9070003);
        intent.SetValue("data", skill);

        UIService.OpenWindow(intent);
    }

    #endregion

    #region 副本准备界面
    /// <summary>
    /// Handle used to skip reopening window 9200100 while it is still open.
    /// </summary>
    private static WindowModel mTeamCopyReadyAndWaitWin = null;
    public static void OpenTeamCopyReadyAndWaitWin()
    {
        // Reopens when there is no handle or the window reports it is not opened.
        if (null == mTeamCopyReadyAndWaitWin || !mTeamCopyReadyAndWaitWin.isOpened)
        {
            mTeamCopyReadyAndWaitWin = UIService.OpenWindow(new Intent(null, 9200100));
        }
    }

    /// <summary>
    /// Closes through the stored handle and keeps it; the isOpened test in the open method then
    /// decides whether a new window is needed.
    /// </summary>
    public static void CloseTeamCopyReadyAndWaitWin()
    {
        UIService.CloseWindow(mTeamCopyReadyAndWaitWin);
    }
    #endregion

    #region

    /// <summary>
    /// Same role as mTeamCopyReadyAndWaitWin, for window 9210013.
    /// </summary>
    private static WindowModel mGangCreateWaitWin = null;
    public static void OpenGangCreateWaitWin()
    {
        // Reopens when there is no handle or the window reports it is not opened.
        if (null == mGangCreateWaitWin || !mGangCreateWaitWin.isOpened)
        {
            mGangCreateWaitWin = UIService.OpenWindow(new Intent(null, 9210013));
        }
    }

    /// <summary>
    /// Closes through the stored handle and keeps it.
    /// </summary>
    public static void CloseGangCreateWaitWin()
    {
        UIService.CloseWindow(mGangCreateWaitWin);
    }
    #endregion

    /// <summary>
    /// 聊天主窗口
    /// </summary>
    /// <param name="tabId">开启窗口默认Tab序号</param>
    public static void OpenChatMainWin(int tabId = -1)
    {
        // tabId travels as a string in cmdArgs1; the default -1 becomes "-1".
        UIService.OpenWindow(new Intent(null, 9130000) { cmdArgs1 = tabId.ToString() });
    }
    public static void OpenPetWin()
    {
        UIService.OpenWindow(new Intent(null, 9150000));
    }

    public static void OpenPetSummonWin()
    {
        UIService.OpenWindow(new Intent(null, 9150006));
    }

    /// <summary>
    /// data is sent under the key "data" to window 9150007.
    /// </summary>
    public static void OpenPetSubitituteWin(ModelBase data)
    {
        Intent intent = new Intent(null, 9150007);
        intent.SetValue("data", data);
        UIService.OpenWindow(intent);
    }

    /// <summary>
    /// 打开召唤兽的分解窗口
    /// </summary>
    /// <param name="model"></param>
    public static void OpenPetDecomposeWin(PlayerPetModel model)
    {
        // The pet model is sent under the key "pet".
        Intent intent = new Intent(null, 9150011);
        intent.SetValue("pet", model);
        UIService.OpenWindow(intent);
    }
    /// <summary>
    /// 打开小鬼分解窗口
    /// </summary>
    /// <param name="model">小鬼数据</param>
    public static void OpenGoblinDecomposeWin(GoblinItemModel model)
    {
        // The model is sent under the key "goblin".
        Intent intent = new Intent(null, 9030006);
        intent.SetValue("goblin", model);
        UIService.OpenWindow(intent);
    }

    #region 战场主界面 - 阵营窗口子控件
    /// <summary>
    /// Cached camp component, filled by battleCampWin.
    /// </summary>
    private static BattleFieldCampWin gBattleCampWin;
    private static BattleFieldCampWin battleCampWin
    {
        get
        {
            // Caches the component only when window 9190007 exists and is active and enabled;
            // until then the property returns null and retries on the next read, and once cached
            // it is returned without rechecking.
            if (gBattleCampWin == null)
            {
                var win = UIService.FindWindow(9190007);
                if (null != win && win.isActiveAndEnabled)     //只有主界面才在显示阵营窗口。
                {
                    gBattleCampWin = win.GetComponent<BattleFieldCampWin>();
                }
            }
            return gBattleCampWin;
        }
    }
    /// <summary>
    /// 设置阵营名称
    /// </summary>
    /// <param name="cmd"></param>
    public static void SetCampName(CampNameCmd cmd)
    {
        // Camp names are written to BattleFieldService.bfCampGlobalModel, not to the camp window,
        // so they do not depend on the window being found; a null model drops the command.
        if (null != BattleFieldService.bfCampGlobalModel)
        {
            BattleFieldService.bfCampGlobalModel.SetCampName(cmd);
        }
    }

    /// <summary>
    /// 设置阵营据点占领情况
    /// </summary>
    /// <param name="cmd"></param>
    public static void SetResPoint(CampResPointCmd cmd)
    {
        // Same route as SetCampName: written to the global camp model, dropped when that model is
        // null.
        if (null != BattleFieldService.bfCampGlobalModel)
        {
            BattleFieldService.bfCampGlobalModel.SetResPoint(cmd);
        }
    }

    /// <summary>
    /// 关闭阵营数据显示Widget
    /// </summary>
    /// <param name="cmd"></param>
    public static void SetCloseWidget(CampCloseCmd cmd)
    {
        // Only this command goes to the camp window, and it is dropped when battleCampWin resolves
        // to null.
        if (null != battleCampWin)
        {
            battleCampWin.CloseWidget(cmd);
        }
    }
    #endregion

    #region 跨服战场 战斗信息界面
    /// <summary>
    /// Opens window 9190005 with no values.
    /// </summary>
    public static void OpenBattleFightingWin()
    {
        UIService.OpenWindow(new Intent(null, 9190005));
    }
    #endregion


    #region 跨服战场 弹幕窗口
    /// <summary>
    /// 打开弹幕窗口
    /// </summary>
    public static void OpenBattleSendMessageWin()
    {
        // Opens window 9190015 with no values.
        UIService.OpenWindow(new Intent(null, 9190015));
    }
    #endregion
    #region 20v20结算
    /// <summary>
    /// The award list is sent under "awardList".
    /// </summary>
    public static void OpenBatte20V20Settlement(List<ItemInfoModel> list)
    {
        Intent intent = new Intent(null, 9190006);
        intent.SetValue("awardList", list);
        UIService.OpenWindow(intent);
    }
    #endregion

    #region 帮派界面
    /// <summary>
    /// Opens window 9210000 with no values.
    /// </summary>
    public static void OpenGangPlatform()
    {
        Intent intent = new Intent(null, 9210000);
        UIService.OpenWindow(intent);
    }

    /// <summary>
    /// Opens window 9210001 with no values.
    /// </summary>
    public static void OpenGangMain()
    {
        Intent intent = new Intent(null, 9210001);
        UIService.OpenWindow(intent);
    }
    #endregion

    #region 窗口命令显示

    public static void OpenPlayerPopCmdWin(ModelBase model, int cfgId)
    {
        // The target model is sent as "TargetObject" and cfgId as "cmdCfgId".
        Intent intent = new Intent(null, 9900021);
        intent.SetValue("TargetObject", model);
        intent.SetValue("cmdCfgId", cfgId);
        UIService.OpenWindow(intent);
    }
    #endregion

    #region 活动面板
    /// <summary>
    /// The model is sent under "SimpleQuestionModel" to window 9220000.
    /// </summary>
    public static void OpenSimpleQuestionWin(LiteModelBase model)
    {
        Intent intent = new Intent(null, 9220000);
        intent.SetValue("SimpleQuestionModel", model);
        UIService.OpenWindow(intent);
    }

    private static WindowModel mQuestionWin = null;
    public static void OpenQuestionWin(LiteModelBase model)
    {
        // When window 9220001 is already open, only its liteDatum is replaced and the window is
        // not reopened; otherwise it opens with the model under "QuestionModel", so the model
        // reaches the window by a different route in each case.
        var win = UIService.FindWindow(9220001);
        if (null != win && win.isOpened)
        {
            win.liteDatum = model;
        }
        else
        {
            Intent intent = new Intent(null, 9220001);
            intent.SetValue("QuestionModel", model);
            mQuestionWin = UIService.OpenWindow(intent);
        }
    }

    #endregion

    /// <summary>
    /// A public static that is not readonly, so any caller can read or reassign it.
    /// </summary>
    public static int masterQueryWinId = 9140001;

    #region 摆摊
    /// <summary>
    /// Opens window 9230000 with no values.
    /// </summary>
    public static void OpenMarketWin()
    {
        UIService.OpenWindow(new Intent(null, 9230000));
    }

    /// <summary>
    /// Nil is 0 and the others follow as 1 to 4.
    /// </summary>
    public enum BuyType
    {
        Nil = 0,
        InFollowItem,       //摆摊关注项
        InDetailItem,      //摆摊详情项
        InEquip,           //摆摊装备
        InSearch,          //全部摆摊查询
    }

    /// <summary>
    /// buyType defaults to Nil and page to 0; the model goes in as "BuyItem".
    /// </summary>
    public static void OpenMarketStallBuyWin(ModelBase model, BuyType buyType = BuyType.Nil, int page = 0)
    {
        Intent intent = new Intent(null, 9230001);
        intent.SetValue("BuyItem", model);
        intent.SetValue("curPage", page);
        intent.SetValue("BuyType", buyType);
        UIService.OpenWindow(intent);
    }

    /// <summary>
    /// Everything the popup uses, including the row prefab, column count, height limit and
    /// callback, travels in the Intent, and sender is the anchor object.
    /// </summary>
    public static void OpenMarketPopupListWin(GameObject sender, int tableColumns, List<EquipFilterModel> liteModels, GameObject prefab, MarketPopListWin.ShowPos showPos, int maxHeight, Action<object> evt)
    {
        Intent intent = new Intent(null, 9230002);
        intent.senderObject = sender;
        intent.SetValue("TableColumns", tableColumns);
        intent.SetValue("liteModels", liteModels);
        intent.SetValue("Prefab", prefab);
        intent.SetValue("ShowPos", showPos);
        intent.SetValue("maxHeight", maxHeight);
        intent.SetValue("evt", evt);
        UIService.OpenWindow(intent);
    }

    public static void OpenMarketStallOnSaleWin(ModelBase item)
    {
        // The item is sent as "data" to window 9230004.
        Intent intent = new Intent(null, 9230004);
        intent.SetValue("data", item);
        UIService.OpenWindow(intent);
    }

    public static void OpenMarketStallOffSaleWin(ModelBase item)
    {
        // The item is sent as "data" to window 9230005.
        Intent intent = new Intent(null, 9230005);
        intent.SetValue("data", item);
        UIService.OpenWindow(intent);
    }
    #endregion

    /// <summary>
    /// Nil is 0 and the others follow as 1 to 4.
    /// </summary>
    public enum AuctionBidderType
    {
        Nil = 0,
        InDetailItem,       //拍卖详情项
        InGangItem,         //拍卖帮派项
        InSelfBidderItem,   //拍卖我竞拍项
        InLatestBidderItem, //拍卖最近出价项
    }
    /// <summary>
    /// buyType defaults to Nil and page to 0; the model goes in as "BidderItem".
    /// </summary>
    public static void OpenMarketAuctionBidderWin(ModelBase model, AuctionBidderType buyType = AuctionBidderType.Nil, int page = 0)
    {
        Intent intent = new Intent(null, 9230006);
        intent.SetValue("BidderItem", model);
        intent.SetValue("curPage", page);
        intent.SetValue("AuctionBidderType", buyType);
        UIService.OpenWindow(intent);
    }

    /// <summary>
    /// NIL is 0 and the others follow as 1 to 4.
    /// </summary>
    public enum MarketOnOffSaleType
    {
        NIL = 0,
        STALL_ONSALE,   //摆摊在售
        STALL_OFFSALE,  //摆摊下架
        AUCTION_ONSALE, //拍卖在售
        AUCTION_OFFSALE,//拍卖下架
    }
    /// <summary>
    /// The data and the sale type go in as "data" and "MarketOnOffSaleType".
    /// </summary>
    public static void OpenMarketOnOffSaleWin(ModelBase data, MarketOnOffSaleType type)
    {
        Intent intent = new Intent(null, 9230008);
        intent.SetValue("data", data);
        intent.SetValue("MarketOnOffSaleType", type);
        UIService.OpenWindow(intent);
    }

    #region 战斗内部玩家人气菜单选择
    public static void OpenTargetLiteInfoAndMenuWin(string targetUid, int classify, UIWidget.Pivot showPivot = UIWidget.Pivot.Center, GameObject senderObj = null, bool onExtra = false)
    {
        // Continues only for a non-empty uid that starts with "01" or whose classify is in
        // robotTargetInfoWhiteList; e.g. "01ab" passes with any classify, and "02ab" passes only
        // when classify is listed. Otherwise it returns silently.
        if (string.IsNullOrEmpty(targetUid) || (!targetUid.Substring(0, 2).Equals("01") && !(
            ConstantService.commonConst.robotTargetInfoWhiteList.Contains(classify)
            )))
        {
            return;
        }

        // Window handling is left to TargetRoleService.
        TargetRoleService.OpenTargetRoleMenuWin(targetUid, classify, showPivot, senderObj, onExtra);
    }

    public static void OpenTargetRoleCommMenuWin(string targetUid, int classify, int columnLimit = 2, UIWidget.Pivot showPivot = UIWidget.Pivot.Center, GameObject senderObj = null)
    {
        // Same uid filter as OpenTargetLiteInfoAndMenuWin; columnLimit defaults to 2.
        if (string.IsNullOrEmpty(targetUid) || (!targetUid.Substring(0, 2).Equals("01") && !(
            ConstantService.commonConst.robotTargetInfoWhiteList.Contains(classify)
            )))
        {
            return;
        }

        TargetRoleService.OpenTargetRoleSimpleMenuWin(targetUid, classify, columnLimit, showPivot, senderObj);
    }
    #endregion

    #region 玩家详细战斗属性窗口
    /// <summary>
    /// 详细属性窗口
    /// </summary>
    /// <param name="model"></param>
    public static void OpenDetailedAttrWin(ModelBase model)
    {
        // The model is sent as "data" to window 9030002.
        Intent intent = new Intent(null, 9030002);
        intent.SetValue("data", model);
        UIService.OpenWindow(intent);
    }
    #endregion

    #region 高级分解窗口

    public static void OpenAdvancedDecomposeWin(ModelBase model)
    {
        // The model is sent as "data" to window 9030003.
        Intent intent = new Intent(null, 9030003);
        intent.SetValue("data", model);
        UIService.OpenWindow(intent);
    }
    #endregion

    #region 套装，属性Tips界面显示
    public static void OpenEquipSuitTipsWin(GameObject senderObj)
    {
        // senderObj is set as the sender of window 9030005; no values are added.
        UIService.OpenWindow(new Intent(null, 9030005) { senderObject = senderObj });
    }
    #endregion

    #region 套装界面
    public static void OpenSuitLvUpWin()
    {
        // Opens window 9040001 with no values.
        Intent paramdIntent = new Intent(null, 9040001);
        UIService.OpenWindow(paramdIntent);
    }
    #endregion
}
