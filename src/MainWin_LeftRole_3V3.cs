/*
 * Lists the battlefield camp entries through its adapter, rebuilt on each view update, which the
 * player battlefield info set's change event triggers.
 */
using UnityEngine;

public class MainWin_LeftRole_3V3 : UIViewModelBase
{
    public AdapterBase adapter;

    protected override void Awake()
    {
        base.Awake();
        BattleFieldService.playerBattlefieldInfoSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        BattleFieldService.playerBattlefieldInfoSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var bfModels = Singleton<BattleFieldService>.instance.GetCampList(true);
        // The list from GetCampList(true) is converted element by element to ModelBase for the
        // adapter.
        adapter.SetData(bfModels.ConvertAll(x => (ModelBase)x));
    }
}
