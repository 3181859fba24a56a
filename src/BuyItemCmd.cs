using UnityEngine;

/// <summary>
/// Buys count of the shop item shopItemId. When the purchase is not possible the reason is shown
/// and the chain breaks.
/// </summary>
public class BuyItemCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int shopItemId;
    [ModelFieldUniqAttribute(1)]
    public int count = 1;

    protected override void DoExecute()
    {
        base.DoExecute();
        ShopItemModel shopItem = ShopService.instance.shop.FindModel(x => x.cfgId == shopItemId);
        if (shopItem == null)
        {
            SetToBreak(true);
            return;
        }
        OperationResult result = shopItem.CheckCanBuy(count);
        if (!result.success)
        {
            UILogicService.ShowOperationResultTips(result);
            SetToBreak(true);
            return;
        }
        shopItem.Buy(count);
    }
}
