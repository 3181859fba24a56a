/*
 * Feeds the career board with every career sorted by classify, or null when the career list is
 * null. After each view refresh it resets an out-of-range selection to 0, then simulates a click
 * on the selected entry.
 */
using System.Collections.Generic;
using UnityEngine;

public class CreateRoleWin_MartialArtBoardAdapter : AdapterBase
{
    protected override void OnOrganizeData()
    {

        List<CareerDef> datas = SysDefService.GetAllCareer();
        if (datas != null)
        {
            datas.Sort((CareerDef lhs, CareerDef rhs) => 
            {
                return lhs.classify.CompareTo(rhs.classify);
            });
            this.data = datas.ConvertAll<ModelBase>(x => x as CareerDef);
        }
        else
        {
            this.data = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        int idx = GetSelIdx();
        if (idx >= data.Count || idx < 0)
        {
            SetSelIdx(0);
        }
        SimulationClickSel();
    }
}
