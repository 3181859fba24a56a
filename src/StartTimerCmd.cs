using UnityEngine;

/// <summary>
/// Starts a countdown in the timer widget widgetId of the timer window. validTime is the end time
/// in milliseconds, txtArtId the art text or text shown beside it. A CloseTimerCmd with the same
/// timerUid removes it again.
/// </summary>
public class StartTimerCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int widgetId;
    [ModelFieldUniqAttribute(1)]
    public string timerUid;
    [ModelFieldUniqAttribute(2)]
    public long validTime;
    [ModelFieldUniqAttribute(3)]
    public int txtArtId;

    public string uid
    {
        get { return timerUid; }
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        UIDefWinService.StartTimer(this);
    }
}
