using UnityEngine;

/// <summary>
/// Skill page: the role's active skills; a skill not yet learned opens SkillLearnWin with it.
/// </summary>
public class SkillWin_Skill : FragmentModel
{
	/// <summary>
	/// 技能列表
	/// </summary>
	public SkillWin_EvolutionSkillAdapterBoard mSkillAdapter;

	void OnClickSkillItem(SkillWin_SkillItem skillItem)
	{
		PlayerSkillModel skill = skillItem.datum as PlayerSkillModel;
		if (skill == null || skill.isUnLock)
		{
			return;
		}
		Intent intent = new Intent(this, 9070001);
		intent.SetValue("PlayerSkillModel", skill);
		UIService.OpenWindow(intent);
	}
}
