using UnityEngine;

public class TargetRoleInfoWin_RoleVisualView : FragmentModel
{
	public LabelModel mPowerLab;
	public UITexture mRolePreviewScene;
	public int mRolePreviewSceneCfgId = 0;

	public TargetRoleInfoWin_EquipPartView_Adapter equipPartAdapter;
	
	/// <summary>
	/// These are step and interval values for the visual view.
	/// </summary>
	public float mStep = 20f;
	public float mInterval = 0.03f;
}
