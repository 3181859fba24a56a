/*
 * Reports whether any light effect on a clothing fashion of the player's career can be unlocked.
 * It takes the fashion's effect list and returns true at the first non-null effect that is not
 * permanently unlocked and whose isCanUnLock succeeds. The fashion's own unlock state is not
 * checked.
 */
using System.Collections.Generic;

//ŋÉŌÔÄÃīōŌÂ°ÉąįÉĖįŲĪĢļ§ĐáĖ―ÏĖÁÝÃâ·Ņ
public class FashionClothesLightUnlockAPIConds : SystemAPICondBaseModel
{
    FashionModel fashion;
    List<LightEffectModel> effectList;

    protected override bool DoExecute()
    {
        fashion = datum as FashionModel;
        if (fashion != null && fashion.career == ZoneObjectService.selfCareer &&
            fashion.equipPos == (int)EEquipPosDef.E_EQUIP_TYPE_Cloth)
        {
            effectList = fashion.GetEffectList();
            if (effectList != null)
            {
                for (int i = 0, lMax = effectList.Count; i < lMax; i++)
                {
                    if (effectList[i] != null && effectList[i].nowUnclockState != NowUnclockState.UnLock_Permanent && effectList[i].isCanUnLock())
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }
}
