/*
 * Merges the fixed and random entry lists passed to SetParam into one reused list and exposes it
 * as liteData, so fixed entries come before random ones.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipTips_Polish_Item_Adapter : AdapterBase
{
    /// <summary>
    /// Never null; SetParam clears it, so OnOrganizeData gets an empty list rather than null.
    /// </summary>
    List<EntryInfoModel> list = new List<EntryInfoModel>();

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        this.liteData = list.ConvertAll(x => (LiteModelBase)x);
    }

    public void SetParam(List<EntryInfoModel> fixedList, List<EntryInfoModel> randomList)
    {
        // Cleared first so rows from a previous equipment do not remain. A null list is skipped;
        // for example, 2 fixed entries and 3 random ones give 5 rows.
        list.Clear();
        if (fixedList != null)
        {
            list.AddRange(fixedList);
        }
        if (randomList != null)
        {
            list.AddRange(randomList);
        }
        Refresh();
    }
}
