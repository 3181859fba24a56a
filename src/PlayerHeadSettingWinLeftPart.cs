/*
 * Shows the selected head icon's details: icon, name, description, and a current marker or check
 * button. It runs a live countdown for unlocked time-limited heads and shows the head's
 * attributes. The condition view appears unless the head is permanently unlocked. Button handlers
 * send set or unlock requests, open an item source for the first consume item, or run the reach
 * condition's commands, and the panel redraws when the player object changes.
 */
using UnityEngine;

public class PlayerHeadSettingWinLeftPart : UIViewModelBase
{
    public UISprite headIcon;

    public LabelModel descLab;

    public LabelModel remainTime;

    public LabelModel headName;

    public GameObject curBtnGo;

    public ButtonModel checkBtn;

    public ButtonModel getWayBtn;

    public GameObject unlockBtn;

    public GameObject gotoBtn;

    public PlayerHeadAttrView playerHeadAttrView;

    public AdapterBase attrAdapter;

    [SerializeField]
    private int dayTextId = 300200;
    [SerializeField]
    private int hourTextId = 300201;

    public UITable table;

    protected override void Awake()
    {
        base.Awake();

        ZoneObjectService.SelfObject.onDatumChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        ZoneObjectService.SelfObject.onDatumChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerHeadIconModel model = datum as PlayerHeadIconModel;
        if (model != null)
        {
            // All buttons are reset first, then only the current marker or, for unlocked heads,
            // the check button is turned back on.
            SetAllBtn();
            SetSprite(headIcon, model.GetIconBySize());
            SetLabelData(descLab, model.descId);

            SetGameObjectState(remainTime, model.unlock && !model.unLimited);
            SetLabelData(headName, model.nameId);

            // Only an unlocked, time-limited head counts down. Every other case removes the timer
            // so a countdown from an earlier selection ends.
            if (model.unlock && !model.unLimited)
            {
                // The local remainTime shadows the label field, hence this.remainTime below.
                long remainTime = TimerService.GetRemaintimeByValidtime(model.limiteTime);
                if (remainTime > 0)
                {
                    OffSaleCountDown(this.remainTime, remainTime, CountDownCompleted);
                }
                else
                {
                    TimerService.RemoveRealtimer(CountDownCompleted);
                }
            }
            else
            {
                TimerService.RemoveRealtimer(CountDownCompleted);
            }

            SetGameObjectState(attrAdapter, model.mAttrList != null && model.mAttrList.Count > 0);
            if (attrAdapter != null)
            {
                attrAdapter.SetLiteData_New(model.mAttrList, true);
            }

            // The condition view is hidden only for heads that are both unlocked and unlimited.
            SetGameObjectState(playerHeadAttrView, !(model.unlock && model.unLimited));

            PlayerHeadIconConditionModel condition = SetService.gPlayerHeadIconConditionModelSet.GetModel(model.conditionId);

            SetViewLiteDatum(playerHeadAttrView, condition);

            if (table != null)
            {
                table.repositionNow = true;
            }
        }

    }

    /// <summary>
    /// The current-head test uses 0 when there is no self object.
    /// </summary>
    void SetAllBtn()
    {
        SetGameObjectState(checkBtn, false);

        SetGameObjectState(curBtnGo, false);

        SetGameObjectState(getWayBtn, false);

        SetGameObjectState(unlockBtn, false);

        SetGameObjectState(gotoBtn, false);
        PlayerHeadIconModel model = datumAs<PlayerHeadIconModel>();
        if (model != null)
        {

            if (model.cfgId.Equals(ZoneObjectService.SelfObject != null ? ZoneObjectService.SelfObject.curHeadIconID : 0))
            {
                SetGameObjectState(curBtnGo, true);
            }
            else if (model.unlock)
            {
                SetGameObjectState(checkBtn, true);
            }
        }
    }

    void OnClickSetHeadBtn(ButtonModel btn)
    {
        PlayerHeadIconModel model = datumAs<PlayerHeadIconModel>();
        if (model != null)
        {
            GameFacade.QuestSetPlayerHead(model.cfgId);
        }
    }

    //获取道具
    void OnClickGetWayBtn(ButtonModel btn)
    {
        PlayerHeadIconModel model = datumAs<PlayerHeadIconModel>();
        if (model != null)
        {
            PlayerHeadIconConditionModel condition = SetService.gPlayerHeadIconConditionModelSet.GetModel(model.conditionId);
            if (condition != null && condition.consumeList != null && condition.consumeList.Count > 0)
            {
                // Only the first consume entry is used, the same entry PlayerHeadAttrView shows.
                Singleton<GetItemService>.instance.OpenGetItemWin(condition.consumeList[0].itemId);
            }
        }
    }

    //跳转
    void OnClickGotoBtn(ButtonModel btn)
    {
        PlayerHeadIconModel model = datumAs<PlayerHeadIconModel>();
        if (model != null)
        {
            PlayerHeadIconConditionModel condition = SetService.gPlayerHeadIconConditionModelSet.GetModel(model.conditionId);
            if (condition != null)
            {
                EventReachModel reachModel = SetService.gEventReachModelSet.GetModel(condition.reachId);
                if (reachModel != null)
                {
                    reachModel.ExecuteCmds();
                }
            }
        }
    }

    void OnClickUnlockBtn(ButtonModel btn)
    {
        PlayerHeadIconModel model = datumAs<PlayerHeadIconModel>();
        if (model != null)
        {
            GameFacade.UnlockPlayerHead(model.cfgId);
        }
    }

    /// <summary>
    /// Any timer with the same completion callback is removed before a new one starts, so refreshes
    /// do not stack countdowns. The label is stored as the timer's parent, and the first update
    /// runs at once so the text appears before the first tick.
    /// </summary>
    private void OffSaleCountDown(LabelModel lbl, long counter, System.Action<Realtimer> completedEvent)
    {
        if (completedEvent == null)
        {
            Debug.LogError("Need completed evt!");
            return;
        }

        TimerService.RemoveRealtimer(completedEvent);
        Realtimer rt = TimerService.InvokeCountDownEvt((int)counter, CountDownUpdateEvent, completedEvent);
        if (rt != null)
        {
            rt.parent = lbl;
        }
        CountDownUpdateEvent(rt);
    }
    private void CountDownUpdateEvent(Realtimer rt)
    {
        if (rt == null)
        {
            return;
        }
        LabelModel lmd = rt.parent as LabelModel;
        if (lmd != null)
        {
            // With integer division, 90000 / 3600 / 24 = 1 uses the day text, while 86399 gives 0
            // and uses the hour text.
            if ((rt.currCount / 3600 / 24) >= 1)
				{
                SetLabelData(lmd, this.dayTextId, TimerService.FormatIntervalTime(rt.currCount, 1, false));
				}
				else
				{
                SetLabelData(lmd, this.hourTextId, TimerService.FormatIntervalTime(rt.currCount, 3, true));
				}
        }
    }
    private void CountDownCompleted(Realtimer rt)
    {
        // Unity's equality override makes this true for a destroyed component, so a timer
        // finishing after teardown does nothing.
        if (this == null)
        {
            return;
        }
        LabelModel lmd = rt.parent as LabelModel;
        if (lmd != null)
        {
            // Writes a zero interval without a text id.
            SetLabelData(lmd, TimerService.FormatIntervalTime(0, 2, true));
        }
    }
}
