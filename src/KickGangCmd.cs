using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Kicks the gang member that is the command's parent. Members holding one of the titles of
/// needConfirmTitleStr (',' separated) are not kicked; the text txtId tells so instead.
/// </summary>
public class KickGangCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public string needConfirmTitleStr;
    [ModelFieldUniqAttribute(1)]
    public int txtId;

    protected override void DoExecute()
    {
        base.DoExecute();
        List<int> titles = MathHelper.ParseNumList(needConfirmTitleStr, ',');
        Singleton<GangService>.instance.KickGang(parent, titles, txtId);
    }
}
