/*
 * Adapter for base attribute rows: SetData stores the AttrInfo list and refreshes, and null is
 * passed through as null lite data.
 */
using System.Collections.Generic;
using UnityEngine;

public class Talisman_BaseAttrListBoardAdapter : AdapterBase
{
    List<AttrInfo> itemList;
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

    public void SetData(List<AttrInfo> list)
    {
        itemList = list;
        Refresh();
    }
}
