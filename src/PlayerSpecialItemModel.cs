using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;

/// <summary>
/// A special item such as a currency, as the server sends it.
/// </summary>
public class PlayerSpecialItemModel : ItemModelBase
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
}
