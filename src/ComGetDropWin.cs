/*
 * Shows a window that lists dropped items with a description and two buttons. Callers first call
 * the static GetDropInfo, which stores the description, item list, result callback and button
 * definitions in static fields. OnOpen then reads those fields to label and show the buttons, set
 * the description and start the award adapter's staggered fill. A button click copies that
 * button's modalResult into modelResult, and OnModalResult passes the window to the stored
 * callback. Each GetDropInfo call replaces the state left by the previous one.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class ComGetDropWin : WindowModel
{
    public LabelModel descLab;

    public ButtonModel leftBtn;

    public ButtonModel rightBtn;

    static string mDesc;
    static Action<WindowModel> mModalResultEvt;
    static List<ItemInfoModel> mItemInfoList;
    static List<ConfirmWinBtn> mBtnList;

    public AdapterBase adapter;
    public CommonAwardAdapter awardAdapter;
    private void OnOpen()
    {
        SetBtnLab();
        ShowMsg();
        SetBtn();
        // With a null item list the adapter is never started, and the award area is left as it
        // was.
        if (mItemInfoList != null) awardAdapter.SetCommonData(mItemInfoList.ConvertAll(x => (LiteModelBase)x));
    }

    private void OnClose()
    {
        // Stops the staggered fill so items are not appended after the window closes.
        awardAdapter.StopCo();
    }

    void ShowMsg()
    {
        descLab.SetTextByStr(mDesc);
    }

    void SetBtnLab()
    {
        for (int i = 0; i < mBtnList.Count; i++)
        {
            ButtonModel btn = GetBtnByType(mBtnList[i].btnType);
            if (btn)
            {
                btn.SetBtnLabTxt(mBtnList[i].btnTxtId, null);
            }
        }
    }

    void HideAllBtn()
    {
        leftBtn.gameObject.SetActive(false);
        rightBtn.gameObject.SetActive(false);
    }

    void SetBtn()
    {
        // Both buttons are hidden first, so any button absent from mBtnList stays hidden.
        HideAllBtn();
        if (mBtnList != null)
        {
            for (int i = 0; i < mBtnList.Count; i++)
            {
                ButtonModel btn = GetBtnByType(mBtnList[i].btnType);
                if (btn != null)
                {
                    btn.gameObject.SetActive(true);
                    btn.modalResult = mBtnList[i].btnResult;
                }
            }
        }
    }

    ButtonModel GetBtnByType(ConfirmWinBtn.BtnType type)
    {
        ButtonModel btn = null;
        // Only LEFT and RIGHT map to a button; any other type yields null, and both callers skip
        // it.
        switch (type)
        {
            case ConfirmWinBtn.BtnType.BTN_TYPE_LEFT:
                btn = leftBtn;
                break;
            case ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT:
                btn = rightBtn;
                break;
        }
        return btn;
    }

    public static void GetDropInfo(int txtId, int leftBtnDescId, List<ItemInfoModel> itemInfoList , Action<WindowModel> modalResultEvt, List<ConfirmWinBtn> btn = null)
    {
        if (btn == null)
        {
            if (mBtnList != null)
                mBtnList.Clear();
            else
                mBtnList = new List<ConfirmWinBtn>();

            // The default list is cleared and reused: the left button gives mrOK with the caller's
            // label, and the right gives mrCancel. The right button's remain-time settings are
            // never read by this window.
            mBtnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, leftBtnDescId, WindowModel.ModalResult.mrOK));
            mBtnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 410000, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, 100003));
        }
        else
        {
            // The caller's list is stored by reference, so later edits to it appear on the next
            // open.
            mBtnList = btn;
        }
        // txtId is resolved to a string now, at call time, not when the window opens.
        mDesc = SysDefService.GetTextStrById(txtId);
        mItemInfoList = itemInfoList;
        mModalResultEvt = modalResultEvt;
    }

    void OnModalResult()
    {
        if (mModalResultEvt != null)
        {
            mModalResultEvt.Invoke(this);
        }
    }

    void OnClickLeftBtn(ButtonModel btn)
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
    }
}
