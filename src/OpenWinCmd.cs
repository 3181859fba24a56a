using UnityEngine;

/// <summary>
/// Opens a window like OpenWinNoCond, then waits until the player has closed it.
/// </summary>
public class OpenWinCmd : OpenWinNoCond
{
    public override ConditionModelBase CreateCompleteCondition()
    {
        if (mWin == null)
        {
            return null;
        }
        return new WinClosedCond() { winId = widgetId };
    }
}

/// <summary>
/// Completes once no window winId is open any more; checked every frame.
/// </summary>
public class WinClosedCond : ConditionModelBase
{
    public int winId;

    protected override bool DoExecute()
    {
        return !UIService.WinIsOpened(winId);
    }

    public override bool MoveNext()
    {
        rootCond.Execute();
        return base.MoveNext();
    }
}
