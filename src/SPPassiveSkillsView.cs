/*
 * Binds each child skill item view to the player's passive skill for that item's slot number, then
 * simulates a click on the first item so a skill starts selected.
 */
using UnityEngine;

public class SPPassiveSkillsView : UIViewModelBase
{
	public SPSkillItemView[] skills;

	#region model method

	[ContextMenu("InitViews")]
	void InitViews()
	{
		// Editor context-menu helper: slots are numbered from 1 in child order, and DoUpdateView
		// looks up GetPassiveSkill by this memId.
		skills = GetComponentsInChildren<SPSkillItemView>();
		for (var i = 0; i < skills.Length; i++)
		{
			skills[i].memId = i + 1;
		}
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		if (skills == null)
			return;

		var player = datum as SystemPlayerModel;

		if (player == null)
			return;

		for (int i = 0, imax = skills.Length; i < imax; i++)
		{
			var e = skills[i];
			SetViewDatum(e, player.GetPassiveSkill(e.memId));
		}

		var first = skills[0];
		if (first != null)
		{
			first.SimulationClickMast();
		}
	}

	#endregion
}
