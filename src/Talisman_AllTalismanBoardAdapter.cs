/*
 * Feeds a list of talisman lite models to the list view as lite data. After each refresh with at
 * least one entry, it simulates a click on the first cell, so every non-empty list comes with a
 * selection.
 */
using System.Collections.Generic;
using UnityEngine;

public class Talisman_AllTalismanBoardAdapter : AdapterBase
{
    List<PlayerTalismanLiteModel> itemList;
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (itemList != null)
        {
            liteData = itemList.ConvertAll(x => (LiteModelBase)x);
        }
        else
        {
            liteData = null;
        }
    }
    protected override void DoUpdateExtViewModel()
    {
        if (liteData != null && liteData.Count > 0)
        {
            Talisman_TalismanLiteItem mVm = listViewModel.GetVM(0).GetComponent<Talisman_TalismanLiteItem>();
            mVm.SimulationClick(true);
        }
    }
    public void SetData(List<PlayerTalismanLiteModel> list)
    {
        itemList = list;
        Refresh();
    }
}
