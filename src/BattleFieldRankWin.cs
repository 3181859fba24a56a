/*
 * Lists the rank rewards for one battle type: OnOpen reads BattleType from the intent, defaulting
 * to 0, and DoUpdateView hands that type's awards to the adapter, or null when there are none.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleFieldRankWin : WindowModel
{
    public AdapterBase adapter;

    private int mBattleType;

    void OnOpen()
    {
        if (intent != null)
        {
            mBattleType = intent.GetInt("BattleType", 0);
        }

        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        List<PlayerPvpRankAwardModel> awards = Singleton<BattleFieldService>.instance.GetPVPRankAwards(mBattleType);
        
        if (awards!= null ) 
        {
            adapter.SetLiteData( awards.ConvertAll<LiteModelBase>(x => x));
        }
        else 
        {
            adapter.SetLiteData(null);
        }
    }

}
