using System.Collections.Generic;
/// <summary>
/// Seven-day shop group: flags the item of an open day that is not bought yet and that the player
/// can pay for.
/// </summary>
public class SevenDayBuyItemAPIConds : SystemAPICondBaseModel
{
    SevenAimTypeModel aimType;

    protected override bool DoExecute()
    {
        aimType = datum as SevenAimTypeModel;
        if (aimType == null || aimType.shopId <= 0)
        {
            return false;
        }
        List<SevenAimModel> aims = TargetService.GetAimListByDay(aimType.day);
        if (aims == null || aims.Count <= 0)
        {
            return false;
        }
        if (Singleton<ShopService>.instance.GetBuyedCount(aimType.shopId) != 0)
        {
            return false;
        }
        var loader = CfgService.gShopItemModelCSVCfgLoader;
        int currencyId = loader.GetcurrencyIdById(aimType.shopId, 0);
        int price = loader.GetpriceById(aimType.shopId, 0);
        return PackageService.GetItemCountById(currencyId, itemBindType.all, true) >= price;
    }
}
