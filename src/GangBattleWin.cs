/*
 * Opens window 9210015 alongside this one. It closes that window by id on close and again on
 * destroy, so it does not outlive this window.
 */
using UnityEngine;

public class GangBattleWin : WindowModel {

    protected void OnOpen()
    {
        UIService.OpenWindow(new Intent(null, 9210015));
    }
    protected void OnClose()
    {
        UIService.CloseWindow(9210015);
    }
    protected override void DoOnDestroy()
    {
        UIService.CloseWindow(9210015);
        base.DoOnDestroy();
    }
    
}
