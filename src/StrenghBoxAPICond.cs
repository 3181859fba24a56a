/*
 * For the shop with cfgId 9, shows the entry while the daily award is unclaimed or the global
 * score has reached nextNeedPower.
 */
using System;

/// <summary>
/// 试炼之境宝箱入口条件.
/// </summary>
public class StrenghBoxAPICond : SystemAPICondBaseModel
{
    ShopGlobalModel model;
    protected override bool DoExecute()
    {
        model = datum as ShopGlobalModel;
        if (model != null && model.cfgId.Equals(9))
        {
            return !StrengthenService.isGetDailyAward || (StrengthenService.globalScore != null && StrengthenService.globalScore.score >= StrengthenService.nextNeedPower);
        }
        return false;
    }
}
