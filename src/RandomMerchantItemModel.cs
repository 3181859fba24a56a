/*
 * Entry in the random merchant shop that combines a per-item purchase limit with a server-set
 * limit. SetParaByNetData copies the server row, derives canBuyCount from the player's purchase
 * count and from serveCanbuyCount, and resolves the configs for the item bought and the currency
 * paid. UpdateCanBuyCount and UpdateServeCanBuyCount each recompute the caps and notify only when
 * their own count changes. CheckCanBuy then tests the limit and the player's currency.
 */
using UnityEngine;
using GameSprotoType;

[InstModel("RandomMerchantItemModel", typeof(int))]
public class RandomMerchantItemModel : LiteModel
{
    #region 数据绑定数据
    public int itemId;          //道具ID
    public int itemCount;       //道具数量
    public int canBuyCount;     //还能购买次数
    public int oriCanbuyCount;  //可购买总数量
    public int banType;         //(0:无限制,1:每天限量,2:每周限量,3:永久限量)
    public int discount;        //折扣
    public int price;           //折后价格
    public int oriPrice;        //原价
    public int currencyId;      //消耗类型Id
    public bool isNew;          //是否新加入
    public bool isSale;         //是否在售卖
    public int serveBanType;    //（服务器的每日限制，0：没有，1，每日，2：每周，3永久）
    public int serveCanbuyCount;    // (服务器Ban类型对应的可以购买次数)
    public int oriServeCanbuyCount;    // (服务器Ban类型对应的可以购买次数)
    #endregion


    ItemModelBase mBuyItem;
    ItemCfgModel  mItemCfg;
    ItemModelBase mConsume;
    ShopItemStatus mStatus;
    int haveBuyCount;

    public ItemModelBase buyItem
    {
        get
        {
            return mBuyItem;
        }
    }

    public ItemCfgModel itemCfg
    {
        get
        {
            return mItemCfg;
        }
    }

    public ItemModelBase consumeItem
    {
        get
        {
            return mConsume;
        }
    }

    /// <summary>
    /// Limited wins over discount because it is checked last, and the value is kept in mStatus
    /// between reads.
    /// </summary>
    public ShopItemStatus status
    {
        get
        {
            if (hasDiscount)
                mStatus = ShopItemStatus.discount;

            if (banType != 0 || serveBanType != 0)
                mStatus = ShopItemStatus.limited;

            return mStatus;
        }
    }

    public bool IsPercentDiscount
    {
        get
        {
            return discount < 100;
        }
    }

    public bool hasDiscount
    {
        get
        {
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

    public int FinalPrice
    {
        get
        {
            return price;
        }
    }

    public bool isServeBan
    {
        get
        {
            return serveBanType > 0;
        }
    }

    public void SetParaByNetData( clound_shop_info data )
    {
        #region 设置绑定数据
        this.cfgId = (int)data.cfg_id;
        this.itemId = (int)data.itemid;
        this.currencyId = (int)data.currency_itemid;
        this.oriCanbuyCount = (int)data.ban_count;
        this.banType = (int)data.ban_type;
        this.discount = (int)data.discount;
        this.price = (int)data.price;
        this.oriPrice = (int)data.original_price;
        this.isNew = MathHelper.SwitchIntToBool((int)data.is_new);
        this.isSale = MathHelper.SwitchIntToBool((int)data.is_sale);
        this.serveBanType = (int)data.s_ban_type;
        this.oriServeCanbuyCount = (int)data.s_ban_count;
        #endregion

        int haveCount = Singleton<ShopService>.instance.GetBuyedCount(this.cfgId);
        // Applies the personal limit first; the next call recomputes the server cap and clamps
        // canBuyCount again.
        this.UpdateCanBuyCount(haveCount);
        UpdateServeCanBuyCount(haveBuyCount);
        
        this.mBuyItem     = ItemService.FindElseCreateItemCfg(this.itemId);
        this.mItemCfg     = mBuyItem != null ? mBuyItem.itemCfg : null;
        this.mConsume     = ItemService.FindElseCreateItemCfg(currencyId);

        this.NotifyDatumChange();
    }

    public OperationResult CheckCanBuy(long count)
    {
        OperationResult result = new OperationResult();
        
        // Fails with maxLimitBuy only when canBuyCount is exactly 0.
        if (this.canBuyCount == 0)
        {
            result.result = OperationResultEnum.maxLimitBuy;
        }

        if (result.success)
        {
            // All bound and unbound currency is compared with price times count.
            long totalPrice = this.calcPrice(count);
            bool isNotMeet = PackageService.GetItemCountById(this.currencyId, itemBindType.all, true) < totalPrice; 
            if (isNotMeet)
            {
                result.result = OperationResultEnum.needItemCount;
                result.needItemId = this.currencyId;
                result.needItem = ItemService.FindElseCreateItemCfg(this.currencyId);
                result.NeedItemCount = totalPrice;
            }
        }

        return result;
    }

    public long calcPrice(long count)
    {
        // price is widened to long before multiplying, so the product does not overflow int.
        return this.price * count;
    }

    /// <summary>
    /// With banType set, the cap is the remaining personal count, lowered to serveCanbuyCount when
    /// a server limit applies. Without banType, the cap is int.MaxValue or the server count. For
    /// example, 5 allowed, 2 bought and 2 left on the server gives 2.
    /// </summary>
    public void UpdateCanBuyCount(int buyedCount)
    {
        int oriCountBuy = this.canBuyCount;
        
        if (this.banType != 0)
        {
            this.canBuyCount = this.oriCanbuyCount - buyedCount;
            if (serveBanType != 0)
            {
                //运营 控制每日、每周购买量
                canBuyCount = System.Math.Min(canBuyCount, serveCanbuyCount);
            }
        }
        else
        {
            if (serveBanType == 0)
                this.canBuyCount = int.MaxValue;
            else
            {
                //运营 控制每日、每周购买量
                this.canBuyCount = serveCanbuyCount;
            }
        }


        if (oriCountBuy != canBuyCount)
            NotifyDatumChange();
    }

    public void UpdateServeCanBuyCount( int sreveBuyedCount)
    {
        int oldServeCanCount = serveCanbuyCount;
        haveBuyCount = sreveBuyedCount;
        // Remaining server count, floored at 0; 4 allowed and 5 bought gives 0.
        this.serveCanbuyCount = Mathf.Max(oriServeCanbuyCount - sreveBuyedCount, 0);

        if (serveBanType == 0)
        {
            // With no server limit, serveCanbuyCount becomes int.MaxValue, so later Min calls
            // never lower canBuyCount.
            this.serveCanbuyCount = int.MaxValue;
        }
        else
        {
            if (banType == 0)
            {
                this.canBuyCount = serveCanbuyCount;
            }
            else
            {
                //两个次数比较
                this.canBuyCount = System.Math.Min(this.canBuyCount, serveCanbuyCount);
            }
        }

        //更新可购买数量
        if (oldServeCanCount != serveCanbuyCount)
            NotifyDatumChange();
    }
}
