/*
 * Extends the base shop item with per-VIP purchase limits, server-wide limits and a percentage
 * discount. After the config loads, it parses the zone and limit lists, links the bought and paid
 * items, and computes the can-buy count from the count ShopService reports as bought. Both
 * UpdateCanBuyCount and UpdateServeCanBuyCount write canBuyCount, and CheckCanBuy adds a currency
 * check on top of the base limit check.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[InstModel("conf_cli_shop_shop", typeof(int), true)]
public class ShopItemModel : ShopItemModelBase
{
    [ModelField("assign_item")]
    public bool isAssignItem = false;
    [ModelField("assign_buy_item")]
    public bool isAssignBuyItem = false;
    [ModelField("discount")]
    public int discount=0;
    [ModelField("hot_sale_lv")]
    public int hotSaleLV = 0;
    [ModelField("ban_count_list")]
    public string personalBanCountListStr;
    public List<int> personalBanCountList;
    public int percentDiscount = 100;
    int defaultBuyCount = 0;
    public int canBuyMinVipLevel = 0;

    [ModelField("s_ban_type")]
    public int serveBanType = 0;
    [ModelField("s_ban_count")]
    public int serveBanCount = 0;
    public int serveCanbuyCount = 0;
    public bool isReachCanBuyMinVipLevel
    {
        get
        {
            // True when the item is in the VIP shop zone and the player's VIP level is below the
            // first level with a positive limit.
            return shopZones != null && shopZones.Contains(Formula.FMA_VIP_SHOP_ID) && ZoneObjectService.selfVipLevel < canBuyMinVipLevel;
        }
    }
    public bool IsPercentDiscount
    {
        get { return percentDiscount < 100; }
    }
    public int FinalPrice
    {
        // Integer math truncates: price 99 at 80 percent gives 7920 / 100 = 79.
        get { return IsPercentDiscount ? price * percentDiscount / 100 : price; }
    }
    public bool isServeBan
    {
        get { return serveBanType > 0; }
    }
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        shopZones = MathHelper.ParseNumList(shopZoneStr, ';');
        personalBanCountList = MathHelper.ParseNumList(personalBanCountListStr, ';');
        
        // Index of the first positive entry, that is the lowest VIP level with a limit, or -1 if
        // no entry is positive.
        canBuyMinVipLevel = personalBanCountList.FindIndex(x=>x>0);
        if (itemId > 0)
        {
            buyItem = ItemService.FindElseCreateItemCfg(itemId);
            if (buyItem != null)
            {
                itemCfg = buyItem.itemCfg;
            }
        }

        if (currencyId > 0)
        {
            consumeItem = ItemService.FindElseCreateItemCfg(currencyId);
        }

        serveCanbuyCount = serveBanCount;

        var count = Singleton<ShopService>.instance.GetBuyedCount(cfgId);
        // Seeding with the VIP 0 limit means the update below notifies only when its result
        // differs from that seed.
        canBuyCount = CanBuyCountByVip(0);
        UpdateCanBuyCount(count);
    }
    public override OperationResult CheckCanBuy(long count = 1)
    {
        var result = base.CheckCanBuy(count);
        if (result.success)
        {
            var needMoney = calcPrice(count);

            // Counts currency of every bind type, and when that total is below the needed price it
            // reports the currency item and the amount needed.
            var isBigThan = PackageService.GetItemCountById(currencyId, itemBindType.all,true) < needMoney;
            if ( isBigThan )
            {
                result.result = OperationResultEnum.needItemCount;
                result.needItemId = currencyId;
                result.needItem = ItemService.FindElseCreateItemCfg(currencyId);
                result.NeedItemCount = needMoney;
            }
        }
        return result;
    }

    int costCount;
    public override void UpdateCanBuyCount(int buyedCount)
    {
        int oldCount = canBuyCount;
        // Kept so DoRefreshCanBuyCount can recompute with the same bought count.
        costCount = buyedCount;
        if (banType != 0)
        {
            defaultBuyCount = CanBuyCountByVip(ZoneObjectService.selfVipLevel);
            // e.g. list 0;3;5 at VIP 1 with 1 bought gives 3 - 1 = 2, and a server remainder of 1
            // then caps it at 1.
            canBuyCount = Mathf.Max(defaultBuyCount - buyedCount, 0);
            if (!serveBanType.Equals(0))
            {
                canBuyCount = Math.Min(canBuyCount, serveCanbuyCount);
            }
        }
        else
        {
            if (serveBanType==0)
            {
                canBuyCount =int.MaxValue;
            }
            else
            {
                canBuyCount = serveCanbuyCount;
            }
        }
        if (oldCount != canBuyCount)
        {
            NotifyDatumChange();
        }
    }

    public void UpdateServeCanBuyCount(int sreveBuyedCount)
    {
        int oldCount = serveCanbuyCount;
        // The server remainder cannot go below zero; 12 bought of 10 gives 0.
        serveCanbuyCount = Mathf.Max(serveBanCount - sreveBuyedCount, 0);
        if (serveBanType.Equals(0))
        {
            serveCanbuyCount = int.MaxValue;
        }
        else
        {
            if (banType.Equals(0))
                canBuyCount = serveCanbuyCount;
            else
                canBuyCount = Math.Min(canBuyCount, serveCanbuyCount);
        }

        // Only a change in the server remainder notifies, not a change in canBuyCount alone.
        if (oldCount != serveCanbuyCount)
        {
            NotifyDatumChange();
        }
    }

    int CanBuyCountByVip(int vipLv)
    {
        var count = 0;
        if (personalBanCountList!=null&&personalBanCountList.Count > 0)
        {
            // The list is indexed by VIP level, and a level past the list's end uses the last entry.
            count = personalBanCountList[Math.Min(vipLv, personalBanCountList.Count - 1)];
        }
        return count;
    }

    public override long calcPrice(long count)
    {
        // e.g. price 99, count 3 at 80 percent gives 297 * 80 / 100 = 237 after truncation.
        return (price * count) * percentDiscount / 100;
    }

    protected override void DoResetModel()
    {
        base.DoResetModel();
        percentDiscount = 100;
    }

    public void DoRefreshCanBuyCount()
    {
        UpdateCanBuyCount(costCount);
    }
}
