/*
 * Wraps a talisman's attribute entries as lite data for the appraisal list; SetData replaces the
 * list and calls Refresh, and null is passed through as null lite data.
 */
using System.Collections.Generic;
using UnityEngine;

public class Talisman_AppraisalAttrBoardAdapter : AdapterBase
{
    List<AttrEntryInfoModel> itemList;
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
   
    public void SetData(List<AttrEntryInfoModel> list)
    {
        itemList = list;
        Refresh();
    }
}
