/*
 * After the base task click handling, opens the window in the button's windowParam.
 */
using UnityEngine;

public class MainWin_FightingAndTeam : MainWin_TaskTeamBase
{
    protected override void DoClickTask(ButtonModel btn)
    {
        base.DoClickTask(btn);

        UIService.OpenWindow(new Intent(null, btn.windowParam));
    }
}
