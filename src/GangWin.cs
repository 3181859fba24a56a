/*
 * Switches between the wine and task panels: wineAndTeam shows while WineAndTaoistsService reports
 * a valid time, and taskAndTeam shows otherwise.
 */
using UnityEngine;

public class GangWin : WindowModel {

    public GameObject taskAndTeam;
    public GameObject wineAndTeam;

    protected override void Awake() {
        base.Awake();
        // Subscribed in Awake and removed in DoOnDestroy, so the panels also follow pushes that
        // arrive while the window is disabled.
        EventService.GSPushEvents.OnAlcoholUpdate += OnAlcoholUpdateEvt;
    }

    protected override void DoOnDestroy() {
        EventService.GSPushEvents.OnAlcoholUpdate -= OnAlcoholUpdateEvt;
        base.DoOnDestroy();
    }

    protected override void OnEnable() {
        base.OnEnable();
        // Null is passed because the handler never reads the request, and it runs again on every
        // enable so the panels match the current state.
        OnAlcoholUpdateEvt(null);
    }

    void OnAlcoholUpdateEvt(GameS2CSprotoType.game_s2c_alcohol_update.request request) {
        SetGameObjectState(wineAndTeam, WineAndTaoistsService.gWineTaoists.isValidTime);
        SetGameObjectState(taskAndTeam, !WineAndTaoistsService.gWineTaoists.isValidTime);
    }

    void RecoverTask() {
        SetGameObjectState(wineAndTeam, false);
        SetGameObjectState(taskAndTeam, true);
    }
}
