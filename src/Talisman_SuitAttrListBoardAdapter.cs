/*
 * Adapter for suit bonus rows: SetData stores the TalismanSuitAttrInfo list and refreshes, and
 * null is passed through as null lite data.
 */
using System.Collections.Generic;
using UnityEngine;

public class Talisman_SuitAttrListBoardAdapter : AdapterBase
{
    List<TalismanSuitAttrInfo> itemList;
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

    public void SetData(List<TalismanSuitAttrInfo> list)
    {
        itemList = list;
        Refresh();
    }
}
