using UnityEngine;

/// <summary>
/// Waits until the player starts to leave the map mapCfgId.
/// </summary>
public class WaitLeaveMapCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int mapCfgId;

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new WaitMapCond()
        {
            mapcfgId = mapCfgId,
            loadingState = GameService.LoadingState.leavingMap,
        };
    }
}
