/*
 * Turns the unequipped talisman list into model data. When SetData was called with isAutoSel, it
 * clicks the first cell after each refresh, which selects that talisman in TalismanWin through
 * OnClickNotWearTalisman.
 */
using System.Collections.Generic;
using UnityEngine;

public class Talisman_NotWearItemListBoardAdapter : AdapterBase
{
    List<PlayerTalismanModel> itemList;

    bool isAutoSel = true;
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (itemList != null)
        {
            data = itemList.ConvertAll(x => (ModelBase)x);
        }
        else
        {
            data = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        if(isAutoSel)
        {
            SetSelPos(0);
        }       
    }

    public void SetData(List<PlayerTalismanModel> list,bool isAutoSel)
    {
        itemList = list;
        this.isAutoSel = isAutoSel;
        Refresh();       
    }

    public void SetSelPos(int pos)
    {
        // Positions outside the data, including any position on a null or empty list, are ignored.
        if(data!=null && data.Count > pos)
        {
            Talisman_NotWearItem mVm = listViewModel.GetVM(pos).GetComponent<Talisman_NotWearItem>();
            mVm.SimulationClick(true);
        }
    }
}
