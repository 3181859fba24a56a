using UnityEngine;

/// <summary>
/// Opens the ride window winId. On a map that forbids riding the hint cantRideTextId shows
/// instead, and while the player fights the hint fightingNoticeTextId.
/// </summary>
public class OpenAppearanceCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int winId;
    [ModelFieldUniqAttribute(1)]
    public int cantRideTextId;
    [ModelFieldUniqAttribute(2)]
    public int fightingNoticeTextId;

    protected override void DoExecute()
    {
        base.DoExecute();

        if (GameService.currMap != null && !GameService.currMap.is_can_ride)
        {
            ShowHint(cantRideTextId);
            SetToBreak(true);
            return;
        }
        if (ZoneService.ctrlledActor != null && ZoneService.ctrlledActor.isFighting)
        {
            ShowHint(fightingNoticeTextId);
            SetToBreak(true);
            return;
        }
        UIService.OpenWindow(new Intent(null, winId));
    }

    private void ShowHint(int textId)
    {
        string str = SysDefService.GetTextStrById(textId);
        if (!string.IsNullOrEmpty(str))
        {
            UIDefWinService.ShowPopHint(str, Color.white);
        }
    }
}
