/*
 * Answers shop item queries over the shared shop item set. Every public query first calls
 * LoadShopCfg, which fills the set from the config sheet once and sets item statuses. Zone lists
 * are cached in ShopService.zoneListDic, while type and type-plus-zone queries filter the set each
 * time. RestoreLimit and UpdateLimitData push bought counts into items, and SetReload clears the
 * loaded flag so the next query runs the load again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayerShopMgrModel : ModelBase
{
    bool shopItemsLoaded = false;

    public PlayerShopMgrModel()
        : base()
    { }

    ShopItemModelSet itemSet
    {
        get { return SetService.gShopItemModelSet; }
    }                
    ShopItemModelCSVCfgLoader itemLoader { get { return CfgService.gShopItemModelCSVCfgLoader; } }

    void LoadShopCfg()
    {
        if (shopItemsLoaded) return;

        var iloader = itemLoader.sheet;
        for (int i = 0, icount = iloader.entryCount; i < icount; i++)
        {
            var uid = iloader.FindEntryId(i);
            var item = SetService.FindElseCreateShopItemModel(uid, uid);
            // The limited check runs after the discount check, so an item that is both discounted
            // and limited ends as limited.
            if (item.hasDiscount)
            {
                item.status = ShopItemStatus.discount;
            }
            if (item.banType != 0 || item.serveBanType!=0)
            {
                item.status = ShopItemStatus.limited;
            }
        }

        shopItemsLoaded = true;
    }

    public List<ShopItemModel> GetItemsByShopType(int type)
    {
        LoadShopCfg();
        return itemSet.FindAllModel(x => x.shopType.Equals(type));
    }

    public List<ShopItemModel> GetItemsByShopZone(int zone)
    {
        LoadShopCfg();
        return FindListByShopZone(zone);
    }

    public ShopItemModel FindModel(System.Predicate<ShopItemModel> match)
    {
        LoadShopCfg();
        return itemSet.FindModel(match);
    }

    List<ShopItemModel> FindListByShopZone(int zone)
    {
        // A cached list is returned as is, so the hot-sale filter uses the player level from when
        // the list was first built.
        if (Singleton<ShopService>.instance.zoneListDic.ContainsKey(zone))
            return Singleton<ShopService>.instance.zoneListDic[zone];

        //体验服热销优化
        if (zone.Equals(Formula.FMA_HOT_SALE_SHOP_ZONE))
        {
            // Hot-sale items show only when hotSaleLV is below the player's level; e.g. hotSaleLV
            // 10 shows at level 11 but not at level 10.
            Singleton<ShopService>.instance.zoneListDic.Add(zone, itemSet.FindAllModel(x=>x.shopZones.Contains(zone)&&x.hotSaleLV<ZoneObjectService.selfLevel));
        }
        else
        {
            Singleton<ShopService>.instance.zoneListDic.Add(zone, itemSet.FindAllModel(x => x.shopZones.Contains(zone)));
        }


        return Singleton<ShopService>.instance.zoneListDic[zone];
    }

    public List<ShopItemModel> GetItemsByShopTypeNShopZone(int type, int zone)
    {
        LoadShopCfg();
        // Unlike FindListByShopZone, this result is not cached and also skips null models.
        if (zone.Equals(Formula.FMA_HOT_SALE_SHOP_ZONE))
            return itemSet.FindAllModel(x => x != null && x.shopType.Equals(type)&&x.shopZones.Contains(zone)&&x.hotSaleLV<ZoneObjectService.selfLevel);

        return itemSet.FindAllModel(x => x!=null && x.shopType.Equals(type)&&x.shopZones.Contains(zone));
    }

    public ShopItemModel FindShopItemByShopTypeAndItemId(int type, int itemId)
    {
        LoadShopCfg();
        return itemSet.FindModel(x => x.shopType.Equals(type) && x.itemId == itemId);
    }

    public void RestoreLimit()
    {
        // Resets each item's bought count to zero, so every limit returns to its configured
        // maximum.
        for (int i = 0, icount = itemSet.count; i < icount; i++)
        {
            var model = itemSet.GetModelAt(i);
            model.UpdateCanBuyCount(0);
        }
    }

    public void UpdateLimitData(Dictionary<int, int> dict)
    {
        bool dirty = false;
        foreach (var kv in dict)
        {
            // Keys are config ids and values are bought counts; ids with no matching item are
            // skipped.
            var item = itemSet.FindModel(x => x.cfgId.Equals(kv.Key));
            if (item != null)
            {
                item.UpdateCanBuyCount(kv.Value);
                dirty = true;
            }
        }

        if (dirty)
        {
            NotifyDatumChange();
        }
        // The sets are marked dirty even when no item matched.
        SetService.gShopItemModelSet.SetDirty();
        SetService.gShopClassifyDefSet.SetDirty();
    }

    public void SetReload()
    {
        shopItemsLoaded = false;
    }
}
