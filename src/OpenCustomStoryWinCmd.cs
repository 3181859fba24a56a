using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Shows a story box with the title titleId and the text DescId; OK runs the jump cmdId.
/// </summary>
public class OpenCustomStoryWinCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int titleId;
    [ModelFieldUniqAttribute(1)]
    public int DescId;
    [ModelFieldUniqAttribute(2)]
    public int cmdId;

    protected override void DoExecute()
    {
        base.DoExecute();
        string title = SysDefService.GetTextStrById(titleId);
        string desc = SysDefService.GetTextStrById(DescId);
        string text = string.IsNullOrEmpty(title) ? desc : title + "\n" + desc;
        UIDefWinService.ShowMessage(text, () =>
        {
            CmdService.ExecuteCmd(parent, cmdId);
        });
    }
}
