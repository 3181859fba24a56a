/*
 * Shows the local player's equipped mount as a 3D preview with its name, or a placeholder object
 * when no mount is equipped. The handler is subscribed in Awake and also run once in Start, so the
 * view is right before any change event fires. The preview scene is built on the first equipped
 * mount and kept for later swaps. Drag input reaches the preview only after it has been built.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 模型预览View
/// </summary>
public class MountCurrEquipView : FragmentModel
{
    public GameObject currEquipMountGo;
    public GameObject noEquipMountGo;
    public LabelModel nameLab;
    public UISprite previewTarget;
    public Transform previewParent;
    public int scenePreviewCfgId = 30;
    PreviewNewModel mScenePreviewModel;

    protected override void Awake()
    {
        base.Awake();
        MountService.onEquipLocalMountChangedEvt += OnEquipMountChange;
    }
    protected override void Start()
    {
        base.Start();
        OnEquipMountChange();
    }
    protected override void DoOnDestroy()
    {
        MountService.onEquipLocalMountChangedEvt -= OnEquipMountChange;
        base.DoOnDestroy();
    }

    void OnEquipMountChange()
    {
        // When the mount is removed, only this toggle runs, so the preview and name keep their
        // last values behind the hidden object.
        ShowMount(MountService.equiptOnLocal != null);
        if (MountService.equiptOnLocal != null)
        {
            if (mScenePreviewModel == null)
            {
                mScenePreviewModel = PreviewNewService.CreatePreviewScene(scenePreviewCfgId, previewTarget, previewParent);
            }
            mScenePreviewModel.ChangeNPC(MountService.equiptOnLocal.prefab_path);
            SetLabelData(nameLab, MountService.equiptOnLocal.nameText.finalText);
        }
    }

    void ShowMount(bool show)
    {
        SetGameObjectState(currEquipMountGo, show);
        SetGameObjectState(noEquipMountGo, !show);
    }

    void OnDragStart()
    {
        if (mScenePreviewModel != null)
        {
            mScenePreviewModel.DragBegin();
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (mScenePreviewModel != null)
        {
            mScenePreviewModel.Drag(delta);
        }
    }
}
