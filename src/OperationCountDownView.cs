/*
 * Drives a countdown for an operation that has a "countDown" extra entry, measured against server
 * time. Before the start time, it schedules a wait timer to the start and shows the start-time
 * label. While the operation runs, it shows a countdown label that updates each tick until the end
 * time. After the end, or when the end timer completes, both labels are hidden. WaitCompletedEvt
 * bridges the two phases, and the model and running timer are kept in fields so a new timer
 * replaces the old one.
 */
using System.Collections.Generic;

public class OperationCountDownView : OperationTargetBaseView 
{
    public LabelModel startTimeLab;
    public LabelModel countDownLab;
    public int countDownLength = 3;

    public bool shortfmt = true;

    private Realtimer mRealTime = null;
    private OperationModel mModel = null;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mModel = datumAs<OperationModel>();
        if (mModel == null || mModel.extDic == null )
        {
            return;
        }

        if (mModel.extDic.ContainsKey("countDown"))
        {
            if (mModel.startTime > TimerService.TransferNowToServTime())
            {
                // Removing any pending wait timer registered with this callback keeps repeated
                // updates from stacking several waits.
                TimerService.RemoveRealtimer(WaitCompletedEvt);
                // The wait uses the same remaining-time call as the end countdown below.
                TimerService.InvokeCountDownEvt((int)TimerService.GetRemaintimeByValidtime(mModel.startTime), null, WaitCompletedEvt);
                CountDown(false);
            }
            else if (mModel.startTime <= TimerService.TransferNowToServTime() && mModel.endTime >= TimerService.TransferNowToServTime())
            {
                // The previous end timer is removed before a new one is created, so only one ticks
                // for this view.
                if (mRealTime != null)
                {
                    TimerService.RemoveRealtimer(mRealTime);
                }

                mRealTime = TimerService.InvokeCountDownEvt((int)TimerService.GetRemaintimeByValidtime(mModel.endTime), CountDownUpdateEvt, CountDownCompletedEvt);
                // Sets the label at once so it is not empty until the first tick.
                CountDownUpdateEvt(mRealTime);
                CountDown(true);
            }
            else
            {
                SetGameObjectState(countDownLab, false);
                SetGameObjectState(startTimeLab, false);
            }
        }
    }

    void WaitCompletedEvt(Realtimer rt)
    {
        if (mModel == null)
        {
            return;
        }

        // The end countdown is started only if the operation is now running, between start and end
        // time.
        if (mModel.startTime <= TimerService.TransferNowToServTime() && mModel.endTime >= TimerService.TransferNowToServTime())
        {
            if (mRealTime != null)
            {
                TimerService.RemoveRealtimer(mRealTime);
            }
            
            mRealTime = TimerService.InvokeCountDownEvt((int)TimerService.GetRemaintimeByValidtime(mModel.endTime), CountDownUpdateEvt, CountDownCompletedEvt);
        }
        CountDownUpdateEvt(mRealTime);
        CountDown(true);
    }

    void CountDownUpdateEvt(Realtimer rt)
    {
        if (countDownLab != null)
        {
            // Negative counts are clamped to zero before formatting, so an overrun never shows a
            // negative time.
            SetLabelData(countDownLab, new List<object>() { TimerService.FormatIntervalTime3(rt.currCount < 0 ? 0 : rt.currCount, countDownLength, shortfmt, string.Empty, false) });
        }
    }

    void CountDownCompletedEvt(Realtimer rt)
    {
        SetGameObjectState(countDownLab, false);
        SetGameObjectState(startTimeLab, false);
    }

    void CountDown(bool isCountDown)
    {
        SetGameObjectState(countDownLab, isCountDown);
        SetGameObjectState(startTimeLab, !isCountDown);
    }
}
