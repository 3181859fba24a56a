/*
 * Draws the bottom-left panel of the carry window: a progress slider with marker points, the award
 * list, a countdown label and the task buttons. It reads its datum as GangCarryGoodsModel.
 * Progress uses the player's own filled count or the other player's count, depending on isSelf.
 * Task button visibility follows GangCarryService.currTask, both on each view update and whenever
 * TaskService raises a task data change. The countdown label is refreshed once a second by
 * CalculateTime, which is restarted on every view update.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangCarryWin_LeftButtomPart : UIViewModelBase
{

    public CarryWinGoodsAdapter goodsAdapter;
    public GangCarryWin_leftAwardsAdapter awardAdapter;
    public LabelModel timeLab;
    public GameObject selfBtns;
    public ButtonModel unCompleteBtn;
    public ButtonModel completeBtn;
    public ButtonModel giveUpBtn;
    public GameObject helperObj;
    public UISlider slider;
    public List<GameObject> sliderPoint;
    TaskModel lastTask = null;


    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = this.datumAs<GangCarryGoodsModel>();
        if (model != null)
        {
            // The slider fraction is the filled count over FMA_GANG_CARRY_TOTAL_COUNT, cast to
            // float so integer division does not truncate it. For example, 3 filled out of 6 gives
            // 0.5.
            SetSliderValue(slider, model.isSelf ? (float)GangCarryService.GetFilledGoodsCount() / (float)Formula.FMA_GANG_CARRY_TOTAL_COUNT : (float)GangCarryService.GetOthersGoodsCount() / (float)Formula.FMA_GANG_CARRY_TOTAL_COUNT);
            for (int i = 0; i < sliderPoint.Count; i++)
            {
                // Marker i is lit when i is below the filled count. With 3 filled, markers 0, 1
                // and 2 are lit and the rest are off.
                SetGameObjectState(sliderPoint[i].gameObject, i < (model.isSelf ? GangCarryService.GetFilledGoodsCount() : GangCarryService.GetOthersGoodsCount()));
            }
            var awards = model.GetAwardsList();
            if (awardAdapter != null && awards != null)
            {
                awardAdapter.SetLiteData(awards.ConvertAll(x => (LiteModelBase)x));
            }
            // The helper area and the self buttons are shown in opposite cases, so exactly one of
            // them is visible.
            SetGameObjectState(helperObj, !model.isSelf);
            SetGameObjectState(selfBtns, model.isSelf);
            if (GangCarryService.currTask != null)
            {
         // At most one of the three task buttons is visible, chosen by the task state. The
         // accepted-state button is shown but disabled. Any other state hides all three.
         SetGameObjectState(unCompleteBtn, GangCarryService.currTask.currState == TaskStateModel.TaskState.accepted);
            SetButtonState(unCompleteBtn, false);
            SetGameObjectState(completeBtn, GangCarryService.currTask.currState == TaskStateModel.TaskState.finished);
            SetGameObjectState(giveUpBtn, GangCarryService.currTask.currState == TaskStateModel.TaskState.timeout);   

                     
            }
            // CancelInvoke comes first so repeated view updates do not stack several timers. The
            // method is invoked by its string name, so renaming CalculateTime would stop the
            // countdown without a compile error.
            CancelInvoke();
            InvokeRepeating("CalculateTime", 0.1f, 1);

        }
    }

    protected override void Awake()
    {
        base.Awake();
        // Lets task state changes update only the buttons, without a full view update. It is
        // removed in OnDestroy.
        TaskService.onTaskDataChangeEvt += ReFreshBtns;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        TaskService.onTaskDataChangeEvt -= ReFreshBtns;
    }
    private void ReFreshBtns()
    {
         if (GangCarryService.currTask != null)
            {
         SetGameObjectState(unCompleteBtn, GangCarryService.currTask.currState == TaskStateModel.TaskState.accepted);
            SetButtonState(unCompleteBtn, false);
            SetGameObjectState(completeBtn, GangCarryService.currTask.currState == TaskStateModel.TaskState.finished);
            SetGameObjectState(giveUpBtn, GangCarryService.currTask.currState == TaskStateModel.TaskState.timeout);   

                     
            }
    }


    private void CalculateTime()
    {
        var model = this.datumAs<GangCarryGoodsModel>();
        if (model != null)
        {
            // The remaining time is split three ways. A positive value is formatted as-is (125
            // becomes FormatTimeStrBySeconds(125)). Exactly zero shows the seconds to midnight
            // instead. A negative value switches to a different text id with no arguments.
            long Valtime = TimerService.GetRemaintimeByValidtime(model.vaild_time);
                if (Valtime >= 0)
                {
                    int time = (int)Valtime;
                    if (time > 0)
                    {
                        timeLab.SetText(360018, new List<object>() { TimerService.FormatTimeStrBySeconds(time) });
                    }
                    else
                    {

                        timeLab.SetText(360018, new List<object>() { TimerService.FormatTimeStrBySeconds(TimerService.GetTotalSecondsToMidnight()) });
                    }

                }
                else
                {
                  timeLab.SetText(360046);
                }

        }
    }

    public void OnClickItem(GangCarryServergoodsModel serModel)
    {
        var gooddata = this.datumAs<GangCarryGoodsModel>();
        if (gooddata != null && serModel != null)
        {

            // The awards come from the whole datum, not from serModel. serModel only has to be
            // non-null for the list to reload.
            var awards = gooddata.GetAwardsList();
            if (awardAdapter != null)
            {
                if (awards != null)
                {
                    awardAdapter.SetLiteData(awards.ConvertAll(x => (LiteModelBase)x));
                }
                else
                {
                    // With no awards, liteData is set to null rather than leaving the previous
                    // list on screen.
                    awardAdapter.liteData = null;
                }
            }
        }
    }
}
