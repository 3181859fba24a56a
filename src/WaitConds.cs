/*
 * Provides two wait conditions: one completes after a delay or at a set time, and the other
 * completes when a given map reaches a given loading state. Each re-runs its root condition from
 * its own callback and releases that callback in DoFinal.
 */
using UnityEngine;
using System.Collections;

public class WaitTimeCond : ConditionModelBase
{
    public float time;
    public bool waitTo;

    Coroutine mCo;
    bool mWaited;

    System.Collections.IEnumerator DoWaitCo()
    {
        if (waitTo)
        {
            // In waitTo mode, time is an absolute Time.time value. For example, time 10 at
            // Time.time 7 waits 3 seconds. At or past that time there is no yield, so the
            // coroutine finishes inside StartCoroutine during DoInit.
            var wt = time - Time.time;
            if (wt > 0f) yield return new WaitForSeconds(wt);
        }
        else
        {
            // Otherwise time is a relative delay in seconds.
            yield return new WaitForSeconds(time);
        }
        mWaited = true;
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();
        // The coroutine is hosted by the TaskService instance, and DoFinal stops it if the wait is
        // abandoned.
        mCo = TaskService.instance.StartCoroutine(DoWaitCo());
    }

    protected override void DoFinal()
    {
        if (mCo != null) TaskService.instance.StopCoroutine(mCo);
        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        return mWaited;
    }
}

public class WaitMapCond : ConditionModelBase
{
    public int mapcfgId;
    public GameService.LoadingState loadingState;

    private void OnMapEvt()
    {
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();
        // Only the event for the chosen loading state is hooked. Any other value hooks nothing,
        // leaving DoExecute as the only check.
        switch (loadingState)
        {
            case GameService.LoadingState.leavingMap: GameService.onLeaveMapEvts += OnMapEvt; break;
            case GameService.LoadingState.mapLoaded: GameService.onMapLoadedEvts += OnMapEvt; break;
            case GameService.LoadingState.enteredMap: GameService.onEnterMapEvts += OnMapEvt; break;
        }
    }

    protected override void DoFinal()
    {
        switch (loadingState)
        {
            case GameService.LoadingState.leavingMap: GameService.onLeaveMapEvts -= OnMapEvt; break;
            case GameService.LoadingState.mapLoaded: GameService.onMapLoadedEvts -= OnMapEvt; break;
            case GameService.LoadingState.enteredMap: GameService.onEnterMapEvts -= OnMapEvt; break;
        }
        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        // Both the current loading state and the current map cfg id must match.
        return GameService.loadingState == loadingState && GameService.currMapCfgId == mapcfgId;
    }
}
