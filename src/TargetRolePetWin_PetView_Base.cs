/*
 * Shows one pet's quality, type, name, score, mutation flag, level and experience, and builds a
 * preview scene for it. The preview is created on enable and again on every view update, and each
 * new one replaces the stored mScenePreview.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TargetRolePetWin_PetView_Base : FragmentModel
{
	public UISprite mQuaTxt;
	public UISprite mPetType;
	public LabelModel mNameLab;
	public LabelModel mPetTotalScoreLab;
	public UISprite mMutate;
	public LabelModel mPetLvLab;
	public ProgressView mPetExpProgress;
	public UITexture mPreviewBG;
	public Transform mPreviewParent;

	private PreviewNewModel mScenePreview;

	#region 原生方法

	void PetPreviewScene()
	{
		var t = datum as PlayerPetModel;
		if (t == null) return;

		// Builds the preview from the pet's objectId with the Pet preview config, drawing into
		// mPreviewBG under mPreviewParent.
		mScenePreview = PreviewNewService.CreatePetPreviewScene(PreviewConfig.Pet, t.objectId, mPreviewBG, mPreviewParent);
	}

	protected override void DoEnable()
	{
		PetPreviewScene();
		base.DoEnable();
	}

	private void OnDisable()
	{
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		var petModel = datum as PlayerPetModel;
		if (petModel == null) return;
		// A missing quality or type definition gives an empty sprite name.
		SetSprite(mQuaTxt, petModel.QuaDef != null ? petModel.QuaDef.stdPetQuaTxt : string.Empty);
		SetSprite(mPetType, petModel.TypeDef != null ? petModel.TypeDef.icon : string.Empty);
		SetLabelData(mNameLab, petModel.PetName);
		SetLabelData(mPetTotalScoreLab, petModel.PetTotalScore.ToString());
		SetGameObjectState(mMutate,petModel.isMutate);
		SetLabelData(mPetLvLab,new List<object>(){petModel.level});

		// Without an exp config, the progress bar keeps its previous state.
		if (petModel.PetExpCfg != null)
		{
			// A required exp of 0 shows a full bar with text 240011. Otherwise the bar shows
			// PetExp against the required exp, for example 30 of 120.
			if (petModel.PetExpCfg.exp.Equals(0))
			{
				SetProgressValue(mPetExpProgress, 100, 100);
				ShowProgressLabValue(mPetExpProgress, 240011);
			}
			else
			{
				SetProgressValue(mPetExpProgress, petModel.PetExp, petModel.PetExpCfg.exp);
				ShowProgressLabValue(mPetExpProgress);
			}
		}

		PetPreviewScene();
	}

	#endregion


}
