/*
 * Keeps the hole list given to SetParam and, in OnOrganizeData, exposes only holes that hold an
 * item; a null list sets data to null.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipTips_Stone_Item_Adapter : AdapterBase
{
    public List<StoneHoleModel> list;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (list != null)
        {
            // For example, 4 holes with 2 filled give 2 rows, in the original hole order.
            data = list.FindAll(x => x.item != null).ConvertAll(x => (ModelBase)x);
        }
        else
        {
            data = null;
        }
    }

    public void SetParam(List<StoneHoleModel> list)
    {
        this.list = list;
        Refresh();
    }
}
