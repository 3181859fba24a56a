/*
 * Fragment that pushes its datum into the skills view whenever it changes and shows the skill
 * model from an OnClickSkill message in the detail view.
 */
using UnityEngine;

public class SPSkillFrag : FragmentModel
{
	public UIViewModelBase skills;
	public UIViewModelBase skill;

	#region 原生方法

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		base.DoDatumChanged(oldDatum);
		SetViewDatum(skills, datum);
	}

	#endregion

	#region Model event

	void OnClickSkill(ModelBase m)
	{
		SetViewDatum(skill, m);
	}

	#endregion
}
