/*
 * Shows the VIP gift-bag entry when three things hold: the player's VIP level reaches the datum's
 * cfgId, its shop_id item has never been bought, and the player holds at least cur_price of the
 * Formula.FMA_SPECIAL_ITEM_LONGYU item. A zero price is first filled in from shop_id.
 */
using System;

/// <summary>
/// VIP系统入口--购买礼包入口
/// </summary>
public class VIPBuyGiftBagAPIConds : SystemAPICondBaseModel
{
    VipModel vip;

    protected override bool DoExecute()
    {
        vip = datum as VipModel;
        if (vip != null && vip.cfgId > 0)
        {
            if (vip.cur_price.Equals(0))
            {
                vip.SetPriceById(vip.shop_id);
            }

            bool isEnough = PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_LONGYU, itemBindType.all, true) >= vip.cur_price;
           
            bool isShow = ZoneObjectService.selfVipLevel >= vip.cfgId && Singleton<ShopService>.instance.GetBuyedCount(vip.shop_id) == 0 && isEnough;
            return isShow;
        }
        return false;
    }
}
