/*
 * Blocks HUD creation during the login mode; exit allows it again and, when login scenes exist,
 * tells them the scene is being left.
 */
using UnityEngine;

public class LoginPMViewModel : PlayingMethodViewModel
{
    protected override void DoEnter()
    {
        base.DoEnter();

        // 阻止hud创建
        HUDService.dontCreateHUD = true;
    }

    protected override void DoExit()
    {
        base.DoExit();

        HUDService.dontCreateHUD = false;
        if (GameStateService.gloginscenes != null)
        {
            GameStateService.gloginscenes.OnLeaveScene() ;
        }
    }
}
