/*
 * Reports whether a permanently unlocked weapon fashion of the player's career can level up. It
 * finds the level model whose fashionId and level match the fashion's cfgId and current level. It
 * then asks PackageService whether the package meets that model's cost list.
 */
using System.Collections.Generic;

//ŋÉŌÔÄÃīōŌÂ°ÉŧōąųþÉý¼Ķ
public class FashionWeaponLvUpAPIConds : SystemAPICondBaseModel
{
    FashionModel fashion;
    FashionLevelModel levelModel;
    List<LightEffectModel> effectList;

    protected override bool DoExecute()
    {
        fashion = datum as FashionModel;
        if (fashion != null && fashion.career == ZoneObjectService.selfCareer &&
            fashion.equipPos == (int)EEquipPosDef.E_EQUIP_TYPE_Weapon && 
            fashion.nowUnclockState == NowUnclockState.UnLock_Permanent)
        {
            levelModel = SetService.gFashionLevelModelSet.FindModel((x) => {
                return x.fashionId == fashion.cfgId && x.level == fashion.level;
            });

            // A missing level model, or one with a null or empty cost list, gives false.
            if (levelModel != null && levelModel.costList != null && levelModel.costList.Count > 0)
            {
                OperationResult result = PackageService.CheckOperationMeetCost(levelModel.costList);
                return result.success;
            }
        }

        return false;
    }
}
