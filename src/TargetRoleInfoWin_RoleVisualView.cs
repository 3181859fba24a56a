/*
 * Receives the whole SystemPlayerModel from TargetRoleInfoWin and hands every equipment part to
 * TargetRoleInfoWin_EquipPartView_Adapter, which rebuilds its list on each update.
 */
using UnityEngine;

public class TargetRoleInfoWin_RoleVisualView : FragmentModel
{
	public LabelModel mPowerLab;
	public UITexture mRolePreviewScene;
	public int mRolePreviewSceneCfgId = 0;

	public TargetRoleInfoWin_EquipPartView_Adapter equipPartAdapter;
	
	public float mStep = 20f;
	public float mInterval = 0.03f;

	/// <summary>The other player's score and the parts it wears.</summary>
	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		var role = datumAs<SystemPlayerModel> ();
		if (role != null) {
			SetLabelData (mPowerLab, role.baseInfo.totalScore.ToString ());
			// The adapter is optional; without it only the score is filled in.
			if (equipPartAdapter != null) {
				equipPartAdapter.SetParam (role.equipParts.GetAllModels ());
			}
		}
	}
}
