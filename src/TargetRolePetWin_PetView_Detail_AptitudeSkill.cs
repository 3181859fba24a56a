/*
 * Fills the aptitude and skill lists from a pet model and shows a tips window for a clicked skill
 * bar that holds a skill.
 */
using UnityEngine;

public class TargetRolePetWin_PetView_Detail_AptitudeSkill : FragmentModel
{
	public TargetRolePetWin_PetView_Detail_AptitudeSkill_Aptitude_Adapter aptitudeAdapter;
	public TargetRolePetWin_PetView_Detail_AptitudeSkill_Skill_Adapter skillAdapter;

	#region 原生方法

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		var m = datum as PlayerPetModel;

		aptitudeAdapter.SetParam(m.aptitudeList);
		skillAdapter.SetParam(m.petSkillBarList);
	}

	#endregion

	#region Model event

	void OnClickPetSkillBarItem(UIViewModelBase view)
	{
		// The bar is read from the liteDatum of the item view sent with the message; a bar without
		// a skill model shows nothing.
		var petSkillBar = view.liteDatum as PetSkillBar;
		if (petSkillBar != null && petSkillBar.skillModel != null)
		{
			UIDefWinService.ShowTips(petSkillBar.skillModel, view.gameObject);
		}
	}

	#endregion
}
