/*
 * Shows the selected pet's quality, type, name, score, mutation mark and a scene preview. When
 * SetParam turns washed-pet mode on and a wash config exists, the preview and mutation mark follow
 * the washed result; otherwise they follow the pet itself. The preview is rebuilt only when the
 * shown object id changes or SetParam asks for it, and drag events are forwarded to it.
 */
using UnityEngine;
using System.Collections.Generic;

public class PetWin_PetBaseContent : FragmentModel
{
    public UISprite mQuaTxt;
    public UISprite mPetType;
    public LabelModel mNameLab;
    public LabelModel mPetTotalScoreLab;
    public UISprite mMutate;
    public UIEffectModel mMutateEffect;
    public UIEffectModel mMutateEffect2;
    public UIBasicSprite mPreviewBG;
    
    public int petPreviewId = 4;

    /// <summary>
    /// Starts at -1, so the first update counts as changed for any other object id.
    /// </summary>
    private int lastPetPreviewId = -1;
    
    private bool isShowWashPet;
    public UnityEngine.Transform mPreviewParent;
    public GameObject mEffectParent;

    /// <summary>
    /// Set by SetParam to force one rebuild even when the object id is unchanged, e.g. toggling
    /// wash mode for a pet with no wash config.
    /// </summary>
    bool mRefreshPreview = false;
    [SerializeField]
    private PreviewNewModel mScenePreview;

    private PlayerPetModel currModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        currModel = datum as PlayerPetModel;
        if( currModel != null )
        {
            SetSprite(mQuaTxt, currModel.QuaDef != null ? currModel.QuaDef.stdPetQuaTxt : string.Empty);
            SetSprite(mPetType, currModel.TypeDef != null ? currModel.TypeDef.icon : string.Empty);
            SetLabelData(mNameLab, currModel.PetName);
            SetLabelData(mPetTotalScoreLab, new List<object>() { currModel.PetTotalScore });
            int newPetId = 0;
			// In washed mode the mark uses PolishPetIsMutate and the effect parent shows;
			// otherwise both mutation effects are turned off and the pet's own isMutate is used.
			if (true == isShowWashPet && null != currModel.washPetCfg )
            {
                newPetId = currModel.washPetCfg.objectId;
                SetGameObjectState(mMutate, currModel.PolishPetIsMutate);
                SetGameObjectState(mEffectParent, true);
            }
            else
            {
                newPetId = currModel.objectId;
                SetGameObjectState(mEffectParent, false);
                SetUIEffectState(mMutateEffect, false);
                SetUIEffectState(mMutateEffect2, false);
                SetGameObjectState(mMutate, currModel.isMutate);
            }

            if( lastPetPreviewId != newPetId || mRefreshPreview )
            {
                if (mRefreshPreview)
                {
                    mRefreshPreview = false;
                }
                lastPetPreviewId = newPetId;
                
                if (mScenePreview != null)
                {
                    // The old preview is cleared before a new one is requested for preview slot
                    // petPreviewId.
                    mScenePreview.Clear();
                }
                mScenePreview = PetService.GetPetScenePreview(petPreviewId, newPetId, mPreviewBG, mPreviewParent
                    );
            }
        }
       
    }

    public void SetParam(bool isShowWashPet)
    {
        this.isShowWashPet = isShowWashPet;
        mRefreshPreview = true;
        Refresh();
    }

    /// <summary>
    /// Turns both mutation effects on when the washed result is mutated.
    /// </summary>
    public void RefreshEffect()
    {
        if (currModel != null)
        {
                SetUIEffectState(mMutateEffect, mMutateEffect != null && currModel.PolishPetIsMutate);
                SetUIEffectState(mMutateEffect2, mMutateEffect != null && currModel.PolishPetIsMutate);
        }
    }

    void OnDragStart()
    {
        if( mScenePreview != null )
        {
            mScenePreview.DragBegin();
        }
    }

    void OnDrag(Vector2 delta)
    {
        if( mScenePreview != null )
        {
            mScenePreview.Drag(delta);
        }
    }

    void OnDragEnd()
    {
        if( mScenePreview != null )
        {
            mScenePreview.DragEnd();
        }
    }

    /// <summary>
    /// 改名
    /// </summary>
    /// <param name="btn"></param>
    void OnClickReNameBtn(ButtonModel btn)
    {

        // Opens the rename window with the bound pet under "PlayerPetModel"; without a pet nothing
        // opens.
        PlayerPetModel currPetModel = datum as PlayerPetModel;

        if (currPetModel != null)
        {
            Intent intent = new Intent(parentWindow, btn.windowParam);
            intent.SetValue("PlayerPetModel", currPetModel);
            UIService.OpenModalWindowAsync(intent);
        }

    }
}
