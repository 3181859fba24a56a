/// <summary>
/// Waits until the game sits on map mapId in the given loading state, and on map uid mapUid when
/// one is set. It hooks the map-loaded or entered-map event so it is re-checked at once, and fails
/// as soon as the watched transfer reports failure.
/// </summary>
public class TransferCond : ConditionModelBase
{
    public int mapId;
    public string mapUid;
    public GameService.LoadingState loadingState;
    public MapTransferModel transfer;


    private void OnEnterMap()
    {
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();
        // Only mapLoaded and enteredMap hook an event; for any other state no event is added.
        switch (loadingState)
        {
            case GameService.LoadingState.mapLoaded:
                GameService.onMapLoadedEvts += OnEnterMap;
                break;
            case GameService.LoadingState.enteredMap:
                GameService.onEnterMapEvts += OnEnterMap;
                break;
        }
    }

    protected override void DoFinal()
    {
        // Removes both handlers because either one may have been added; removing one that was
        // never added does nothing.
        GameService.onEnterMapEvts -= OnEnterMap;
        GameService.onMapLoadedEvts -= OnEnterMap;
        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        // A null or empty mapUid skips the uid test, so only the loading state and the map config
        // id must match.
        var result = (GameService.loadingState == loadingState) && (GameService.currMapCfgId == mapId) && 
            (!string.IsNullOrEmpty(mapUid) ? string.Equals(MapService.CurMapUid, mapUid) : true);
        return result;
    }

    public override bool MoveNext()
    {
        // A failed transfer ends the wait as failed before the normal step runs.
        if (transfer.transFailed)
        {
            SetFailedToBreak(true);
            return false;
        }
        return base.MoveNext();
    }
}
