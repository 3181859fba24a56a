/*
 * Shows the VIP welfare entry for a VIP level whose shop_id2 item has never been bought. When
 * selfZeroVipLever differs from selfVipLevel, every cfgId between them inclusive qualifies, so 2
 * and 5 cover levels 2 to 5. Otherwise only the current VIP level qualifies.
 */
using System;

/// <summary>
/// VIP系统入口--福利入口
/// </summary>
public class VIPWelfareAPIConds : SystemAPICondBaseModel
{
    VipModel vip;

    protected override bool DoExecute()
    {
        vip = datum as VipModel;
        if (vip != null && vip.cfgId > 0)
        {
            if (ZoneObjectService.selfZeroVipLever != ZoneObjectService.selfVipLevel)
            {
                if (vip.cfgId >= ZoneObjectService.selfZeroVipLever && vip.cfgId <= ZoneObjectService.selfVipLevel)
                {
                    return Singleton<ShopService>.instance.GetBuyedCount(vip.shop_id2) == 0; 
                }
            }
            else
            {
                return ZoneObjectService.selfVipLevel.Equals(vip.cfgId) && Singleton<ShopService>.instance.GetBuyedCount(vip.shop_id2) == 0;
            }
        }
        return false;
    }
}
