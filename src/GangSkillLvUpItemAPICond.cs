/*
 * Reports whether the package holds enough items to level a gang skill. The level model comes from
 * the player's own skill in GangService when that skill has a cfg, otherwise from the datum. It
 * must allow levelling, must not be at max, and must not need a higher player level. The exp still
 * missing becomes a multiplier on each cost item, and PackageService checks the scaled list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ģŮŉÄĩÄĶĀĩŔŧáĢËđâŧēĘËđŧŊēŋĘĮ·ņÓÐ˝ĩĩĘĩÄ˛ÄÁÏĄŖ
/// </summary>
public class GangSkillLvUpItemAPICond : SystemAPICondBaseModel
{
    private PlayerGangSkillLevelModel skillLevelModel;//ÍæžŌđâŧēĘËđŧŊĩČžļ
    private PlayerGangSkillLevelModel curSkillLvModel;
    private PlayerGangSkillModel skillModel;
    private PlayerGangSkillModel curSkill;

    private List<ItemInfoModel> consumeList;

    protected override bool DoExecute()
    {
        skillLevelModel = datum as PlayerGangSkillLevelModel;
        if (skillLevelModel != null)
        {
            skillModel = Singleton<GangService>.instance.GetGangSkill(skillLevelModel.skillGroup);//ÍæžŌđâŧēĘËđŧŊŧũģö

            if (skillModel != null && skillModel.cfg != null)
            {
                curSkillLvModel = skillModel.cfg;
            }
            else
            {
                curSkillLvModel = skillLevelModel;
            }

            if (curSkillLvModel != null)
            {
                if (!curSkillLvModel.isCanUpLv || curSkillLvModel.isMaxLv || curSkillLvModel.needPlayerLv > ZoneObjectService.selfLevel)//ÉúĩŊģþŋÉÉý14##
                {
                    return false;
                }

                // The player's skill with this level cfgId supplies the exp already gained.
                // Without one, skillExp is 0 and the full level exp is needed.
                curSkill = Singleton<GangService>.instance.GetGangSkillById(curSkillLvModel.cfgId);

                /*
                 * ļų·ŋŋíķũĘýžÆËãžĨ·ŋĩČžļŧŊīūģöĩÄēÄÁÏĘýÁŋ
                 * ģÂŒþÄŋĮ°ĩÄŧý·Öŋĩ =  ÍæžŌđâŧēĘËśžĩÄžļʌÄŋĮ° -  Í―ļæđâŧēĘËķŊŧĻģöŽÎžļˇ¨Öđžĩžļ 
                 * žĨ·ŋĩČžļŧŊĪØŌŠĩÄēÄÁÏĘýÁŋ = ŨÜĪŲđâŧēĘËēŧŨã10Îļ įĩÄķØĮøŧŊēŋ·ÖēÄÁÏĘýÁŋ x ( ŨÜĪØčŌŠĩÄŧý·Öŋĩ - Ö§ĒöđâŧēĘËŧũĮøĩÄŧý·ŦĩÄŧý·Öŋĩ ) / 10 Îļžļˇ¨ÖđĩÄŧý·Öŋĩ
                 * ŨĸŌâ Îŧĩŧ°Ų1ÍæžŌédÃÅķŊŧîīæÔÚĩÄžļˇ¨Öđžĩžļ -  Í―ļæđâŧēĘË1Îļžļˇ¨Öđžĩžļ = 1Îļžļˇ¨Öđčŧįóįú>= ÍæžŌđâŧēĘËēŧŨã10Îļ= Ũã10Îļįú>= = 0
                 */
                int skillExp = curSkill != null ? curSkill.skillExp : 0;
                // Integer division drops the remainder. With exp 100, skillExp 40 and a divisor of
                // 25, consumeCnt is 2. When the missing exp is below the divisor, every count
                // becomes 0.
                int consumeCnt = (curSkillLvModel.exp - skillExp) / Formula.FMA_LEAGUE_SKILL_ADD_EXP;
                consumeList = new List<ItemInfoModel>();

                for (int i = 0; i < curSkillLvModel.consumeList.Count; i++)
                {
                    ItemInfoModel item = new ItemInfoModel(curSkillLvModel.consumeList[i]);
                    consumeList.Add(item);

                    // item is the entry just added at index i, so only the new ItemInfoModel is
                    // scaled, not the entry in curSkillLvModel.consumeList.
                    consumeList[i].itemCount = item.itemCount * consumeCnt;
                }



                OperationResult result = PackageService.CheckOperationMeetCost(consumeList);

                if (result.success)
                {
                    return true;
                }
            }
        }

        return false;
    }
}
