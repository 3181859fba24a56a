/*
 * Reports whether a shop zone, given as a ShopClassifyDef datum, contains any assigned item that
 * can still be bought. It fetches the zone's items by the def's cfgId and drops items whose own or
 * server purchase limit is active with no count left. It stops at the first item whose one-unit
 * CheckCanBuy succeeds; a null item list or no such item gives false.
 */
using System.Collections.Generic;

/// <summary>
/// 指定商城物品页签条件.
/// </summary>
public class AssignShopItemToggleAPIConds : SystemAPICondBaseModel
{
    ShopClassifyDef shopC;
    List<ShopItemModel> items;
    protected override bool DoExecute()
    {
        shopC = datum as ShopClassifyDef;
        if (shopC != null)
        {
            items = Singleton<ShopService>.instance.shop.GetItemsByShopZone(shopC.cfgId);
            if (items != null)
            {
                for (int i = 0, imax = items.Count; i < imax; i++)
                {
                    if (items[i].isAssignItem)
                    {
                        bool limitCanBuy = (items[i].banType != eItemBanBuyType.eBBBT_None && items[i].canBuyCount <= 0) ||
                            (items[i].serveBanType != eItemBanBuyType.eBBBT_None && items[i].serveCanbuyCount <= 0);
                        if (!limitCanBuy)
                        {
                            OperationResult or = items[i].CheckCanBuy(1);
                            if (or.success)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
        }
        return false;
    }
}
