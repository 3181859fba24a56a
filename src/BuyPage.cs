/*
 * Drives the shop's buy page: SetCfgId stores memId, hands config ids to the optional grid and
 * list, and passes memId to the classify adapter. A classify click sends memId and that classify's
 * cfgId to the item adapter. An item click asks the server for that item's server-side limit and
 * shows the item in rightPart.
 */
using System;
using System.Collections.Generic;
using Sproto;
using UnityEngine;

/// <summary>
/// 
/// 购买界面
/// 
/// </summary>
public class BuyPage : FragmentModel
{
    //分类ListView
    public ShopClassifyAdapter shopClassifyAdapter;
    public TableViewModel Grid;
    public WrapContentListView wrapList;
    public BuyPageRightPart rightPart;

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void Start()
    {
        base.Start();
        // Repeats the SetCfgId step so the adapter gets whatever memId holds when Start runs.
        shopClassifyAdapter.SetParam(memId);

    }

    public void SetCfgId(int mem, int gridId, int wrapListId)
    {
        memId = mem;
        if (Grid != null)
            Grid.cfgId = gridId;
        if (wrapList != null)
            wrapList.cfgId = wrapListId;
        shopClassifyAdapter.SetParam(memId);
    }
    //分类按钮点击后
    void OnShopClassifyBtnClicked(ShopClassifyDef item)
    {
        adapter.SetParam(memId,item.cfgId);
    }

    public BuyPageShopItemAdapter adapter;
    void OnClickShopBuyItem(ModelBase model)
    {
        if (rightPart != null && model != null)
        {
            List<long> ids = new List<long>();
            ids.Add((long)model.cfgId);
            // The reply updates the ShopItemModel of each returned id, created if absent, with its
            // server buyable count; the right panel below is set without waiting for that reply.
            GameFacade.QuestGetShopServerBanData(ids, ((rsp) =>
            {
                var response = (GameSprotoType.game_c2s_get_shop_server_bandata.response)rsp;
                if (response.errno.Equals(0L) && response.HasList)
                {
                    for (int i = 0; i < response.list.Count; i++)
                    {
                        ShopItemModel shopItemModel = SetService.FindElseCreateShopItemModel((int)response.list[i].id, (int)response.list[i].id);
                        shopItemModel.UpdateServeCanBuyCount((int)response.list[i].value);
                    }
                }
            }));

            rightPart.datum = model;
            rightPart.OnClickItemChange();
        }
    }
}
