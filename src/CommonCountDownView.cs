/*
 * Shows the soonest-ending timer of one classify and hides the whole object when that classify has
 * none. The timer is re-picked on every timer-data change and at InitClassify, while a 0.1-second
 * repeat redraws the label.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonCountDownView : UIViewModelBase
{
    public LabelModel timerLab;

    public int timerClassify = -1;

    public int timerLength = 2;

    private Realtimer currTimer;

    List<object> mParams = new List<object>();

    protected override void Awake()
    {
        base.Awake();
        // The first pick happens before subscribing, so the view starts in the right visible
        // state.
        onTimerChangeEvt();
        
        TimerService.onTimerDataChangeEvts += onTimerChangeEvt;
        InvokeRepeating("UpdateTimer", 0.1f, 0.1f);
    }

    private string mLastParam;
    private void UpdateTimer()
    {
        if (currTimer != null && timerLab != null)
        {
            var str = TimerService.FormatIntervalTime3(currTimer.currCount < 0 ? 0 : currTimer.currCount, timerLength);
            // The label is rebuilt only when the formatted text changes, not on every 0.1-second
            // tick.
            if(string.Equals(mLastParam, str))
                return;

            mLastParam = str;

            mParams.Clear();
            mParams.Add(str);
            SetLabelData(timerLab, mParams);
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        TimerService.onTimerDataChangeEvts -= onTimerChangeEvt;
    }

    private void onTimerChangeEvt()
    {
        var timerDataList =  TimerService.GetTimerByClassify(timerClassify);
        Realtimer timerData = null;
        if (timerDataList != null && timerDataList.Count > 0)
        {
            // Sorting by currCount puts the smallest first: counts 30, 5 and 12 pick the timer at
            // 5.
            timerDataList.Sort((x,y)=>x.currCount.CompareTo(y.currCount));
            timerData = timerDataList[0];
            SetGameObjectState(timerLab, true);
        }

        currTimer = timerData;

        SetGameObjectState(gameObject, currTimer != null);
    }

    public void InitClassify(int classify)
    {
        timerClassify = classify;
        onTimerChangeEvt();
    }
}
