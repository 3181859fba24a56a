/*
 * Gang-window hint checks, each run against a datum of one model type. The apply check uses the
 * datum only as a type gate and then asks whether the player's own member record may accept
 * members. The impeach check defers to the model's CanImpeach. The skill page check walks the
 * level-0 entries of one skill type. It returns true on the first skill that can still be upgraded
 * at the player's level and whose level model reports apiValid.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class ApplyGangAPIConds : SystemAPICondBaseModel
{
    private PlayerGangApplyMemberModel model;
    private PlayerGangMemberModel memberModel;
    protected override bool DoExecute()
    {
        model = datum as PlayerGangApplyMemberModel;
        if (model != null)
        {
            // The self lookup runs only after the datum has the right type. Without a member
            // record for the player, the result is false.
            memberModel = SetService.gPlayerGangMemberModelSet.FindModel(x=>x.uid == ZoneObjectService.selfUid);
            if (memberModel != null && memberModel.isCanAcceptMember)
            {
                return true;   
            }
        }
        return false;
    }
}

//7.2弹劾
public class GangImpeachAPICond : SystemAPICondBaseModel
{
	private GangImpeachModel model;
	
	protected override bool DoExecute()
	{
		model = datum as GangImpeachModel;
		if (model != null)
		{
			return model.CanImpeach;
		}
		return false;
	}
}

//帮派技能(第二级界面, 某技能的等级提升页)
public class GangSkillLvUpPageAPICond : SystemAPICondBaseModel
{
	private PlayerGangSkillTypeCfgModel model;
	private List<PlayerGangSkillLevelModel> list;
	private PlayerGangSkillLevelModel curSkillLvModel;
	private PlayerGangSkillModel skillModel;
	private PlayerGangSkillLevelModel skillLevelModel;
	private PlayerGangSkillModel curSkill;
	private List<ItemInfoModel> consumeList;
	
	protected override bool DoExecute()
	{
		model = datum as PlayerGangSkillTypeCfgModel;
		if (model != null)
		{
			// Level-0 rows give one entry per skill group of this type. An empty list skips the
			// loop and returns false.
			list = SetService.gPlayerGangSkillLevelModelSet.FindAllModel(x=>x.type.Equals(model.cfgId) && x.level.Equals(0));
			for (int i = 0, iMax = list.Count; i < iMax; ++i)
			{
				skillLevelModel = list[i];
				skillModel = Singleton<GangService>.instance.GetGangSkill(skillLevelModel.skillGroup);
				// Uses the player's learned level config when the skill exists, and otherwise the
				// level-0 row, so checks run against the current level.
				if (skillModel != null && skillModel.cfg != null)
					curSkillLvModel = skillModel.cfg;
				else
					curSkillLvModel = skillLevelModel;
				
				if (curSkillLvModel != null)
				{
					// A skill that cannot level up, is at its cap, or needs a higher player level
					// is skipped, not treated as a failure of the whole page.
					if (!curSkillLvModel.isCanUpLv || curSkillLvModel.isMaxLv || curSkillLvModel.needPlayerLv > ZoneObjectService.selfLevel)
						continue;
					
					if (curSkillLvModel.apiValid)
						return true;
				}
			}
		}
		return false;
	}
}
