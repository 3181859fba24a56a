/*
 * Shows the rank and power of a formation eye, either its current result or its recast result. A
 * view flagged isRecastView always takes the recast branch. A normal view shows the current result
 * when both current models exist and falls back to the recast result otherwise. The recast branch
 * also lights recommendSprite when the recast power beats the current one.
 */
using System.Collections.Generic;
using UnityEngine;

public class Pet_PetFormation_RankItem:UIViewModelBase
{
	[SerializeField]
	private bool isRecastView;
	public LabelModel normalCalLab;
	public LabelModel exclusiveLab;
	public GameObject recommendSprite;
	private ColorDef color;
	private TextModel rankText;
	[SerializeField]
	private int normalTextID = 240144;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		PetFormationEyeModel eyeModel = datumAs<PetFormationEyeModel>();
		if (eyeModel != null)
		{
			if (!isRecastView && eyeModel.curExclusiveModel!=null && eyeModel.curRankModel!=null)
			{
				color = SysDefService.GetColorDefById(eyeModel.curRankModel.cfgId);
				string hexCol = color!=null?color.HexColor:null;
				rankText = SetService.FindElseCreateTextModel(eyeModel.curRankModel.nameId, eyeModel.curRankModel.nameId);
				string rank = rankText!=null ? rankText.text : null;
				// The rank name gets its colour as a bracketed hex prefix; a missing colour or
				// text leaves that part empty.
				string rankStr = "[" + hexCol + "]" + rank;
				SetLabelData(normalCalLab, normalTextID, new List<object> {rankStr, eyeModel.curNormalPowerCal.ToString()});
				SetLabelData(exclusiveLab, eyeModel.curExclusiveModel.nameId);
			}
			else if(eyeModel.reExclusiveModel !=null && eyeModel.reRankModel!=null)
			{
				color = SysDefService.GetColorDefById(eyeModel.reRankModel.cfgId);
				string hexCol = color != null ? color.HexColor : null;
				rankText = SetService.FindElseCreateTextModel(eyeModel.reRankModel.nameId, eyeModel.reRankModel.nameId);
				string rank = rankText!=null ? rankText.text : null;
				string rankStr = "[" + hexCol + "]" + rank;
				SetLabelData(normalCalLab, normalTextID,new List<object> {rankStr, eyeModel.reNormalPowerCal.ToString()});
				SetLabelData(exclusiveLab, eyeModel.reExclusiveModel.nameId);
				if (eyeModel.curExclusiveModel != null)
				{
					// For example, recast 1200 against current 1000 shows the sprite, while equal
					// values hide it, as does a missing current result.
					recommendSprite.SetActive(eyeModel.reNormalPowerCal > eyeModel.curNormalPowerCal);
				}
				else
				{
					recommendSprite.SetActive(false);
				}
			}
		}
	}
}
