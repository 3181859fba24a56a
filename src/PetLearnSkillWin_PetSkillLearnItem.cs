/*
 * Row in the skill learn list. It draws the quality frames, the icon, a particle effect chosen by
 * quality, the skill-book count, a learned mark and a mask when the package cannot pay the cost.
 * Clicking reports the row's data to the parent window's OnClickLearnSkillItem. The particle
 * instance is checked out from UIService and kept while the prefab for the quality stays the same;
 * a different prefab returns the old instance first.
 */
using UnityEngine;

public class PetLearnSkillWin_PetSkillLearnItem : ListItemView
{
    public UISprite normalQuaSp;
    public UISprite iconSp;
    public UISprite mQua;
    public UISprite specialQuaSp;
    public GameObject learnGo;
    public GameObject maskGo;
    public LabelModel lab_Count;

    QualityFrame mFrame;
    GameObject mPrefab;
    ParticlesInUIPanel mInst;
    /// <summary>
    /// Static, so every row passes the same quality type 0 to its frame.
    /// </summary>
    static int gQualityType = 0;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var mPetModel = liteDatumAs<PetLearnSkill>();
        if (mPetModel == null)
            return;

        if(mPetModel.skillModel != null)
        {
            SetSprite(normalQuaSp, mPetModel.skillModel.QuaDef != null ? mPetModel.skillModel.QuaDef.stdQuaBox : string.Empty);
            UIService.SetIcon(iconSp, mPetModel.skillModel.icon);
            SetSprite(specialQuaSp, mPetModel.skillModel.QuaDef != null ? mPetModel.skillModel.QuaDef.petSkillQuaBox : string.Empty);
            // The special frame is shown only for active skills.
            SetGameObjectState(specialQuaSp, mPetModel.skillModel != null && mPetModel.skillModel.isActiveSkill);
            if (mFrame == null)
            {
                // Created once per row around mQua and reused on later updates.
                mFrame = new QualityFrame { quaIcon = mQua };
            }
            mFrame.UpdateQuality(gQualityType, mPetModel.skillModel.quality);

            // Particle config type 2, looked up by this skill's quality.
            CheckQuaParticles(2, mPetModel.skillModel.quality);
        }

        SetLabelData(lab_Count, mPetModel.skillBookCount.ToString());

        SetGameObjectState(learnGo, mPetModel.isLearn);
        // The count label is hidden when no books are held.
        SetGameObjectState(lab_Count, !(mPetModel.skillBookCount == 0));
        SetGameObjectState(maskGo, !mPetModel.packageIsExistSKillBook);
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (liteDatum != null)
            NotifyParentWin("OnClickLearnSkillItem", liteDatum);
    }

    void CheckQuaParticles(int type, int qua)
    {
        // The pair -1/-1 hides the current effect without returning it to the pool.
        if (type == -1 && qua == -1)
        {
            if (mInst != null)
            {
                mInst.gameObject.SetActive(false);
            }
            return;
        }

        GameObject particlePrefab = Singleton<UIDefCfg>.instance.GetParticleCfg(type, qua);

        UIEffectModel mEffect = null;
        // Same prefab as last time: the existing instance is reactivated instead of checking out a
        // new one.
        if (particlePrefab == mPrefab && mInst != null)
        {
            mInst.gameObject.SetActive(true);
            mEffect = mInst.GetComponentInChildren<UIEffectModel>(true);
            if (mEffect != null)
            {
                mEffect.SetState(true);
            }
            return;
        }
        // A different prefab: the old instance goes back first. If no prefab is configured for
        // this quality, the row keeps no effect.
        RecycleParticles();
        if (particlePrefab == null)
            return;

        mPrefab = particlePrefab;
        mInst = UIService.CheckOut<ParticlesInUIPanel>(mPrefab, transform);
        mInst.gameObject.SetActive(true);
        // The effect follows the icon sprite.
        mInst.target = iconSp;
        mInst.InitByClient();
        mEffect = mInst.GetComponentInChildren<UIEffectModel>(true);
        if (mEffect != null)
        {
            mEffect.SetState(true);
        }
    }

    void RecycleParticles()
    {
        if (mInst != null)
        {
            // The instance is finalised before it is checked in.
            mInst.FinalByClient();
        }
        UIService.CheckIn(mPrefab, mInst, true, true);
        // Cleared so the next CheckQuaParticles cannot match the old prefab.
        mPrefab = null;
        mInst = null;

    }
}
