/*
 * Shared shop item fields and behaviour. After the config loads, it parses shop zones, links the
 * bought item and the currency item, and sets the can-buy count from the bought count ShopService
 * reports. CheckCanBuy rejects only a zero can-buy count, and subclasses override the limit, price
 * and buy steps.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ShopItemModelBase : ModelBase
{
    [ModelField("itemid")]
    public int itemId = 0;    
    public ItemCfgModel itemCfg = null;

    [ModelField("itemcount")]
    public int itemCount = 0;

    [ModelField("ban_type")]
    public int banType = 0;
    [ModelField("ban_count")]
    public int oriCanBuyCount = 0;
    public int canBuyCount = 0;

    [ModelField("shop_type")]
    public int shopType = 0;
    [ModelField("shop_zone")]
    public string shopZoneStr;
    public List<int> shopZones;


    [ModelField("currency_itemid")]
    public int currencyId = 0;
    [ModelField("original_price")]
    public int oriPrice = 0;
    [ModelField("price")] public int price = 0;

    [ModelField("is_new")]
    public bool isNew = false;
    [ModelField("is_sale")]
    public bool isSale = false;

    public ShopItemStatus status;

    public bool hasDiscount
    {
        get
        {
            // Any difference between the original and current price counts as a discount, even a
            // higher current price.
            return oriPrice != price;
        }
    }

    public bool isBan
    {
        get
        {
            return !banType.Equals(0);
        }
    }

    public PlayerSpecialItemModel currency = null;
    public ItemModelBase consumeItem = null;
    public ItemModelBase buyItem = null;

    public ShopItemModelBase() { }

    public int shopItemCount = 1;
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        shopZones = MathHelper.ParseNumList(shopZoneStr, ';');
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

        var count = Singleton<ShopService>.instance.GetBuyedCount(cfgId);
        // Seeding with the configured limit means the update notifies only when the bought count
        // changes it.
        canBuyCount = oriCanBuyCount;
        UpdateCanBuyCount(count);
    }

    public virtual void UpdateCanBuyCount(int buyedCount)
    {
        int oldCount = canBuyCount;
        
        // The remaining limit is floored at zero: ban_count 5 with 7 bought gives 0.
        canBuyCount = Mathf.Max(oriCanBuyCount - buyedCount, 0);
        if (banType == 0)
        {
            // A ban type of 0 means no limit, overriding the subtraction above.
            canBuyCount = int.MaxValue;
        }

        if (oldCount != canBuyCount)
        {
            NotifyDatumChange();
        }
    }

    public virtual OperationResult CheckCanBuy(long count = 1)
    {
        OperationResult result = new OperationResult();
        // Only exactly zero blocks, so int.MaxValue for unlimited items always passes.
        if (canBuyCount == 0)
        {
            result.result = OperationResultEnum.maxLimitBuy;
            return result;
        }
 
        return result;
    }

    public virtual long calcPrice(long count = 1)
    {
        // count is long, so the product is computed as long.
        return price * count;
    }

    public virtual void Buy(long count = 1)
    {
    }
}
