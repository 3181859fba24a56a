using UnityEngine;

/// <summary>
/// Waits until the map mapCfgId is ready: its scene has loaded or the player is already in it.
/// </summary>
public class WaitLoadMapOKCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int mapCfgId;

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new WaitLoadMapOKCond()
        {
            mapCfgId = mapCfgId,
        };
    }
}

/// <summary>
/// Completes once the map mapCfgId is loaded or entered; re-checked on both map events.
/// </summary>
public class WaitLoadMapOKCond : ConditionModelBase
{
    public int mapCfgId;

    private void OnMapEvt()
    {
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();
        GameService.onMapLoadedEvts += OnMapEvt;
        GameService.onEnterMapEvts += OnMapEvt;
    }

    protected override void DoFinal()
    {
        GameService.onMapLoadedEvts -= OnMapEvt;
        GameService.onEnterMapEvts -= OnMapEvt;
        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        return GameService.currMapCfgId == mapCfgId
            && (GameService.loadingState == GameService.LoadingState.mapLoaded
                || GameService.loadingState == GameService.LoadingState.enteredMap);
    }
}
