/*
 * Shows one player skill's name, its current description, and the description of its next level;
 * once the skill reaches its level cap, the next-level text becomes a fixed text id.
 */
using UnityEngine;

public class SPPassiveSkillView : UIViewModelBase
{
	public LabelModel mSKillNameLab;
	public LabelModel mSkillCurDescLab;
	public LabelModel mSkillNextDescLab;
	public int maxLevelDescId = 180014;

	#region model method

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		var skill = datum as PlayerSkillModel;

		if (skill == null)
			return;

		SetLabelData(mSKillNameLab, skill.nameText);
		SetLabelData(mSkillCurDescLab, skill.descText);

		// The cap includes levelPlus: with maxUpLv 5 and levelPlus 2, level 7 counts as max, so
		// maxLevelDescId is shown.
		var isMaxLevel = skill.level >= skill.maxUpLv + skill.levelPlus;

		var nextSkillId = skill.nextLevelId;
		if (isMaxLevel)
		{
			SetLabelData(mSkillNextDescLab, maxLevelDescId);
		}
		else
		{
			SetLabelData(mSkillNextDescLab, CfgService.gPlayerSkillModelCSVCfgLoader.GetdescIdById(skill.nextLevelId));
		}
	}

	#endregion
}
