/*
 * A wrap-list row for one equipment part. Awake places a PartItem under mPartWidget. DoUpdateView
 * writes the equipped item's name in its quality colour, or a template containing the part name in
 * white, and picks the view mask by forgeClassify. For classify 4 it shows one hole object per
 * hole instead of the rank and strengthen label. OnClick notifies the parent window, records the
 * part cfgId in EquipmentService and marks the package item set dirty.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public partial class EquipmentForgeWin_PartItem : WrapContentItemView
{
	#region Public Fields
	public UIWidget mPartWidget;
	public LabelModel mNameLab;
	public LabelModel mRankAndStrenLvLab;
	public UIGrid mGemHoleGrid;
	public GameObject mHoleGo;
	[EnumFlags] public List<MaskedEnum> maskEnums;
	#endregion

	#region Private Fields
	PartItem partItem;
	#endregion

	#region Life Period Methods
	/// <summary>
	/// 加载
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		GameObject prefab = UILoadPrefabService.LoadPartItem();
		if (prefab != null)
		{
			partItem = UIService.AddObject<PartItem>(
				mPartWidget.gameObject, prefab);
		}
	}
	/// <summary>
	/// 刷新
	/// </summary>
	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		if (datum == null)
		{
			return;
		}
		EquipPartsSortDef model = datum as EquipPartsSortDef;
		partItem.datum = datum;
		if(model != null)
		{
			cfgId = model.cfgId;
			PlayerEquipmentModel eModel = model.equip;
			if(eModel != null)
			{
				mNameLab.SetTextByStr(eModel.nameText != null ? eModel.nameText.finalText : string.Empty);
				if (eModel.QuaDef != null)
				{
					mNameLab.SetColor(eModel.QuaDef.quaColor);
				}
				
			}
			else
			{
				string finalText = string.Empty;
				TextModel textModel = SysDefService.GetTMById(140014);
				if (textModel != null)
				{
					finalText = textModel.GetFinalText(new List<object>() { model.nameText != null ? model.nameText.finalText : string.Empty });
				}
				mNameLab.SetTextByStr(finalText);
				mNameLab.SetColor(Color.white);
			}
			// The mask list is indexed by forgeClassify - 1, so classify 4 uses maskEnums[3]. It
			// is applied only when that index exists and the mask differs.
			if (apiView != null && maskEnums.Count > 0 && model.forgeClassify > 0
				&& maskEnums.Count >= model.forgeClassify &&
				!apiView.validViewMask.Equals(maskEnums[model.forgeClassify - 1]))
			{
				apiView.validViewMask = maskEnums[model.forgeClassify - 1];
			}
			mRankAndStrenLvLab.gameObject.SetActive(model.forgeClassify != 4);
			mGemHoleGrid.gameObject.SetActive(model.forgeClassify == 4);
			if (model.forgeClassify == 4)
			{
				int mCoumt = mGemHoleGrid.GetChildList().Count;
				// Hides surplus children beyond the hole count. For example, 5 children and 3
				// holes hide children 3 and 4.
				for(int i = model.holeList.Count; i < mCoumt; i++)
				{
					mGemHoleGrid.GetChild(i).gameObject.SetActive(false);
				}
				for(int i = 0; i < model.holeList.Count; i++)
				{
					GameObject keyGo = null;
					// Holes beyond the existing children are created from mHoleGo, and Reposition
					// afterwards lays out the grid again.
					if(i >= mCoumt)
        	          	keyGo = UIService.AddObject(mGemHoleGrid.gameObject, mHoleGo);
					else
						keyGo = mGemHoleGrid.GetChild(i).gameObject;

					if (keyGo != null)
					{
						keyGo.SetActive(true);
					}
				}
				mGemHoleGrid.Reposition();
			}
			else
			mRankAndStrenLvLab.SetTextByParam(new List<object>() { model.rankLv, model.CalcStren });
		}
	}
	#endregion

	#region Protected Methods
	/// <summary>
	/// 点击
	/// </summary>
	protected override void OnClick()
	{
		base.OnClick();
		NotifyParentWin("OnClickItem", datum);
		if(datum != null)
		{
			// The parent window is notified before chooseEquiptPart is updated, so its handler
			// still sees the previous part id.
			EquipmentService.chooseEquiptPart = datum.cfgId;
		}
		PackageService.mPackageItemModelSet.SetDirty();
	}
	#endregion
}
