/*
 * Shows a confirm window with a message, a checkbox labeled by checkDes and up to three buttons,
 * plus an optional auto-countdown. ShowCheckConfirm stores the message, checkbox text, blacklist
 * id, callback and buttons in static fields before the window opens. OnOpen reads "autoCloseTime"
 * from the intent, labels the buttons, registers a per-second Retime when the time is positive,
 * and then shows the texts and the buttons. Only a right-button click writes the checkbox state
 * back, adding or removing the stored id through UIDefWinService.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class CommonCheckConfirmWin : WindowModel
{
    public LabelModel descLab;

    public LabelModel checkLab;

    public ButtonModel leftBtn;

    public ButtonModel centerBtn;

    public ButtonModel rightBtn;

    public ToggleModel toggle;

    static string mMessage;

    static string mCheckDes;

    /// <summary>
    /// This id is stored per call and used only when the right button is clicked.
    /// </summary>
    static int mBlackId;

    static Action<WindowModel> mModalResultEvt;

    int remainTime;

    static List<ConfirmWinBtn> btnList;

    void OnOpen()
    {
        // A missing intent is treated the same as a missing key: no countdown.
        if (intent != null)
            remainTime = intent.GetValue<int>("autoCloseTime", -1);
        else
            remainTime = -1;
        SetBtnLab();
        if (remainTime > 0)
        {
            TimerService.AddSecondUpdateEvt(Retime, this.gameObject);
        }
        ShowMsg();
        SetBtn();
    }

    void ShowMsg()
    {
        checkLab.SetTextByStr(mCheckDes);
        descLab.SetTextByStr(mMessage);
    }

    void SetBtnLab()
    {
        for (int i = 0; i< btnList.Count; i++)
        {
            ButtonModel btn = GetBtnByType(btnList[i].btnType);
            switch (btnList[i].remainTimeType)
            {
                // While time remains, the button shows the countdown text. At zero it shows the
                // normal text and writes the button's result to modelResult without a click, so
                // the blacklist is not touched.
                case ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn:
                    if (btn != null)
                    {
                        if (remainTime > 0)
                        {
                            btn.SetBtnLabTxt(btnList[i].btnRemainTxtId, new List<object>() { remainTime });
                        }
                        else
                        {
                            btn.SetBtnLabTxt(btnList[i].btnTxtId, null);
                            this.modelResult = btnList[i].btnResult;
                        }
                        btn.SetBtnState(true);
                    }
                    break;
                case ConfirmWinBtn.RemainTimeType.RemainTimeType_Enable_Btn:
                    if (btn != null)
                    {
                        if (remainTime > 0)
                        {
                            btn.SetBtnLabTxt(btnList[i].btnRemainTxtId, new List<object>() { remainTime });
                        }
                        else
                        {
                            btn.SetBtnLabTxt(btnList[i].btnTxtId, null);
                        }
                        // Example: with autoCloseTime 2, the button stays disabled through the
                        // ticks that show 2 and 1, and it is enabled on the next tick, once
                        // remainTime reaches 0.
                        btn.SetBtnState(remainTime <= 0);
                    }
                    break;
                default:
                    if (btn != null)
                    {
                        btn.SetBtnLabTxt(btnList[i].btnTxtId, null);
                        btn.SetBtnState(true);
                    }
                    break;
            }
        }
    }

    void HideAllBtn()
    {
        leftBtn.gameObject.SetActive(false);
        centerBtn.gameObject.SetActive(false);
        rightBtn.gameObject.SetActive(false);
    }

    void SetBtn()
    {
        // Everything is hidden first, so buttons absent from btnList stay hidden.
        HideAllBtn();
        if (btnList != null)
        {
            for (int i = 0; i < btnList.Count; i++)
            {
                ButtonModel btn = GetBtnByType(btnList[i].btnType);
                if (btn != null)
                {
                    btn.gameObject.SetActive(true);
                    btn.modalResult = btnList[i].btnResult;
                }
            }
        }
    }

    ButtonModel GetBtnByType(ConfirmWinBtn.BtnType type)
    {
        ButtonModel btn = null;
        // An unknown type maps to null and is skipped by both callers.
        switch (type)
        { 
            case ConfirmWinBtn.BtnType.BTN_TYPE_LEFT:
                btn = leftBtn;
                break;
            case ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT:
                btn = rightBtn;
                break;
            case ConfirmWinBtn.BtnType.BTN_TYPE_CENTER:
                btn = centerBtn;
                break;
        }
        return btn;
    }

    public static void ShowCheckConfirm(int blackId,string msg, string checkDes, Action<WindowModel> modalResultEvt, List<ConfirmWinBtn> btn = null)
    {
        if (btn == null)
        {
            if (btnList != null)
                btnList.Clear();
            else
                btnList = new List<ConfirmWinBtn>();
            // The default layout puts cancel on the left with an executing countdown and OK on the
            // right, so the blacklist is updated only when the user confirms with OK.
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 100002, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, 100003));
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 100001, WindowModel.ModalResult.mrOK));
        }
        else
        {
            // The caller's list is kept by reference, not copied.
            btnList = btn;
        }
        mCheckDes = checkDes;
        mMessage = msg;
        mBlackId = blackId;
        mModalResultEvt = modalResultEvt;
    }

    void OnModalResult()
    {
        if (mModalResultEvt != null)
        {
            mModalResultEvt.Invoke(this);
        }
    }

    void OnClose()
    {
        TimerService.RemoveSecondUpdateEvt(Retime);
    }

    public void Retime(Realtimer rt)
    {
        // Relabeling comes before the decrement, so each tick displays the value as it was before
        // that tick.
        SetBtnLab();
        remainTime -= 1;
    }

    void OnClickLeftBtn(ButtonModel btn)
    {
        this.modelResult = btn.modalResult;
    }

    void OnClickCenterBtn(ButtonModel btn)
    {
        this.modelResult = btn.modalResult;
    }

    void OnClickRightBtn(ButtonModel btn)
    {
        this.modelResult = btn.modalResult;
        // A checked box adds mBlackId to the blacklist and an unchecked box removes it, so every
        // right-button click writes the current state.
        if (toggle.value)
        {
            UIDefWinService.AddCMBlackList(mBlackId);
        }
        else
        {
            UIDefWinService.RemoveCMBlackList(mBlackId);
        }
    }

    public static void ClearUnvalidRef()
    {
        mModalResultEvt = DelegateHelper.ClearNullTarget(mModalResultEvt);
    }
}
