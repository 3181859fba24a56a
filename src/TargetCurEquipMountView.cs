/*
 * Shows the mount the other player is riding, read from MountService.OthersEquiptOnSer, or a
 * placeholder object when there is none. The preview scene is created when first needed and then
 * reused. Drag events are passed on to it.
 */
using UnityEngine;

public class TargetCurEquipMountView : FragmentModel
{
	public GameObject currEquipMountGo;
	public GameObject noEquipMountGo;
	public LabelModel nameLab;
	public UISprite previewTarget;
	public Transform previewParent;
	public int scenePreviewCfgId = 30;

	private PreviewNewModel mScenePreviewModel;

	protected override void Start ()
	{
		base.Start ();
		OnEquipMountChange ();
	}

	private void OnEquipMountChange ()
	{
		// Toggles the mount object and the placeholder as a pair, so exactly one of them is
		// active.
		ShowMount (MountService.OthersEquiptOnSer != null);
		if (MountService.OthersEquiptOnSer != null) {
			if (mScenePreviewModel == null) {
				mScenePreviewModel = PreviewNewService.CreatePreviewScene (scenePreviewCfgId, previewTarget, previewParent);
			}
			mScenePreviewModel.ChangeNPC (MountService.OthersEquiptOnSer.prefab_path);
			SetLabelData (nameLab, MountService.OthersEquiptOnSer.nameText.finalText);
		}
	}

	private void ShowMount (bool show)
	{
		SetGameObjectState (currEquipMountGo, show);
		SetGameObjectState (noEquipMountGo, !show);
	}

	void OnDragStart ()
	{
		// Drags that arrive before the preview exists are ignored.
		if (mScenePreviewModel != null) {
			mScenePreviewModel.DragBegin ();
		}
	}

	void OnDrag (Vector2 delta)
	{
		if (mScenePreviewModel != null) {
			mScenePreviewModel.Drag (delta);
		}
	}
}
