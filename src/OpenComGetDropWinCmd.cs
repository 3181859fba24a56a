using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Shows the text txtId with the items of itemInfoList ("id:count:bind;..."); its left button
/// reads leftBtnDescId, and OK runs the jump cmdId.
/// </summary>
public class OpenComGetDropWinCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int txtId;
    [ModelFieldUniqAttribute(1)]
    public int leftBtnDescId;
    [ModelFieldUniqAttribute(2)]
    public string itemInfoList;
    [ModelFieldUniqAttribute(3)]
    public int cmdId;

    protected override void DoExecute()
    {
        base.DoExecute();
        List<ItemInfoModel> items;
        MathHelper.ParseItemStr(itemInfoList, out items);
        UIDefWinService.ShowComDropWin(txtId, leftBtnDescId, items, () =>
        {
            CmdService.ExecuteCmd(parent, cmdId);
        });
    }
}
