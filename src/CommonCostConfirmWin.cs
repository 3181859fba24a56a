/*
 * Shows a confirmation window with a cost line and up to three buttons. A caller first calls
 * ShowCostConfirm, which stores the message, result callback and button list in static fields;
 * OnOpen then reads them along with the intent's "costItem" and "autoCloseTime" values.
 * SetCostValue picks between a coin display and a prop item display, SetBtn shows and wires the
 * listed buttons, and SetBtnLab writes their labels. When autoCloseTime is positive, Retime runs
 * once a second, relabelling buttons and counting remainTime down until OnClose removes it; a
 * click, or an Execute-type button's countdown reaching zero, assigns modelResult, and
 * OnModalResult hands the window to the stored callback.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class CommonCostConfirmWin : WindowModel
{

    public LabelModel descLab;
    public ButtonModel leftBtn;
    public ButtonModel centerBtn;
    public ButtonModel rightBtn;
    public CoinPanel totalPrice;
    public CoinPanel curHave;

    public GameObject costContentSpecialGo;
    public GameObject costContentNormalGo;

    /// <summary>
    /// Created on the first open from the prop item prefab if it was not assigned in the scene,
    /// then kept for later opens; propItemLocalScale and prop are applied to it at creation.
    /// </summary>
    public Package_PropItem propitem;
    public GameObject propItemParent;
	public Vector3 propItemLocalScale = new Vector3 (1f,1f,1f);

	public UIPropService.PROP_SHOW_OPERATION prop = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_AWARD;
    /// <summary>
    /// Static, so the values set by ShowCostConfirm are shared by every instance and hold until the
    /// next call.
    /// </summary>
    private static string mMessage;
    private static Action<WindowModel> mModalResultEvt;

    /// <summary>
    /// Seconds left in the countdown; -1, or any value of zero or less, means no countdown is
    /// running.
    /// </summary>
    private int remainTime;

    private static List<ConfirmWinBtn> btnList;


    void OnOpen()
    {
        // Only the first open builds the prop item; if the prefab load or AddObject gives null it
        // stays null, and SetCostValue checks for that.
        if (propitem == null)
        {
            GameObject gameObject = UILoadPrefabService.LoadPropItem();
            if(gameObject != null)
            {
                propitem = UIService.AddObject<Package_PropItem>(propItemParent, gameObject);
                if (propitem != null)
                {
                    propitem.transform.localScale = propItemLocalScale;
						propitem.SetPropShowOpeation = prop;
                }   
            }
         
        }

        if(intent != null)
        {
            remainTime = intent.GetValue<int>("autoCloseTime", -1);
        }else {
            remainTime = -1;
        }
        ItemInfoModel item = intent.GetValue<ItemInfoModel> ("costItem", null);
		SetCostValue (item);
        SetBtnLab();
        // Only a positive time registers the per-second tick, which OnClose removes again.
        if (remainTime > 0)
        {
            TimerService.AddSecondUpdateEvt(Retime, gameObject);
        }
        ShowMsg();
        SetBtn();
    }

    void ShowMsg()
    {
        descLab.SetTextByStr(mMessage);
    }
    void SetBtnLab()
    {
        // Labels each listed button by its RemainTimeType. Execute: during the countdown the
        // remain text shows the seconds; at zero or below the normal text returns and the button's
        // result becomes modelResult, as if it were clicked. Enable: same texts, but the button
        // stays disabled until the count reaches zero. Nil: normal text, enabled. Entries whose
        // slot maps to no button are skipped.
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
                            tmpBtn.SetBtnLabTxt(btnList[i].btnTxtId);
                            modelResult = btnList[i].btnResult;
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
	/// <summary>
	/// Does nothing for a null item or item.item. Type 1 shows the special block and fills the coin
	/// panels with the cost and the amount held; any other type shows the normal block and sets the
	/// prop item's datum and consume count.
	/// </summary>
	void SetCostValue(ItemInfoModel item){
		if (item == null || item.item == null)
			return;
		SetGameObjectState (costContentSpecialGo,item.item.type == 1);
		SetGameObjectState (costContentNormalGo, !(item.item.type == 1));
		if (item.item.type == 1)
		{
			UIPropService.SetCoinConsumeAndHave (totalPrice, curHave, item, false, true);
		}else
		{
			SetViewDatum (propitem, item.item);
			if(propitem != null)
			{
				propitem.SetConsume(item.itemCount, 0, item.bindType, 14);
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
        // Hides all three first so a button absent from btnList stays hidden; listed ones are
        // shown and given their result for the click handlers.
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
    /// Maps a slot to its button field; a value outside the three cases returns null.
    /// </summary>
    ButtonModel GetBtnByType(ConfirmWinBtn.BtnType type)
    {
        ButtonModel tmpBtn = null;
        switch (type)
        {
            case ConfirmWinBtn.BtnType.BTN_TYPE_LEFT:
                    tmpBtn = leftBtn;
                    break;
            case ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT:
                    tmpBtn = rightBtn;
                    break;
            case ConfirmWinBtn.BtnType.BTN_TYPE_CENTER:
                    tmpBtn = centerBtn;
                    break;
        }
        return tmpBtn;
    }
    /// <summary>
    /// Must be called before the window opens. Without a list, the shared btnList is refilled in
    /// place with the default pair: left cancel with text 100002 and countdown text 100003 that
    /// takes cancel at zero, and right OK with text 100001. A given list is stored by reference, so
    /// later changes by the caller show up here.
    /// </summary>
    public static void ShowCostConfirm(string msg, Action<WindowModel> modalResultEvt, List<ConfirmWinBtn> btn = null)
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
    /// Labels are set before the decrement, so with autoCloseTime 3 the button reads 3 at open,
    /// then 3, 2, 1 on the next three ticks, and the fourth tick sees 0 and runs the zero case;
    /// later ticks repeat that case until the timer is removed.
    /// </summary>
    public void Retime(Realtimer rt)
    {
        SetBtnLab();
        remainTime--;
    }

    /// <summary>
    /// All three click handlers copy the result that SetBtn assigned to the button into
    /// modelResult.
    /// </summary>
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
    /// Passes the static callback through DelegateHelper.ClearNullTarget and keeps the result,
    /// since the static field outlives any window instance.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        mModalResultEvt = DelegateHelper.ClearNullTarget(mModalResultEvt);
    }
}
