/*
 * Previews and details the other player's mount chosen in the menu list. A click swaps the preview
 * model and the right panel data, and remembers the mount for FocusItem. The adapter requests
 * FocusItem after each reorganize.
 */
using UnityEngine;

public class TargetMountLevelView : FragmentModel
{
	public MountRightContent rightContent;
	public TargetMountMenuAdapter mountAdapter;
	public UISprite nameSprite;
	public UISprite previewTarget;
	public Transform previewParent;
	public int scenePreviewCfgId = 26;
	public RuleDescPopWin.ShowPos rulerPos = RuleDescPopWin.ShowPos.Left_Bottom_To_Top;
	public int leagueAwardRuler = 291032;

	private PreviewNewModel mScenePreviewModel;
	private PlayerMountModel currSelectMount;

	void OnClickMount (PlayerMountModel mount)
	{
		// A null click keeps the previous selection and preview.
		if (mount == null) {
			return;
		}
		// The preview scene is created on the first click and reused after that.
		if (mScenePreviewModel == null) {
			mScenePreviewModel = PreviewNewService.CreatePreviewScene (scenePreviewCfgId, previewTarget, previewParent);
		}
		mScenePreviewModel.ChangeNPC (mount.prefab_path);
		rightContent.datum = mount;
		currSelectMount = mount;
	}

	void FocusItem ()
	{
		if (mountAdapter != null) {
			mountAdapter.FocusItem<PlayerMountModel> (currSelectMount);
		}
	}

	void OnClickRuleBtn (ButtonModel btn)
	{
		UIDefWinService.ShowRuleDescPop (leagueAwardRuler, btn.gameObject, rulerPos, 0);
	}
}
