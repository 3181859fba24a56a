/*
 * Fragment that copies its datum onto the passive skill list and shows the skill model from an
 * OnClickSkill message in the single-skill view.
 */
using UnityEngine;

public class SPPassiveSkillFrag : FragmentModel
{
	public UIViewModelBase passiveSkills;
	public UIViewModelBase passiveSkill;

	#region model method

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		base.DoDatumChanged(oldDatum);
		passiveSkills.datum = datum;
	}
	#endregion

	#region Model event

	void OnClickSkill(ModelBase d)
	{
		SetViewDatum(passiveSkill, d);
	}

	#endregion
}
