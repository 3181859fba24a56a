/*
 * Shows a pop hint for textId with parameters taken from the comma-separated param string. The
 * string is split once in DoCfgLoaded. Every execution converts each piece with
 * UtilityService.Fmt.ParseXString into a fresh list for formatting.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 弹出提示框
/// </summary>
[ModelUniqAttribute((int)CmdId.ShowPopHintCmd)]
public class ShowPopHintCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int textId = 0;                                      // 文本id

    [ModelFieldUniqAttribute(1)]
    public string param = null;                                 // 参数
    private List<string> paramList = null;

    public ShowPopHintCmd()
    {
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        this.paramList = MathHelper.ParseStringList(this.param, ',');
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        List<object> list = new List<object>();
        for (int i = 0, max = this.paramList.Count; i < max; ++i)
        {
            list.Add(UtilityService.Fmt.ParseXString(this.paramList[i]));
        }
        UIDefWinService.ShowPopHintByTextId(this.textId, list);
    }
}
