/*
 * Draws a left panel of the carry window: the goods list, awards, a rule line showing
 * min_fill_count, task buttons and a countdown that ticks once a second. It works like the
 * bottom-left part but also fills the goods adapter and chooses the selection. The isFirstOpen
 * flag is reset in OnEnable, so the first update after each enable selects index 0 for own data,
 * and later updates use the stored position.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangCarryWin_LeftPart : UIViewModelBase
{
    public CarryWinGoodsAdapter goodsAdapter;
    public GangCarryWin_leftAwardsAdapter awardAdapter;
    public LabelModel timeLab;
    public LabelModel ruleDesLab;
    public GameObject selfBtns;
    public ButtonModel unCompleteBtn;
    public ButtonModel completeBtn;
    public ButtonModel giveUpBtn;
    public GameObject helperObj;
    /// <summary>
    /// Public, so it can also be set from outside. It is cleared in OnEnable and set after the
    /// first own-data selection.
    /// </summary>
    public bool isFirstOpen = false;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = this.datumAs<GangCarryGoodsModel>();
        if (model != null)
        {
            if (goodsAdapter != null)
            {
                // servergoodsSet is dereferenced without a null check here, unlike in
                // GangCarryWin.DoUpdateView.
                goodsAdapter.SetData_New(model.servergoodsSet.GetAllModels());
                goodsAdapter.isSelfData = model.isSelf;
                if (model.isSelf && !isFirstOpen)
                {
                    goodsAdapter.SetSelClick(0);
                    isFirstOpen = true;
                }
                else
                {
                    // Converts the 1-based selChoosedPos to an adapter index. This path also runs
                    // for another player's data.
                    goodsAdapter.SetSelClick(model.selChoosedPos - 1);
                }
            }
            var awards = model.GetAwardsList();
            if (awardAdapter != null && awards != null)
            {
                awardAdapter.SetLiteData(awards.ConvertAll(x => (LiteModelBase)x));
            }
            // The minimum fill count is passed to text id 360019 as a string argument.
            ruleDesLab.SetText(360019, new List<object>() { model.min_fill_count.ToString() });
            SetGameObjectState(helperObj, !model.isSelf);
            SetGameObjectState(selfBtns, model.isSelf);
            if (GangCarryService.currTask != null)
            {
                SetGameObjectState(unCompleteBtn, GangCarryService.currTask.currState == TaskStateModel.TaskState.accepted);
                SetGameObjectState(completeBtn, GangCarryService.currTask.currState == TaskStateModel.TaskState.finished);
                SetGameObjectState(giveUpBtn, GangCarryService.currTask.currState == TaskStateModel.TaskState.timeout);
            }
            // Stops any running CalculateTime timer before starting a new one, so each update
            // leaves exactly one repeating timer.
            CancelInvoke();
            InvokeRepeating("CalculateTime", 0.1f, 1);
        }
    }

    protected override void OnEnable()
    {
        isFirstOpen = false;
    }

    private void CalculateTime()
    {
        var model = this.datumAs<GangCarryGoodsModel>();
        if (model != null)
        {
            // The same three-way split as the bottom-left part: positive shows the remaining time,
            // zero shows the time to midnight, and negative shows text 360046.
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
}
