using UnityEngine;

/// <summary>
/// Closes the window widgetId.
/// </summary>
public class CloseWinCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int widgetId;

    protected override void DoExecute()
    {
        base.DoExecute();
        UIService.CloseWindow(widgetId);
    }
}
