/*
 * Feeds a list adapter with extra-reward items. DoRefresh stores the caller's list in the shared
 * field and calls Refresh. OnOrganizeData then turns that list into the adapter's display data.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 货物运送的额外奖励
/// </summary>
public class CarryWinAwardAdapter : AdapterBase
{
    //公用的
    public List<ItemInfoModel> list;

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
    }

    public void DoRefresh(List<ItemInfoModel> dataList)
    {
        list = dataList;
        Refresh();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (list != null && list.Count > 0)
        {
            // Entries with itemCount 0 are dropped. If every entry is zero, liteData becomes an
            // empty list, not null.
            liteData = list.FindAll(x => x.itemCount != 0).ConvertAll<LiteModelBase>(x => x);
        }
        else
        {
            liteData = null;
        }
    }
}
