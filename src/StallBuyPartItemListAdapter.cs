/*
 * Feeds a list of stall goods to the adapter base; SetItemList replaces the list and refreshes,
 * and a null list shows as empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class StallBuyPartItemListAdapter : AdapterBase
{
    public List<PlayerStallItemModel> list; //需要适配的数量列表

    protected override void OnOrganizeData()
    {
        if (list == null)
        {
            list = new List<PlayerStallItemModel>();
        }
        data = list.ConvertAll(x => (ModelBase)x);
    }

    /// <summary>
    /// 设置数据 
    /// </summary>
    public void SetItemList(List<PlayerStallItemModel> itemList)
    {
        list = itemList;
        Refresh();
    }
}
