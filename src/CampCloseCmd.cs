using UnityEngine;

/// <summary>
/// Hides the camp widget widgetId of the battlefield camp window.
/// </summary>
public class CampCloseCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int widgetId;

    protected override void DoExecute()
    {
        base.DoExecute();
        UIDefWinService.SetCloseWidget(this);
    }
}
