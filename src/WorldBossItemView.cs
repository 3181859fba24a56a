/*
 * Shows one world boss in the list: icon, name, level, killer, alive or killed state, and either a
 * countdown or the in-activity state. A realtimer updates the countdown label every tick and
 * switches to the in-time objects when it completes. The icon and button are grayed while the
 * player's level is below the boss level, and this is rechecked on every level change. A click
 * forwards the datum to the parent window's OnClickItem.
 */
using GameSprotoType;
using System.Collections.Generic;
using UnityEngine;

public class WorldBossItemView : UIViewModelBase
{
    public UISprite iconSprite;
    public UISprite buttonSprite;
    public LabelModel nameLabel;
    public LabelModel levelLabel;
    public GameObject outTimeGo;
    public LabelModel timeLabel;
    public GameObject inTimeGo;
    public GameObject liveGo;
    public GameObject killGo;
    public LabelModel killerLabel;
    public GameObject levelLimitGo;
    public GameObject levelOkGo;
    
    private WorldBossModel mBoss;

    protected override void Awake()
    {
        base.Awake();
        ZoneObjectService.OnSelfLvChangeEvt += UpdateSprite;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        ZoneObjectService.OnSelfLvChangeEvt -= UpdateSprite;
        TimerService.RemoveRealtimer(CountDownCompletedEvt);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if (datum == null)
            return;

        mBoss = datumAs<WorldBossModel>();
        if (mBoss != null)
        {
            SetLabelData(killerLabel, new List<object>() { mBoss.killerName });
            SetGameObjectState(liveGo, !mBoss.hasKilled);
            SetGameObjectState(killGo, mBoss.hasKilled);
            
            // A non-null activity-time value means the boss is in its active period, so no
            // countdown is shown.
            if (mBoss.isInActivityTime != null)
            {
                SetTimeGameObject(true);
            }
            else
            {
                SetTimeGameObject(false);

                string timeStr = TimerService.FormatIntervalTime((int)mBoss.remainTime, 3);
                SetLabelData(timeLabel, new List<object>() {timeStr});

                // Any previous countdown for this view is removed first, so repeated view updates
                // do not stack timers.
                TimerService.RemoveRealtimer(CountDownCompletedEvt);
                TimerService.InvokeCountDownEvt((int)mBoss.remainTime, CountDownUpdateEvt, CountDownCompletedEvt);
            }

            SetSprite(iconSprite, mBoss.icon);
            nameLabel.SetText(mBoss.nameId);
            levelLabel.SetTextByParam(new List<object>() { mBoss.level });
            UpdateSprite();
        }
    }

    private void UpdateSprite()
    {
        if (mBoss == null)
            return;

        // At equal level the boss counts as reachable.
        if (ZoneObjectService.SelfObject.level >= mBoss.level)
        {
            SetGameObjectState(levelLimitGo, false);
            SetGameObjectState(levelOkGo, true);
            UIService.SetSpriteNormal(buttonSprite);
            UIService.SetSpriteNormal(iconSprite);
        }
        else
        {
            SetGameObjectState(levelLimitGo, true);
            SetGameObjectState(levelOkGo, false);
            UIService.SetSpriteGray(buttonSprite);
            UIService.SetSpriteGray(iconSprite);
        }
    }

    private void CountDownUpdateEvt(Realtimer rt)
    {
        string timeStr = TimerService.FormatIntervalTime(rt.currCount, 3);
        SetLabelData(timeLabel, new List<object>() { timeStr });
    }

    private void CountDownCompletedEvt(Realtimer rt)
    {
        SetTimeGameObject(true);
    }

    private void SetTimeGameObject(bool value)
    {
        SetGameObjectState(outTimeGo, !value);
        SetGameObjectState(inTimeGo, value);
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("OnClickItem", datum);
    }
}
