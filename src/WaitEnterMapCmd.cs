using UnityEngine;

/// <summary>
/// Waits until the player has entered the map mapCfgId.
/// </summary>
public class WaitEnterMapCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int mapCfgId;

    public override ConditionModelBase CreateCompleteCondition()
    {
        return new WaitMapCond()
        {
            mapcfgId = mapCfgId,
            loadingState = GameService.LoadingState.enteredMap,
        };
    }
}
