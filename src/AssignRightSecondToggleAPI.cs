/*
 * Applies the same buyable-assigned-item test to the shop with cfgId 2 only; any other datum or id
 * gives false, as does a null item list. Items whose per-item or server limit is active and spent
 * are skipped, and the first item passing CheckCanBuy(1) makes the result true.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 指定商城物品页之精铁页签条件.
/// </summary>
public class AssignRightSecondToggleAPI : SystemAPICondBaseModel
{
    ShopGlobalModel model;
    List<ShopItemModel> items;
    protected override bool DoExecute()
    {
        model = datum as ShopGlobalModel;
        if (model != null && model.cfgId.Equals(2))
        {
            items = Singleton<ShopService>.instance.shop.GetItemsByShopType(model.cfgId);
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
                            // Quantity 1 asks whether a single unit could be bought now.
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
