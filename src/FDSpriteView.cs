/*
 * Shows one task as a pair of sprites, a description label and an optional particle effect. On
 * each view update it reads the bound TaskModel. A finished or committed task gets normal sprites,
 * a yellow label and a restarted effect. Any other state gets gray sprites, white text and a
 * stopped effect. The particle id comes from the magical field, so that field must be assigned
 * before an update runs.
 */
using UnityEngine;

public class FDSpriteView : UIViewModelBase
{
    public UISprite diSprite;
    public UISprite magicalSprite;
    public UIEffectModel uiEffect;
    public LabelModel desLabel;

    [HideInInspector]
    public MagicalModel magical;

    TaskModel mTaskModel;

    TargetConst mTargetConst;

    protected override void Awake()
    {
        base.Awake();

        // The colour ids are read once from the shared target constants and reused on every
        // update.
        mTargetConst = ConstantService.targetConst;
    }

    #region 接口
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mTaskModel = datumAs<TaskModel>();

        if (mTaskModel != null)
        {
            if (uiEffect != null)
            {
                uiEffect.SetParticleCfgId(magical.particleId);
            }
            desLabel.SetText(mTaskModel.descId);

            if (mTaskModel.currState == TaskStateModel.TaskState.commited || mTaskModel.currState == TaskStateModel.TaskState.finished)
            {
                UIService.SetSpriteNormal(diSprite);

                UIService.SetSpriteNormal(magicalSprite);

                SetLabelColor(desLabel,mTargetConst.yellowColorId);

                if (uiEffect != null)
                {
                    // Switching the effect off before on makes each refresh re-enable it from an
                    // off state.
                    uiEffect.SetState(false);
                    uiEffect.SetState(true);
                }
            }
            else
            {
                UIService.SetSpriteGray(diSprite);

                if (magicalSprite != null)
                {
                    UIService.SetSpriteGray(magicalSprite);
                }

                SetLabelColor(desLabel,mTargetConst.whiteColorId);

                if (uiEffect != null)
                {
                    uiEffect.SetState(false);
                }
            }

        }
    }
    #endregion
}
