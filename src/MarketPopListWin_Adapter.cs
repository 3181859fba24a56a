/*
 * Feeds the pop-up list's table. SetParam applies the column count, clears the old rows, swaps the
 * row prefab, stores the entries and refreshes. During the refresh the entries are upcast into
 * liteData, and a null list clears it. After the view updates, the scroll returns to the top.
 */
using System.Collections.Generic;
using UnityEngine;

public class MarketPopListWin_Adapter : AdapterBase
{
    public void SetParam(int tableColumns, List<EquipFilterModel> liteModels, GameObject prefab)
    {
        if (listViewModel != null && listViewModel.GetTable != null)
        {
            if (this.tableColumns != tableColumns)
            {
                listViewModel.GetTable.columns = tableColumns;
            }
            listViewModel.ClearAllItems();
            listViewModel.itemPrefab = prefab;

            this.liteModels = liteModels;
        }
        // Refresh runs even when the list view or its table is missing.
        Refresh();
    }

    private List<EquipFilterModel> liteModels;
    private GameObject prefab;
    private int tableColumns;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        if (liteModels != null)
        {
            liteData = liteModels.ConvertAll<LiteModelBase>(x => x);
        }
        else
        {
            liteData = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        ResetScorllPos();
        MoveToPos(ScrollViewPos.top, false);
    }
}
