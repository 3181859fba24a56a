/*
 * When the item from ItemCmdBase has at least checkNumber units, opens the batch-use window and
 * breaks the chain. The count chosen there is sent as a string parameter of the item-use request.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 选择数量使用道具
/// </summary>
[ModelUniqAttribute((int)CmdId.UseBatchItemCmd)]
public class UseBatchItemCmd : ItemCmdBase
{
    [ModelFieldUniqAttribute(0)]
    public int checkNumber = 0;
    public UseBatchItemCmd()
    {
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        if (item.count >= checkNumber)
        {
            UIDefWinService.OpenUseBatchItemWin(item, OnWinResult);
            SetToBreak(true);
        }
    }

    private void OnWinResult(string uid, int count)
    {
        List<string> param = new List<string>() { count.ToString() };
        GameFacade.QuestUseItem(uid , null , 1 ,param);
    }
}
