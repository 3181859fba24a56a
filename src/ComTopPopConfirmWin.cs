/*
 * Shows a confirm window with a message, up to three buttons and an optional countdown.
 * ShowTopPopConfirm stores the message, callback, button list and sprite-swap flag in static
 * fields, which OnOpen reads. OnOpen takes "retime" from the intent, labels the buttons, starts a
 * per-second Retime when the time is positive, then shows the message, shows the buttons and sets
 * their sprites. Each tick relabels the buttons and then decrements the counter. At zero, Execute
 * buttons assign their result and Enable buttons become clickable.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class ComTopPopConfirmWin : WindowModel
{
    public LabelModel mDescLab;

    public ButtonModel mLeftBtn;

    public ButtonModel mCenterBtn;

    public ButtonModel mRightBtn;

    /// <summary>
    /// Sprite names are assigned to the left and right buttons; they are swapped between the two
    /// when changeBtnSprite was passed as true.
    /// </summary>
    public string leftBtnSprite = "tongyong5";

    public string rightBtnSprite = "tongyong6";

    static string mMessage; 

    static Action<WindowModel> mModalResultEvt;

    int remainTime;

    static List<ConfirmWinBtn> btnList;

    void OnOpen()
    {
        // This is -1 when the intent lacks "retime", which means no countdown; any value of 0 or
        // below also triggers the zero-time branches at once.
        remainTime = intent.GetValue<int>("retime", -1);
        SetBtnLab();
        if (remainTime > 0)
        {
            TimerService.AddSecondUpdateEvt(Retime, this.gameObject);
        }
        ShowMsg();
        SetBtn();
        ChangeBtnSprite();
    }

    private void ChangeBtnSprite()
    {
        // Example: with the flag false, left gets leftBtnSprite and right gets rightBtnSprite;
        // with the flag true, each gets the other.
        SetButtonSprite(mLeftBtn, mChangeBtnSprite ? rightBtnSprite : leftBtnSprite);
        SetButtonSprite(mRightBtn, mChangeBtnSprite ? leftBtnSprite : rightBtnSprite);
    }

    void ShowMsg()
    {
        mDescLab.SetTextByStr(mMessage);
    }

    void SetBtnLab()
    {
        for (int i = 0; i< btnList.Count; i++)
        {
            ButtonModel btn = GetBtnByType(btnList[i].btnType);
            switch (btnList[i].remainTimeType)
            {
                // Shows the countdown text while time remains. At zero it shows the normal text
                // and writes the button's result into modelResult, the same assignment a click
                // makes.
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
                            // Trace with retime 3: the label reads 3 on open, and the ticks show
                            // 3, 2 and 1, with remainTime reaching 0 after the third tick. The
                            // fourth tick lands here and sets the result.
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
                        // The button stays disabled while the countdown runs and is enabled once
                        // remainTime is 0 or below.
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
        mLeftBtn.gameObject.SetActive(false);
        mCenterBtn.gameObject.SetActive(false);
        mRightBtn.gameObject.SetActive(false);
    }

    void SetBtn()
    {
        // All buttons are hidden first, so only the types listed in btnList become visible.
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
        switch (type)
        { 
            case ConfirmWinBtn.BtnType.BTN_TYPE_LEFT:
                btn = mLeftBtn;
                break;
            case ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT:
                btn = mRightBtn;
                break;
            case ConfirmWinBtn.BtnType.BTN_TYPE_CENTER:
                btn = mCenterBtn;
                break;
        }
        return btn;
    }

    static bool mChangeBtnSprite = false;

    public static void ShowTopPopConfirm(string msg, Action<WindowModel> modalResultEvt, List<ConfirmWinBtn> btn = null, bool changeBtnSprite = false)
    {
        if (btn == null)
        {
            if (btnList != null)
                btnList.Clear();
            else
                btnList = new List<ConfirmWinBtn>();
            // By default, left is cancel with an executing countdown, so an open with "retime"
            // ends as mrCancel unless the user clicks first; right is OK.
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 100002, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, 100003));
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 100001, WindowModel.ModalResult.mrOK));
        }
        else
        {
            btnList = btn;
        }
        mMessage = msg;
        mModalResultEvt = modalResultEvt;
        // The swap flag is static, and every call resets it to the value passed.
        mChangeBtnSprite = changeBtnSprite;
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

    /// <summary>
    /// The buttons are relabeled before the decrement, so each tick shows the value as it was
    /// before that tick.
    /// </summary>
    public void Retime(Realtimer rt)
    {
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
    }

    public static void ClearUnvalidRef()
    {
        mModalResultEvt = DelegateHelper.ClearNullTarget(mModalResultEvt);
        // Also prunes btnList through CollectionsHelper, because the static list outlives any one
        // window.
        CollectionsHelper.ClearUnvalidRefValue(btnList);
    }
}
