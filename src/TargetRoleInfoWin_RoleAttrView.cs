/*
 * Fills the attribute panel with the name, level, HP bar and career icon of a SystemPlayerModel
 * datum. Any other datum type leaves the labels as they were.
 */
using UnityEngine;

public class TargetRoleInfoWin_RoleAttrView : FragmentModel
{
	
	#region Role Attribute
	public LabelModel mPlayerNameLab;
	public LabelModel mPlayerLvLab;
	public LabelModel mPlayerGangLab;
	public ProgressView mPlayerHPPro;
	public UISprite mPlayerCareerIcon;
	public TargetRoleInfoWin_RoleAttrView_Adapter adapter;
	#endregion

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		
		var role = datum as SystemPlayerModel;
		if (role != null) {
			SetLabelData (mPlayerNameLab, role.baseInfo.playerName);
			SetLabelData (mPlayerLvLab, role.level.ToString ());
			// Both the current and the maximum value come from maxHp, so the bar is drawn full.
			SetProgressValue (mPlayerHPPro, role.zoneObj.maxHp, role.zoneObj.maxHp);
			ShowProgressLabValue (mPlayerHPPro);
			SetSprite (mPlayerCareerIcon, role.baseInfo.GetCareerIcon);
		}
	}
}
