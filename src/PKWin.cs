/*
 * Window for choosing a PK mode. Each child ToggleModel's classify is a mode number, and the
 * toggle that matches the current mode is switched on when the view updates. Clicking a toggle
 * requests that mode, keeps the current protect mask, and closes the window.
 */
using UnityEngine;
using System.Collections.Generic;

public class PKWin : WindowModel
{
    private PKModel mPKModel;
    private List<ToggleModel> mpkModeViews;

    protected override void Awake()
    {
        base.Awake();

        mpkModeViews = new List<ToggleModel>(GetComponentsInChildren<ToggleModel>());
        mPKModel = ZoneObjectService.pkModel;
        datum = mPKModel;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // If no toggle's classify matches the current mode, no toggle is changed.
        var item = mpkModeViews.Find(x => x.classify == mPKModel.pkMode);
        if (item != null)
        {
            item.toggle.startsActive = true;
            item.value = true;
        }
    }

    private void OnPKModeClick(ToggleModel toggle)
    {
        int pkm = toggle.classify;
        int pm = mPKModel.protectMask;
        // The existing protect mask is sent unchanged, so only the mode changes.
        GameFacade.QuestChangePKMode(pkm, pm);
        CloseSelf();
    }

    private void OnClickSelectEnemy() 
    {
        SelectEnemyWin.instance.ShowContent(true);
    }
}
