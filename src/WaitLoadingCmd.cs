using UnityEngine;

/// <summary>
/// Waits while a map change is going on, until the player is in a map again.
/// </summary>
public class WaitLoadingCmd : CmdBaseModel
{
    public override ConditionModelBase CreateCompleteCondition()
    {
        return new WaitLoadingCond();
    }
}

/// <summary>
/// Completes when no map change is going on; re-checked when a map is entered.
/// </summary>
public class WaitLoadingCond : ConditionModelBase
{
    private void OnEnterMapEvt()
    {
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();
        GameService.onEnterMapEvts += OnEnterMapEvt;
    }

    protected override void DoFinal()
    {
        GameService.onEnterMapEvts -= OnEnterMapEvt;
        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        var state = GameService.loadingState;
        return state != GameService.LoadingState.leavingMap
            && state != GameService.LoadingState.loadingMap
            && state != GameService.LoadingState.mapLoaded;
    }
}
