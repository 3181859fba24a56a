using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;

/// <summary>
/// A normal bag item (props, gifts, mission items) as the server sends it.
/// </summary>
public class PlayerItemModel : ItemModelBase
{
    public override void SaveMemo()
    {
        SetMemoValue(MemoCount, count);
    }

    /// <summary>
    /// The memo keeps the count from before the update, so a view can show the change.
    /// </summary>
    public void SetByNetParam(item datum)
    {
        if (isSelf)
        {
            SaveMemo();
        }

        uid = datum.guid;
        count = datum.count;
        IsBind = MathHelper.SwitchIntToBool((int)datum.bind);
        src = (int)datum.src;
    }

    /// <summary>
    /// Checks the player's level and career against the item before it is used.
    /// </summary>
    public OperationResult CheckCanUse()
    {
        OperationResult result = new OperationResult();
        if (ZoneObjectService.selfLevel < use_level)
        {
            result.result = OperationResultEnum.needPlayerLevel;
            result.needPlayerLevel = use_level;
        }
        else if (careerMask != 0 && !careers.Contains(ZoneObjectService.selfCareer))
        {
            result.result = OperationResultEnum.needPlayerCareer;
            result.needPlayerCareer = careers;
        }
        return result;
    }

    /// <summary>
    /// Uses the item: its tips commands run first, then the use request.
    /// </summary>
    public void UseItem()
    {
        ExecuteTipsCmds(true);
    }
}
