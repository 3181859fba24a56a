/*
 * Preview window: on open it reads the magical model passed under "magical". It creates the
 * preview scene the first time and shows that model's cfgId in it. Without a model, nothing is
 * created or shown.
 */
using UnityEngine;

public class MagicalPrewWin : WindowModel
{
    public UISprite mPreviewTarget;
    public Transform mPreviewParent;
    MagicalModel mMagicalModel;

    PreviewNewModel mScenePreviewModel;

    void OnOpen()
    {
        mMagicalModel = intent.GetValue<MagicalModel>("magical",null);
        if (mMagicalModel != null)
        {
            if (mScenePreviewModel == null)
            {
                mScenePreviewModel = PreviewNewService.CreatePreviewScene(
                    ConstantService.targetConst.magicalPreviewCfgId,
                    mPreviewTarget,
                    mPreviewParent
                );
            }
            if (mScenePreviewModel != null)
            {
                    mScenePreviewModel.ChangeEquipment(mMagicalModel.cfgId);
            }
        }
    }
}
