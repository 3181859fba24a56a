/*
 * Keeps the shop's purchase and use limit counts and the player's currency models. Ban info from
 * the server is merged into limitDict and then pushed to the PlayerShopMgrModel child component,
 * and OnBanInfoChangeEvt is raised. A cloud-shop push starts a countdown that closes a window when
 * it ends. On login return the limits and zone lists are reset and the shop is marked for reload.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using System;
using GameSprotoType;
using GameS2CSprotoType;

public class ShopService : Singleton<ShopService>, IServiceUpdatedCfg, IService
{
    public PlayerShopMgrModel shop;
    /// <summary>
    /// Maps item id to its bought or used count. It is rebuilt from scratch on each ban update.
    /// </summary>
    Dictionary<int, int> limitDict = new Dictionary<int, int>();
    public static Action OnBanInfoChangeEvt;

    //玩家一级货币
    public static ShopGlobalModel stTypeModel;
    //玩家二级货币
    public static ShopGlobalModel ndTypeModel;
    //玩家三级级货币
    public static ShopGlobalModel rdTypeModel;

    public static ShopGlobalModel strenghModel;
    public static ShopGlobalModel goblinUpLvModel;

    //区号 ItemModelBase.shop表ID
    public Dictionary<int, List<ShopItemModel>> zoneListDic = new Dictionary<int, List<ShopItemModel>>();

    public static SpecialShopBuyModelSet specialShopBuyModelSet
    {
        get
        {
            return SetService.gSpecialShopBuyModelSet;
        }
    }

    public static SpecialShopVipModelSet specialShopVipModelSet
    {
        get
        {
            return SetService.gSpecialShopVipModelSet;
        }
    }

    void Awake()
    {
        // The shop manager is a component on a child GameObject under this service.
        var shop_go = GoHelper.CreateGameObject(this.transform, "ShopMgrModel");
        this.shop = shop_go.AddComponent<PlayerShopMgrModel>();

        //限时钻石商店
        EventService.GSPushEvents.OnShopCloudInfo += OnCloundTimeSet;

        //初始化货币数据
        stTypeModel = SetService.CreateGlobalModel<ShopGlobalModel>();
        // Each currency model is a global model told apart only by its cfgId: 1, 2, 4, 9 and 10.
        stTypeModel.cfgId = 1;

        ndTypeModel = SetService.CreateGlobalModel<ShopGlobalModel>();
        ndTypeModel.cfgId = 2;

        rdTypeModel = SetService.CreateGlobalModel<ShopGlobalModel>();
        rdTypeModel.cfgId = 4;

        strenghModel = SetService.CreateGlobalModel<ShopGlobalModel>();
        strenghModel.cfgId = 9;

        goblinUpLvModel = SetService.CreateGlobalModel<ShopGlobalModel>();
        goblinUpLvModel.cfgId = 10;
    }

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllSpecialShopBuyModel(specialShopBuyModelSet);
        SetService.FillAllSpecialShopVipModel(specialShopVipModelSet);
    }

    public void SetByNetParam(ban_info data)
    {
        // The five lists merge into one dictionary in this order, so a later list overrides an
        // earlier one for the same id. For example, everyday_buy {5:3} then lifetime_buy {5:0}
        // removes id 5, and GetBuyedCount(5) returns 0.
        SetBanInfo(data.everyday_buy, limitDict);
        SetBanInfo(data.everyweek_buy, limitDict);
        SetBanInfo(data.lifetime_buy, limitDict);
        SetBanInfo(data.everyday_use, limitDict);
        SetBanInfo(data.lifetime_use, limitDict);
    }

    void SetBanInfo(List<ban_item> data, Dictionary<int, int> dic)
    {
        if (data == null || data.Count == 0) return;
        for (int i = 0; i < data.Count; i++)
        {
            int id = (int)data[i].itemid;
            // Id 0 is skipped. An existing key takes any nonzero value or is removed on 0; a new
            // key is added only for a positive value.
            if (id == 0) continue;
            int value = (int)data[i].value;
            if (dic.ContainsKey(id))
            {
                if (value != 0)
                {
                    dic[id] = value;
                }
                else
                {
                    dic.Remove(id);
                }
            }
            else if (value > 0)
            {
                dic.Add(id, value);
            }
        }
    }

    public int GetBuyedCount(int id)
    {
        int buyedCount = 0;
        // TryGetValue leaves 0 when the id is absent, so unknown ids read as never bought.
        limitDict.TryGetValue(id, out buyedCount);
        return buyedCount;
    }

    /// <summary>
    /// 成功购买后updateBan协议
    /// </summary>
    /// <param name="request"></param>
    public void UpdateBanInfo(game_s2c_update_ban.request request)
    {
        // The order matters: clear the dictionary, restore the shop limits, refill from the
        // packet, push to the shop, then notify listeners.
        limitDict.Clear();
        shop.RestoreLimit();
        SetByNetParam(request.bandata);
        shop.UpdateLimitData(limitDict);
        if (OnBanInfoChangeEvt != null) OnBanInfoChangeEvt();

    }

    /// <summary>
    /// 新的信息 刷新一下额度
    /// </summary>
    /// <param name="banData"></param>
    public void UpdateBanInfoC2S(ban_info banData)
    {
        limitDict.Clear();
        shop.RestoreLimit();
        SetByNetParam(banData);
        shop.UpdateLimitData(limitDict);
        if (OnBanInfoChangeEvt != null) OnBanInfoChangeEvt();
    }

    public bool CanItemSell(ItemModelBase item)
    {
        return false;
    }

    private void OnCloundTimeSet(game_s2c_shop_cloud_info.request data)
    {
        if (data != null)
        {
            // Counts down the seconds remaining until end_time, under the cloud-NPC classify key,
            // and calls OnCloundCoundDownEnd when it finishes.
            TimerService.InvokeCountDownEvt((int)TimerService.GetRemaintimeByValidtime(data.end_time), null, OnCloundCoundDownEnd, Formula.FMA_CLOUD_NPC_CONTDOWN_CLASSIFY);
        }
    }

    private void OnCloundCoundDownEnd(Realtimer rt)
    {
        UIService.CloseWindow(9980018);
    }


	/// <summary>
	/// 后面动态改变winmodel的值
	/// </summary>
    public void RefeshBanList()
    {
        // Skipped when no limits are known, so the shop keeps its restored state.
        if (limitDict.Count > 0) shop.UpdateLimitData(limitDict);
    }

    public static void ClearUnvalidRef()
    {

        // Drops subscribers whose target is null.
        OnBanInfoChangeEvt = DelegateHelper.ClearNullTarget(OnBanInfoChangeEvt);
    }

    void onReturnToLogin()
    {
        // A fresh dictionary replaces the old one instead of clearing it; the shop is flagged to
        // reload.
        this.limitDict = new Dictionary<int, int>();
        zoneListDic.Clear();

        this.shop.SetReload();
    }
}
