/// <summary>
/// 指定商城物品模型条件.
/// </summary>
public class AssignShopItemAPIConds : SystemAPICondBaseModel
{
    ShopItemModel item;
    protected override bool DoExecute()
    {
        // A datum that is not a ShopItemModel, or an item that is not assigned, yields false.
        item = datum as ShopItemModel;
        if (item != null && item.isAssignItem)
        {
            bool limitCanBuy = (item.banType != eItemBanBuyType.eBBBT_None && item.canBuyCount <= 0) ||
                (item.serveBanType != eItemBanBuyType.eBBBT_None && item.serveCanbuyCount <= 0);
            if (!limitCanBuy)
            {
                // The result comes from CheckCanBuy for one unit, once neither purchase limit is
                // exhausted.
                OperationResult or = item.CheckCanBuy(1);
                return or.success;
            }
        }
        return false;
    }
}
