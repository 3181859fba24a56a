using UnityEngine;

/// <summary>
/// Shows a pop hint in the hint widget widgetId of the pop hint window: the art text or the text
/// tipsId, formatted with arg1 to arg5.
/// </summary>
public class ShowArtTextPopHintCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int widgetId;
    [ModelFieldUniqAttribute(1)]
    public int tipsId;
    [ModelFieldUniqAttribute(2)]
    public string arg1;
    [ModelFieldUniqAttribute(3)]
    public string arg2;
    [ModelFieldUniqAttribute(4)]
    public string arg3;
    [ModelFieldUniqAttribute(5)]
    public string arg4;
    [ModelFieldUniqAttribute(6)]
    public string arg5;

    protected override void DoExecute()
    {
        base.DoExecute();
        UIDefWinService.ShowArtTextPopHint(this);
    }
}
