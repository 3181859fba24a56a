using UnityEngine;

/// <summary>
/// Waits until the scene of the map mapCfgId has loaded, before the player enters it.
/// </summary>
public class WaitMapLoadedCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int mapCfgId;

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new WaitMapCond()
        {
            mapcfgId = mapCfgId,
            loadingState = GameService.LoadingState.mapLoaded,
        };
    }
}
