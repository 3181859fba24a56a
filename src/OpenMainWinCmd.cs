using UnityEngine;

/// <summary>
/// Opens the main window widgetId; isShowExBtn asks it to show its extra button.
/// </summary>
public class OpenMainWinCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int widgetId;
    [ModelFieldUniqAttribute(1)]
    public bool isShowExBtn;

    protected override void DoExecute()
    {
        base.DoExecute();

        var intent = new Intent(null, widgetId);
        intent.SetValue("isShowExBtn", isShowExBtn);
        if (UIService.OpenWindow(intent) == null)
        {
            SetToBreak(true);
        }
    }
}
