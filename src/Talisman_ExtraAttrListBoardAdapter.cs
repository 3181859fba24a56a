/*
 * Adapter for a talisman's extra attribute entries: SetData stores the list and refreshes, and
 * null is passed through as null lite data.
 */
using System.Collections.Generic;
using UnityEngine;

public class Talisman_ExtraAttrListBoardAdapter : AdapterBase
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
