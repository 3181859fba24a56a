/*
 * Row for one active skill showing icon and name, a lock sprite when locked, and otherwise a
 * checkbox bound to isAutoHandUp. A click on the checkbox saves the skill's cfgId with the toggle
 * value through SkillService.
 */
using UnityEngine;

public class SkillSettingWin_Item : UIViewModelBase
{
	/// <summary>
	/// 技能图标
	/// </summary>
	public UISprite mSkillIcon;
	/// <summary>
	/// 技能名称
	/// </summary>
	public LabelModel mSkillNameLab;
	/// <summary>
	/// 加锁图标
	/// </summary>
	public UISprite mLock;
	/// <summary>
	/// 复选框
	/// </summary>
	public ToggleModel mCheckToggle;

	override protected void Awake()
	{
		base.Awake ();
		mCheckToggle.OnToggleClickedEvt += OnClickEvt;
	}

	override protected void DoOnDestroy()
	{
		base.DoOnDestroy ();
		mCheckToggle.OnToggleClickedEvt -= OnClickEvt;
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView ();
		PlayerSkillModel model = datumAs<PlayerSkillModel>();
		if (model == null) 
		{
			return;
		}
		mSkillIcon.spriteName = model.icon;
		mSkillNameLab.SetText(model.nameText);
		// Lock and checkbox are mutually exclusive, so a locked skill cannot be toggled here.
		mLock.gameObject.SetActive (!model.isUnLock);
		mCheckToggle.gameObject.SetActive (model.isUnLock);
		mCheckToggle.value = model.isAutoHandUp;
	}

	void OnClickEvt()
	{
		PlayerSkillModel model = datumAs<PlayerSkillModel>();
		if (model == null) 
		{
			return;
		}
		// Saves the toggle's value as it is when the click event fires.
		SkillService.SavaSkillHandUp (model.cfgId,mCheckToggle.value);
	}
}
