/*
 * Lists fixed affix entries given through SetParam. The list is stored, and Refresh rebuilds
 * liteData from it, with a null list giving null data. After any view update, the container is
 * repositioned once in the next LateUpdate.
 */
using System.Collections.Generic;

public class EquipmentForgeWin_FixedEntryItemtBoardAdapter : AdapterBase
{
    private List<EntryInfoModel> liteList;

    bool isDirty;
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (liteList != null)
        {
            liteData = liteList.ConvertAll(x => (LiteModelBase)x);
        }
        else
        {
            liteData = null;
        }
    }

    protected override void DoUpdateExtViewModel()
    {
        isDirty = true;
    }

    void LateUpdate()
    {
        if (isDirty)
        {
            isDirty = false;
            listViewModel.ContainerReposition();
        }
    }

    /// <summary>
    /// Clicks the first item only when the list is non-empty, so listViewModel must already hold
    /// the item views by then.
    /// </summary>
    public void SetSelItem()
    {
        if (liteList != null && liteList.Count > 0)
        {
            listViewModel.GetVM(0).SimulationClick(true);
        }
    }

    public void SetParam(List<EntryInfoModel> list)
    {
        liteList = list;
        Refresh();
    }
}
