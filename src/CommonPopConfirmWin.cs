/*
 * Generic confirm popup with up to three buttons and an optional countdown. ShowPopConfirm must
 * run first: it stores the message, result callback, button list and sprite swap flag in static
 * fields that OnOpen reads, along with the intent's "retime" seconds and "isClose" flag. SetBtn
 * shows and wires the listed buttons, SetBtnLab writes their labels, and Retime repeats SetBtnLab
 * each second while counting down until OnClose removes it. A click or an ended countdown sets
 * modelResult, and OnModalResult passes the window to the callback. ConfirmWinBtn describes one
 * entry of the button list.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class CommonPopConfirmWin : WindowModel
{
    /// <summary>
    /// Sprite names for the two side buttons; ChangeBtnSprite swaps them between left and right
    /// when mChangeBtnSprite is set.
    /// </summary>
    public string leftBtnSprite = "tongyong5";
    public string rightBtnSprite = "tongyong6";
    public LabelModel mDescLab;
    public ButtonModel mLeftBtn;
    public ButtonModel mCenterBtn;
    public ButtonModel mRightBtn;

    /// <summary>
    /// Read from the intent on each open; when true, an Execute countdown ending closes the window
    /// with mrNil instead of taking the button's result.
    /// </summary>
    private static bool timeToClose;

    private static string mMessage;
    private static Action<WindowModel> mModalResultEvt;
    private static bool mChangeBtnSprite = false;
    private int remainTime;

    /// <summary>
    /// Shared by all instances; holds either the default pair built in ShowPopConfirm or the
    /// caller's own list.
    /// </summary>
    private static List<ConfirmWinBtn> btnList;

    void OnOpen()
    {


        remainTime = intent.GetValue<int>("retime", -1);
        timeToClose = intent.GetValue<bool>("isClose", false);
        SetBtnLab();


        // Only a positive retime starts the per-second tick.
        if (remainTime > 0)
        {
            TimerService.AddSecondUpdateEvt(Retime, gameObject);
        }
        ShowMsg();
        SetBtn();
        ChangeBtnSprite();
    }

    void ChangeBtnSprite()
    {
        SetButtonSprite(mLeftBtn, mChangeBtnSprite ? rightBtnSprite : leftBtnSprite);
        SetButtonSprite(mRightBtn, mChangeBtnSprite ? leftBtnSprite : rightBtnSprite);
    }

    void ShowMsg()
    {
        mDescLab.SetTextByStr(mMessage);
    }


    /// <summary>
    /// Returns early when no list has been set. Execute shows the remain text with the seconds
    /// while counting; at zero it either closes with mrNil when isClose is set, or restores the
    /// normal text and takes the button's result. Enable keeps the button disabled until zero. Nil
    /// uses the normal text and stays enabled.
    /// </summary>
    void SetBtnLab()
    {
        if (btnList == null)
            return;
        for (int i = 0; i < btnList.Count; i++)
        {
            ButtonModel tmpBtn = GetBtnByType(btnList[i].btnType);
            switch (btnList[i].remainTimeType)
            {
                case ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn:
                    if (tmpBtn != null)
                    {
                        if (remainTime > 0)
                        {
                            tmpBtn.SetBtnLabTxt(btnList[i].btnRemainTxtId, new List<object>() { remainTime });
                        }
                        else
                        {
                            if (timeToClose)
                            {
                                modelResult = ModalResult.mrNil;
                                CloseSelf();
                            }
                            else
                            {
                                tmpBtn.SetBtnLabTxt(btnList[i].btnTxtId);
                                modelResult = btnList[i].btnResult;
                            }
                         
                        }
                        tmpBtn.SetBtnState(true);
                    }
                    break;
                case ConfirmWinBtn.RemainTimeType.RemainTimeType_Enable_Btn:
                    if (tmpBtn != null)
                    {
                        if (remainTime > 0)
                        {
                            tmpBtn.SetBtnLabTxt(btnList[i].btnRemainTxtId, new List<object>() { remainTime });

                        }
                        else
                        {
                            tmpBtn.SetBtnLabTxt(btnList[i].btnTxtId);

                        }
                        tmpBtn.SetBtnState(remainTime <= 0);
                    }
                    break;
                default:
                    if (tmpBtn != null)
                    {
                        tmpBtn.SetBtnLabTxt(btnList[i].btnTxtId);
                        tmpBtn.SetBtnState(true);
                    }
                    break;
            }

        }
    }
    void HideAllBtn()
    {

        mLeftBtn.gameObject.SetActive(false);
        mCenterBtn.gameObject.SetActive(false);
        mRightBtn.gameObject.SetActive(false);

    }
    /// <summary>
    /// Hides all three, then shows only the listed ones and gives each its result for the click
    /// handlers; a second entry for the same slot overwrites the first one's result.
    /// </summary>
    void SetBtn()
    {
        HideAllBtn();
        if (btnList != null)
        {

            for (int i = 0; i < btnList.Count; i++)
            {
                ButtonModel tmpBtn = GetBtnByType(btnList[i].btnType);
                if (tmpBtn != null)
                {
                    tmpBtn.gameObject.SetActive(true);
                    tmpBtn.modalResult = btnList[i].btnResult;
                }


            }
        }

    }
    /// <summary>
    /// Slot values outside the three cases return null, and such entries are skipped by callers.
    /// </summary>
    ButtonModel GetBtnByType(ConfirmWinBtn.BtnType type)
    {
        ButtonModel tmpBtn = null;
        switch (type)
        {
            case ConfirmWinBtn.BtnType.BTN_TYPE_LEFT:
                tmpBtn = mLeftBtn;
                break;
            case ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT:
                tmpBtn = mRightBtn;
                break;
            case ConfirmWinBtn.BtnType.BTN_TYPE_CENTER:
                tmpBtn = mCenterBtn;
                break;
        }
        return tmpBtn;
    }
    /// <summary>
    /// With no list, the shared list is refilled in place with left cancel (text 100002, countdown
    /// text 100003, Execute type) and right OK (text 100001); a given list is stored by reference.
    /// changeBtnSprite is kept for the next open.
    /// </summary>
    public static void ShowPopConfirm(string msg, Action<WindowModel> modalResultEvt, List<ConfirmWinBtn> btn = null, bool changeBtnSprite = false)
    {
        if (btn == null)
        {
            if (btnList != null)
            {
                btnList.Clear();
            }
            else
            {
                btnList = new List<ConfirmWinBtn>();
            }
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 100002, ModalResult.mrCancel,
                ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, 100003));
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 100001, ModalResult.mrOK));
        }
        else
        {
            btnList = btn;
        }
        mMessage = msg;
        mModalResultEvt = modalResultEvt;
        mChangeBtnSprite = changeBtnSprite;
    }
    void OnModalResult()
    {
        if (mModalResultEvt != null)
        {
            mModalResultEvt(this);
        }
    }


    void OnClose()
    {
        TimerService.RemoveSecondUpdateEvt(Retime);
    }
    /// <summary>
    /// Labels before decrementing, so retime 2 reads 2 at open, then 2 and 1 on the next two ticks,
    /// and the third tick reaches the zero case.
    /// </summary>
    public void Retime(Realtimer rt)
    {
        SetBtnLab();
        remainTime--;
    }

    void OnClickLeftBtn(ButtonModel btn)
    {
        modelResult = btn.modalResult;
    }
    void OnClickCenterBtn(ButtonModel btn)
    {
        modelResult = btn.modalResult;
    }
    void OnClickRightBtn(ButtonModel btn)
    {
        modelResult = btn.modalResult;
    }
    
    /// <summary>
    /// Besides filtering the static callback, passes the static button list to
    /// CollectionsHelper.ClearUnvalidRefValue, since both outlive the windows that set them.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        mModalResultEvt = DelegateHelper.ClearNullTarget(mModalResultEvt);
        CollectionsHelper.ClearUnvalidRefValue(btnList);
    }
}
/// <summary>
/// One button entry: which slot it fills, its text id, the result a click or countdown gives, how
/// it reacts to the countdown, and the text id used while counting, which receives the remaining
/// seconds as its argument.
/// </summary>
public class ConfirmWinBtn
{
    public enum BtnType
    {
        BTN_TYPE_LEFT,
        BTN_TYPE_CENTER,
        BTN_TYPE_RIGHT,
    }
    public enum RemainTimeType
    {
        /// <summary>
        /// Nil has no countdown effect; Execute takes its result when time runs out; Enable stays
        /// disabled until time runs out.
        /// </summary>
        Nil,
        RemainTimeType_Execute_Btn,
        RemainTimeType_Enable_Btn,
    }
    public BtnType btnType;
    public int btnTxtId;
    public WindowModel.ModalResult btnResult;
    public int btnRemainTxtId;
    public RemainTimeType remainTimeType;
    /// <summary>
    /// Countdown type and remain text default to Nil and 0, for buttons that ignore the countdown.
    /// </summary>
    public ConfirmWinBtn(BtnType type, int txtId, WindowModel.ModalResult result, RemainTimeType remainTimeType = RemainTimeType.Nil, int remainTxtId = 0)
    {
        btnType = type;
        btnTxtId = txtId;
        btnResult = result;
        this.remainTimeType = remainTimeType;
        this.btnRemainTxtId = remainTxtId;

    }
}
