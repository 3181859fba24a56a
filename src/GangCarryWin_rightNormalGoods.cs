/*
 * Draws the action panel for a normal goods entry of the player's own data. It shows the unfilled
 * panel with help, buy and fill buttons, the apply-helping panel, or the filled panel, based on
 * the state and isDownTimeing. After that choice, UpdateHelpTime checks the help cooldown. While
 * the cooldown runs, it replaces the unfilled panel with the apply-helping panel and starts a
 * countdown, and TimeFinish calls Refresh when the countdown ends.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangCarryWin_rightNormalGoods : UIViewModelBase
{
    public GameObject unfilledObj;
    public ButtonModel unfillHelpBtn;
    public LabelModel unfillhelpBtnNumber;
    public UISprite unfillhelpSprite;
    public ButtonModel unfillBuyBtn;
    public ButtonModel unfillFillBtn;
    public GameObject filledObj;
    public GameObject applyHelpingObj;
    public LabelModel countDownLabel;
    public ButtonModel helpingFillbtn;
    public ButtonModel helpingbuyBtn;


    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = this.datumAs<GangCarryServergoodsModel>();
        // The help limit is always read from selfGangCarry, whatever data is being viewed.
        int max = GangCarryService.selfGangCarry.maxHelpTimes;
        int myCount = model != null && model.itemModel != null ? (int)PackageService.GetItemCountById(model.itemModel.cfgId) : 0;
        if (model != null)
        {
            // All three panels are hidden first, so each state branch only needs to show its own
            // panel.
            SetGameObjectState(unfilledObj, false);
            SetGameObjectState(filledObj, false);
            SetGameObjectState(applyHelpingObj, false);
            switch (model.state)
            {

                // The UnFilled and Helping branches are identical. isDownTimeing picks between the
                // unfilled panel and the apply-helping panel.
                case CarryState.UnFilled:
                    if (!model.isDownTimeing)
                    {

                        SetGameObjectState(unfilledObj, true);
                        SetGameObjectState(unfillHelpBtn, true);
                        // The help button is enabled only when at least 3 goods are filled and
                        // GetApplyHelpItemCount is non-zero. Otherwise it is shown but disabled.
                        var flag = GangCarryService.GetFilledGoodsCount() >= 3 && GangCarryService.GetApplyHelpItemCount() != 0;
                        SetButtonState(unfillHelpBtn, flag);
                        // The label gets {remaining, max}. For example, with max 5 and an apply
                        // count of 2 it receives {3, 5}.
                        SetLabelData(unfillhelpBtnNumber, 360024, new List<object>() { max - GangCarryService.GetApplyHelpItemCount(), max });
                        // Buy and fill are shown in opposite cases of IsMeetFillNumber, so exactly
                        // one of them is visible.
                        SetGameObjectState(unfillBuyBtn, !model.IsMeetFillNumber());
                        SetGameObjectState(unfillFillBtn, model.IsMeetFillNumber());
                    }
                    else
                    {
                        SetGameObjectState(applyHelpingObj, true);
                        SetGameObjectState(helpingbuyBtn, !model.IsMeetFillNumber());
                        SetGameObjectState(helpingFillbtn, model.IsMeetFillNumber());
                        SetGameObjectState(unfillBuyBtn, !model.IsMeetFillNumber());
                        SetGameObjectState(unfillFillBtn, model.IsMeetFillNumber());
                    }
                    break;

                case CarryState.Helping:
                    if (!model.isDownTimeing)
                    {

                        SetGameObjectState(unfilledObj, true);
                        SetGameObjectState(unfillHelpBtn, true);
                        var flag = GangCarryService.GetFilledGoodsCount() >= 3 && GangCarryService.GetApplyHelpItemCount() != 0;
                        SetButtonState(unfillHelpBtn, flag);
                        SetLabelData(unfillhelpBtnNumber, 360024, new List<object>() { max - GangCarryService.GetApplyHelpItemCount(), max });
                        SetGameObjectState(unfillBuyBtn, !model.IsMeetFillNumber());
                        SetGameObjectState(unfillFillBtn, model.IsMeetFillNumber());
                    }
                    else
                    {
                        SetGameObjectState(applyHelpingObj, true);
                        SetGameObjectState(helpingbuyBtn, !model.IsMeetFillNumber());
                        SetGameObjectState(helpingFillbtn, model.IsMeetFillNumber());
                        SetGameObjectState(unfillBuyBtn, !model.IsMeetFillNumber());
                        SetGameObjectState(unfillFillBtn, model.IsMeetFillNumber());
                    }
                    break;

                case CarryState.Filled:
                    SetGameObjectState(filledObj, true);
                    break;

                default:
                    break;

            }
            // Runs after the switch, so a running cooldown overrides the panels set above. This
            // happens in every state, Filled included.
            UpdateHelpTime(model);
        }
    }


    public void UpdateHelpTime(GangCarryServergoodsModel model)
    {
        // The cooldown end is last_help_time's remaining value plus FMA_LEAGUE_CARRY_HELP_CD_SEC.
        // For example, -20 plus a 60-second cooldown gives 40, which starts a 40-second countdown.
        // A result of 0 or less leaves the panels unchanged.
        int time = (int)TimerService.GetRemaintimeByValidtime(model.last_help_time) + Formula.FMA_LEAGUE_CARRY_HELP_CD_SEC;
        Debug.Log("倒计时---->    " + time);
        if (time > 0)
        {
            /////applyhelpState
            SetGameObjectState(applyHelpingObj, true);
            SetGameObjectState(unfilledObj, false);
            SetGameObjectState(unfillHelpBtn, false);
            SetGameObjectState(helpingbuyBtn, !this.datumAs<GangCarryServergoodsModel>().IsMeetFillNumber());
            SetGameObjectState(helpingFillbtn, this.datumAs<GangCarryServergoodsModel>().IsMeetFillNumber());
            CountDown(countDownLabel, time, TimeFinish);
        }
    }

    private void TimeFinish(Realtimer rt)
    {
        // Redraws the panel once the countdown ends, so the unfilled buttons come back.
        Refresh();
    }
}
