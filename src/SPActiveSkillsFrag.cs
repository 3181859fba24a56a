/*
 * Fragment that passes a player model's fitted skill groups to the skill list and forwards a
 * clicked skill item's datum to the parent window as an OnClickSkill message.
 */
using UnityEngine;

public class SPActiveSkillsFrag : FragmentModel
{
	public SkillGroupList skills;

	#region 原生方法

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		var m = datum as SystemPlayerModel;
		if (m != null)
		{
			skills.SetParam(m.skillFitGroups);
		}
	}

	#endregion
	#region Model event

	void OnClickSkillGroupSkillItem(SkillWin_SkillItem item)
	{
		if (item == null)
			return;
		parentWindow.SendMessage("OnClickSkill", item.datum);
	}
	#endregion
}
