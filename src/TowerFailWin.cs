/*
 * Defeat window for a tower challenge. It shows the boss's current and minimum rates with their
 * descriptions, the challenge count and an Again button, and it leaves the tower by itself when a
 * countdown ends. Leaving and retrying both go through TowerService, and the window closes only
 * when the server reports no error.
 */
using System.Collections.Generic;
using UnityEngine;

public class TowerFailWin : WindowModel
{
    #region Fields
    public LabelModel lblCurrDesc;
    public LabelModel lblMinDesc;
    public LabelModel lblCurrRate;
    public LabelModel lblMinRate;
    public LabelModel lblLeave;
    public LabelModel lblAgain;
    public ButtonModel btnAgain;

    public int countDown = 10;

    private List<object> mParam = new List<object>();
    #endregion

    #region Functions
    private void OnOpen()
    {
        // Binds the window to the service's challenged tower model, which DoUpdateView then reads.
        datum = TowerService.gChallengedTower;
    }

    private void OnClose()
    {
        CancelCountDown(OnLeaveClickByTimer);
    }
    #endregion

    #region Overrides
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // The timer is cancelled before it restarts, so repeated refreshes keep only one
        // countdown; it starts even when no model is bound.
        CancelCountDown(OnLeaveClickByTimer);
        CountDown(lblLeave, countDown, OnLeaveClickByTimer, 0);

        TowerCurrentModel model = datum as TowerCurrentModel;
        if (model == null)
        {
            return;
        }

        if(model.tower != null){
            this.SetLabelData(lblCurrDesc, model.tower.failCurrHPDescId);
            this.SetLabelData(lblMinDesc, model.tower.failMinHPDescId);
            mParam.Clear();
            // Rates are divided by 100 and rounded up, so 2550 shows as 26.
            mParam.Add(Mathf.Ceil(model.bossCurrRate/100.0f));
            this.SetLabelData(lblCurrRate, mParam);
            mParam.Clear();
            mParam.Add(Mathf.Ceil(model.bossMinRate/100.0f));
            this.SetLabelData(lblMinRate, mParam);
        }


        mParam.Clear();
        mParam.Add(model.challengeCount);
        mParam.Add(model.challengeMax);
        this.SetLabelData(lblAgain, mParam);

        // Again is enabled while challenges used are below the maximum, so 4 of 5 enables it and 5
        // of 5 does not.
        this.SetButtonState(btnAgain, model.challengeCount < model.challengeMax);
    }

    private void OnLeaveClickByTimer(Realtimer rt)
    {
        OnLeaveClick();
    }

    private void OnLeaveClick()
    {
        // Unity's overloaded == is true for a destroyed component, so a timer or click that
        // arrives after destruction does nothing.
        if (this == null)
        {
            return;
        }

        TowerService.LeaveTower(delegate(int errNo, List<string> errStrs)
        {
            if (errNo == 0)
            {
                CloseSelf();
            }
        });
    }

    private void OnAgainClick()
    {
        if (this == null)
        {
            return;
        }

        TowerService.Challenge(delegate(int errNo, List<string> errStrs)
        {
            if (errNo == 0)
            {
                CloseSelf();
            }
        });
    }
    #endregion
}
