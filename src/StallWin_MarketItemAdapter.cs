/*
 * Feeds a list of market goods to the adapter base; SetData replaces the list and refreshes, and a
 * null list becomes an empty one when data is organised.
 */
using System.Collections.Generic;
using UnityEngine;

public class StallWin_MarketItemAdapter : AdapterBase
{
    /// <summary>
    /// Private; only SetData assigns it.
    /// </summary>
    List<PlayerMarketItemModel> list; //需要适配的数量列表

    // Use this for initialization
    protected override void Awake()
    {
        base.Awake();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
    }

    //数据源组装循环调用，data适配器基类组装，有了数量，未选中时子项显示的背景和标题text
    protected override void OnOrganizeData()
    {
        if (list == null)
        {
            list = new List<PlayerMarketItemModel>();
        }
        data = list.ConvertAll(x => (ModelBase)x);
    }

    /// <summary>
    /// 设置数据 
    /// </summary>
    public void SetData(List<PlayerMarketItemModel> newList)
    {
        list = newList;
        Refresh();
    }
}
