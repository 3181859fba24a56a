using UnityEngine;

/// <summary>
/// Removes the countdown that a StartTimerCmd with the same timerUid started.
/// </summary>
public class CloseTimerCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int widgetId;
    [ModelFieldUniqAttribute(1)]
    public string timerUid;

    public string uid
    {
        get { return timerUid; }
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        UIDefWinService.CloseTimer(this);
    }
}
