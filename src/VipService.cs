/*
 * Singleton holding VIP state. It caches VIP exp and LongYu counts from package changes, keeps a
 * static charge list rebuilt from server pushes, and holds the static selected VipModel that the
 * VIP fragments page through. When the VIP level changes, it opens a window with the new level's
 * model, updates the self object, and refreshes shop items that have a ban type. Awake subscribes
 * to all three events and OnDestroy removes them.
 */
using UnityEngine;
using System.Collections.Generic;
using GameS2CSprotoType;

public class VipService : Singleton<VipService>
{
    /// <summary>
    /// Static alias of SetService.gVipModelSet, captured when the type initialises.
    /// </summary>
    public static VipModelSet gVipModelSet = SetService.gVipModelSet;
    /// <summary>
    /// Static and refilled in place, so GetChargeModelList always returns this same list object.
    /// </summary>
    public static List<ChargeModel> chargeList = new List<ChargeModel>();
    public VipGlobalModel globalModel;
    /// <summary>
    /// Stays zero until the first package data change event.
    /// </summary>
    private long           curVipExp;
    private long           curLongYuCount;

    void Awake()
    {
        EventService.GSPushEvents.OnUpdateChargeList += UpdateChargeList;
        PackageService.mPackageItemModelSet.onDataChangeEvts += UodateVipExpAndLongYu;
        globalModel = SetService.CreateGlobalModel<VipGlobalModel>();

        ZoneObjectService.OnSelfVipChangeEvt += OnUpdateVipLevel;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateChargeList -= UpdateChargeList;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= UodateVipExpAndLongYu;
        ZoneObjectService.OnSelfVipChangeEvt -= OnUpdateVipLevel;
    }

    void onAfterUpdatedCfgLoaded()
    {
        SetService.FillAllVipModel(gVipModelSet);
    }

    private void UodateVipExpAndLongYu()
    {
        curVipExp = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_VIP_EXP, itemBindType.all, true);
        curLongYuCount = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_LONGYU, itemBindType.all, true);

        if (globalModel != null)
        {
            // Notifying the global model lets anything bound to it, such as the title view in
            // VipWin, redraw.
            globalModel.NotifyDatumChange();
        }
    }

    public long CurVipExp
    {
        get
        {
            return curVipExp;
        }
    }

    public long CurLongYuCount
    {
        get
        {
            return curLongYuCount;
        }
    }

    void OnUpdateVipLevel()
    {
        int cfgId = ZoneObjectService.selfVipLevel;
        // Opens a window by a fixed id and hands it the model for the new level.
        WindowModel model = UIService.OpenWindow(new Intent(null, 9500002));
        model.datum = VipService.gVipModelSet.FindElseCreateModel(cfgId, cfgId);

        // Copies the new level onto the self object before notifying, so redraws see it.
        ZoneObjectService.SelfObject.vipLevel = cfgId;
        globalModel.NotifyDatumChange();
        SetService.gVipModelSet.SetDirty();

        // Shop items with banType above zero recompute their can-buy counts after the level
        // change.
        List<ShopItemModel> shoplist = SetService.gShopItemModelSet.FindAllModel(x => x.banType > 0);
        if (shoplist != null && shoplist.Count > 0)
        {
            for (int i = 0; i < shoplist.Count; i++)
            {
                shoplist[i].DoRefreshCanBuyCount();
            }
        }
    }

    /// <summary>
    /// 根据Id设置当前选定的Vip等级
    /// </summary>
    /// <param name="cfgId"></param>
    public static void GetAndSetVipModelById(int cfgId)
    {
        VipModel vipModel = gVipModelSet.FindElseCreateModel(cfgId, cfgId);
        selectedVipModel = vipModel;

        selectedVipModel.NotifyDatumChange();
    }
    /// <summary>
    /// Static and shared by both VIP fragments; in this code it is set only by
    /// GetAndSetVipModelById.
    /// </summary>
    public static VipModel selectedVipModel;

    public static List<ChargeModel> GetChargeModelList()
    {
        return chargeList;
    }



    private void UpdateChargeList(game_s2c_update_charge_list.request request)
    {
        // Without a list the previous charges stay untouched; with one, they are fully replaced.
        if (request.HasList)
        {
            chargeList.Clear();
            for (int i = 0; i < request.list.Count;i++ )
            {
                ChargeModel model = new ChargeModel();
                model.id = (int)request.list[i].id;
                model.icon = request.list[i].icon;
                model.name = (int)request.list[i].name;
                model.desc = (int)request.list[i].desc;
                model.price = (int)request.list[i].price;
                model.firstDesc = (int)request.list[i].first_desc;
                model.miniSprite = request.list[i].mini_lable;
                model.product_id = (int)request.list[i].product_id;
                // Any nonzero flag means true.
                model.isCancelReconmoned = request.list[i].is_cancel_recommond != 0;
                chargeList.Add(model);
            }
        }
    }

    public static void ClearUnvalidRef()
    {
        CollectionsHelper.ClearUnvalidRefValue<ChargeModel>(chargeList);
    }
}
