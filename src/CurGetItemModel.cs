/*
 * Holds the item whose ways of being obtained are being looked up, together with one GetItemModel
 * for each way. Both Check overloads ask the conf sheet for the row indexes whose item_id column
 * matches, and report whether there is at least one. Both SetItem overloads set itemId, clear the
 * list, fill a new GetItemModel from each matching row index and then raise a datum-change
 * notification so subscribers such as the list board can rebuild.
 */
using System.Collections.Generic;
using UnityEngine;

public class CurGetItemModel : ModelBase
{
    public int itemId;
    public List<GetItemModel> getItemWayList = new List<GetItemModel>();
    public bool Check(ModelBase item)
    {
        List<int> gets = CfgService.gGetItemModelCSVCfgLoader.sheet.FindAllItemByHeaderName<int>("item_id", item.cfgId);
        return gets != null && gets.Count != 0;
    }
    public bool Check(int item_id)
    {
        List<int> gets = CfgService.gGetItemModelCSVCfgLoader.sheet.FindAllItemByHeaderName<int>("item_id", item_id);
        return gets != null && gets.Count != 0;
    }
    public void SetItem(ModelBase item)
    {
        // Clearing first means the list never mixes the ways of the previous item with those of
        // the new one.
        getItemWayList.Clear();
        itemId = item.cfgId;
        List<int> gets = CfgService.gGetItemModelCSVCfgLoader.sheet.FindAllItemByHeaderName<int>("item_id", item.cfgId);
        for (int i = 0, iMax = gets.Count; i < iMax; i++)
        {
            GetItemModel temp = new GetItemModel();
            CfgService.FillGetItemModelByEntryIndex(temp, gets[i]);
            getItemWayList.Add(temp);
        }
        NotifyDatumChange();
    }
    public void SetItem(int item_id)
    {
        itemId = item_id;
        getItemWayList.Clear();
        List<int> gets = CfgService.gGetItemModelCSVCfgLoader.sheet.FindAllItemByHeaderName<int>("item_id", item_id);
        for (int i = 0, iMax = gets.Count; i < iMax; i++)
        {
            GetItemModel temp = new GetItemModel();
            CfgService.FillGetItemModelByEntryIndex(temp, gets[i]);
            getItemWayList.Add(temp);
        }
        NotifyDatumChange();
    }
    public List<GetItemModel> GetWayList()
    {
        // Returns the live list rather than a snapshot, so a later SetItem changes what callers
        // already hold.
        return getItemWayList;
    }
}
