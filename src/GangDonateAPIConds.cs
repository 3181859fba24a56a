/*
 * Lights the gang donation entry when the player is in a gang and no donation option has been
 * bought yet. The datum only has to be a GangDonateModel. Each model in gGangDonateModelSet has
 * its special shop id checked, and any bought count above zero gives false. An empty set gives
 * true.
 */
using UnityEngine;

/// <summary>
/// ŨåļĶĀÎđâŧē
/// </summary>
public class GangDonateAPIConds : SystemAPICondBaseModel
{
    GangDonateModel model;
    SpecialShopBuyModel buyModel;

    protected override bool DoExecute()
    {
        // ÓÐ˝ĩÄÜđâŧēŨåÁËŧōŨîŧÚ
        // ÓÐ˝ĩÄÜđâŧēŨåÁËŧōŨîŧÚ
        model = datum as GangDonateModel;
        if (model != null)
        {
            if (!Singleton<GangService>.instance.isInGang)
            {
                return false;
            }

            for (int j = 0; j < SetService.gGangDonateModelSet.count; j++)
            {
                model = SetService.gGangDonateModelSet.GetModelAt(j);

                if (model != null)
                {
                    int buyedCnt = Singleton<ShopService>.instance.GetBuyedCount(model.specialShopId);

                    if (buyedCnt > 0)
                        return false;
                }
            }

            return true;
        }
        return false;
    }
}
