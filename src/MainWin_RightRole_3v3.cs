/*
 * Keeps an adapter filled with the battlefield camp list from BattleFieldService, refreshing
 * whenever the player battlefield info set reports a data change.
 */
using UnityEngine;

public class MainWin_RightRole_3v3 : UIViewModelBase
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
        var data = Singleton<BattleFieldService>.instance.GetCampList(false);

        // Each camp entry is cast to ModelBase because SetData takes that base type.
        adapter.SetData(data.ConvertAll(x => (ModelBase)x));
    }
}
