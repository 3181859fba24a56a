/*
 * Lists the 1v1 opponents sorted by ascending rank and rebuilds whenever the opponent set changes;
 * the handler added in Awake is removed in DoOnDestroy.
 */
using System;
using System.Collections.Generic;

public class BattleFieldWin_Content_1V1_Adapter  : AdapterBase 
{


    protected override void Awake()
    {
        base.Awake();
        BattleFieldService.pvp1v1PlayerInfoModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        BattleFieldService.pvp1v1PlayerInfoModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<Pvp1v1PlayerInfoModel> pro = BattleFieldService.pvp1v1PlayerInfoModelSet.GetAllModels();
        // Ascending order: ranks 3, 1, 2 come out as 1, 2, 3.
        pro.Sort((Pvp1v1PlayerInfoModel x,Pvp1v1PlayerInfoModel y) => x.rank.CompareTo(y.rank));
        data = pro.ConvertAll<ModelBase>(x=>x);
    }

   
}
