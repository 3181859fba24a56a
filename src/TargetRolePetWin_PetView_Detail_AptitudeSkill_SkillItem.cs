/*
 * List item for a pet skill bar. It loads a pet skill item prefab into itself once, then shows the
 * bar's skill level and skill model in it. Clicks on bars that hold a skill go to the fragment as
 * OnClickPetSkillBarItem.
 */
using UnityEngine;

public class TargetRolePetWin_PetView_Detail_AptitudeSkill_SkillItem : ListItemView
{
	public UISprite mLvBg;
	public LabelModel mLvLab;
	private UIViewModelBase viewItem;

	#region 原生方法

	protected override void Awake()
	{
		base.Awake();

		var go = UILoadPrefabService.LoadPetSkillItem();
		// Created in Awake so viewItem exists before the first view update.
		viewItem = UIService.AddObject<UIViewModelBase>(gameObject, go);
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		var petSkillBar = this.liteDatumAs<PetSkillBar>();

		if (petSkillBar == null)
			return;

		SetLabelData(mLvLab, petSkillBar.skillModel != null ? petSkillBar.skillModel.level.ToString() : string.Empty);
		// The level label and its background appear only when the bar holds a skill.
		SetGameObjectState(mLvBg, petSkillBar.skillModel != null);

		SetViewDatum(viewItem, petSkillBar.skillModel);
	}

	protected override void OnClick()
	{
		base.OnClick();

		var petSkillBar = this.liteDatumAs<PetSkillBar>();
		if (petSkillBar == null  || petSkillBar.skillModel == null)
			return;
		NotifyFragment("OnClickPetSkillBarItem", this);
	}

	#endregion
}
