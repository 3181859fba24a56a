using System.Collections.Generic;

/// <summary>
/// Lists every battlefield, sorted by sortWeight in ascending order.
/// </summary>
public class BattleFieldWin_BattleItemAdapterBoard : AdapterBase 
{
    protected override void Awake()
    {
        base.Awake();
        datum = BattleFieldService.battlefieldSet;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<PlayerBattlefieldModel> pro = Singleton<BattleFieldService>.instance.GetAllBattlefield();
        if (pro != null ) 
        {
            pro.Sort((lh , rh) => lh.sortWeight.CompareTo(rh.sortWeight));
            data = pro.ConvertAll<ModelBase>( x => x );
        }
        else 
        {
            data = null;
        }
        
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        // After each redraw an item is selected through a simulated click, which drives
        // BattleFieldWin.OnClickBattleItem.
        SimulationClickSel();
    }

    /// <summary>
    /// Starts the selection over; the board stays bound to the battlefields, so a list that arrives
    /// later still shows.
    /// </summary>
    public void SetParam()
    {
        ResetModel();
        datum = BattleFieldService.battlefieldSet;
        Refresh();
    }
}
