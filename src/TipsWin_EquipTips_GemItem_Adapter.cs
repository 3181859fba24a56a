using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Gem hole adapter: a non-null list fills data, and a null list clears it.
/// </summary>
public class TipsWin_EquipTips_GemItem_Adapter : AdapterBase
{
    List<StoneHoleModel> list;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (list != null)
        {
            data = list.ConvertAll(x => (ModelBase)x);
        }
        else
        {
            data = null;
        }
    }

    public void SetParam(List<StoneHoleModel> gemList)
    {
        this.list = gemList;
        Refresh();
    }
}
