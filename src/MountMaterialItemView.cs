/*
 * Shows one mount material slot in MountMaterialWin's list. With no MaterialModel it shows only
 * noDataGo. Otherwise it resets the alpha, sets the backgrounds, preview, tween and particles by
 * the model's showEffect, fills in the name and quality, and points a preview scene at the model's
 * prefab. The goto and sweep buttons both call GameFacade.DoMaterial with the parent window's
 * materialType; the sweep also passes true as a third argument.
 */
using System.Collections.Generic;
using UnityEngine;

public class MountMaterialItemView : UIViewModelBase
{
    public GameObject hasDataGo;

    public GameObject noDataGo;

    public UIWidget alphaGo;

    public List<int> previewIdList;

    /// <summary>
    /// 预览目标
    /// </summary>
    public UISprite previewTarget;

    /// <summary>
    /// 预览父节点
    /// </summary>
    public Transform previewParent;

    public LabelModel nameLab;

    public UISprite qualitySprite;

    public GameObject previewGo;

    public UISprite bg1;

    public UISprite bg2;

    public UIPlayTween playTween;

    public UIEffectModel uiEffect;

    public float showPreviewTime;

    public List<UITweener> tweenList;

    public SweepView sweepView;
    /// <summary>
    /// 预览模型
    /// </summary>
    private PreviewNewModel mScenePreviewModel;

    /// <summary>
    /// The particle effect is switched off whenever the view is disabled; InitParticle turns it
    /// back on for showEffect models.
    /// </summary>
    void OnDisable()
    {
        SetUIEffectState(uiEffect, false);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MaterialModel model = this.datumAs<MaterialModel>();
        SetGameObjectState(hasDataGo, model != null);
        SetGameObjectState(noDataGo, model == null);
        if (model == null)
        {
            return;
        }
        InitAlphaGo();
        InitBg(model.showEffect);
        InitPreview(model.showEffect);
        InitTween(model.showEffect);
        InitParticle(model.showEffect);
        SetLabelData(nameLab, model.nameId);
        SetLabelColor(nameLab, model.quaDef.stdColorId);
        SetSpriteMakePixelPerfect(qualitySprite, model.quaDef.stdPetQuaTxt);
        // The preview scene is made once per view and then reused; later updates only change its
        // NPC.
        if (mScenePreviewModel == null)
        {
            int previewId = 0;
            if (previewIdList != null)
            {
                // previewIdList is indexed by memId. For example, memId 2 with a two-entry list
                // falls back to id 0.
                previewId = previewIdList.Count > memId ? previewIdList[memId] : 0;
            }
            mScenePreviewModel = PreviewNewService.CreatePreviewScene(previewId, previewTarget, previewParent);
        }
        if (mScenePreviewModel != null)
        {
            mScenePreviewModel.ChangeNPC(model.prefabPath);
        }
        SetViewDatum(sweepView, model.sweepModel);
        if (sweepView != null)
        {
            // The click handler is set again on every update.
            sweepView.SetOnClickEvt(OnClickSweepBtn);
        }
    }

    void OnClickGotoBtn(ButtonModel btn)
    {
        MaterialModel model = this.datumAs<MaterialModel>();
        if (model == null)
        {
            return;
        }
        MountMaterialWin win = parentWindow as MountMaterialWin;
        if (win == null)
        {
            return;
        }
        GameFacade.DoMaterial(win.materialType, model.cfgId);
        // The parent window closes before the goto model runs.
        NotifyParentWin("CloseSelf");
        if (btn != null && btn.gotoModel != null)
        {
            btn.gotoModel.Excute();
        }
    }

    void OnClickSweepBtn()
    {
        MaterialModel model = this.datumAs<MaterialModel>();
        if (model == null)
        {
            return;
        }
        MountMaterialWin win = parentWindow as MountMaterialWin;
        if (win == null)
        {
            return;
        }
        GameFacade.DoMaterial(win.materialType, model.cfgId, true);
    }

    void InitAlphaGo()
    {
        if (alphaGo != null)
        {
            alphaGo.alpha = 1f;
        }
    }

    void InitBg(bool showEffect)
    {
        if (bg1 != null)
        {
            if (showEffect)
            {
                // With the effect, bg1 starts at full width and bg2 is collapsed to zero width;
                // without it the two are swapped. Only the x scale changes.
                bg1.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            else
            {
                bg1.transform.localScale = new Vector3(0f, 1f, 1f);
            }
        }

        if (bg2 != null)
        {
            if (showEffect)
            {
                bg2.transform.localScale = new Vector3(0f, 1f, 1f);
            }
            else
            {
                bg2.transform.localScale = new Vector3(1f, 1f, 1f);
            }
        }
    }

    void InitPreview(bool showEffect)
    {
        // Cancels a ShowPreview still pending from an earlier update, so it cannot show the
        // preview early for the new data.
        CancelInvoke("ShowPreview");
        if (showEffect)
        {
            SetGameObjectState(previewGo, false);
            // With the effect, previewGo stays hidden for showPreviewTime seconds; otherwise it
            // shows at once.
            Invoke("ShowPreview", showPreviewTime);
        }
        else
        {
            ShowPreview();
        }
    }

    void InitTween(bool showEffect)
    {
        if (showEffect)
        {
            // Nothing is played when the effect is off.
            playTween.Play(true);
        }
    }

    void InitParticle(bool showEffect)
    {
        SetUIEffectState(uiEffect, showEffect);
    }


    void ShowPreview()
    {
        SetGameObjectState(previewGo, true);
    }
}
