/*
 * Window that titles itself with a player's name, passes the player to the skills view and
 * preselects the passive skill at index 0 in the info view. When opened with no datum, it falls
 * back to SystemPlayerService.otherPlayer.
 */
using UnityEngine;

public class SPSkillWin : WindowModel
{
	public UIViewModelBase skills;
	public UIViewModelBase skillInfo;

	#region model method

	void OnOpen()
	{
		if (datum == null)
		{
			datum = SystemPlayerService.otherPlayer;
		}
		else
		{
			Refresh();
		}
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		var player = datum as SystemPlayerModel;

		if (player == null)
			return;

		SetCommonBoardTitle(player.baseInfo.playerName);

		SetViewDatum(skills, datum);
		ClickFirstSkill();
	}

	void ClickFirstSkill()
	{
		var player = datum as SystemPlayerModel;

		if (player == null)
			return;

		OnClickSkill(player.GetPassiveSkill(0));
	}
	#endregion

	#region Model event

	void OnClickSkill(ModelBase d)
	{
		SetViewDatum(skillInfo, d);
	}
	#endregion
}
