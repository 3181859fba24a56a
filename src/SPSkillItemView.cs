/*
 * Renders one skill slot with its icon, short description, lock state and required level. It also
 * shows either an equipped highlight or a level label, depending on whether the skill is active or
 * passive. A click reports the skill to the parent window as an OnClickSkill message, and unlocked
 * skills also play a click effect. InitData is an editor context-menu helper that wires some of
 * the fields from fixed child paths.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

public class SPSkillItemView : UIViewModelBase
{
	public UISprite mSkillIcon;
	public UISprite mSkillLock;
	public UISprite mSkillMask;
	public UISprite mFitBg;

	public LabelModel mSkillBriefDescLab;
	public LabelModel mUnLockLab;
	public LabelModel mSkillLvLab;
	public UISprite mLvBg;
	public UIEffectModel mFitEffect;
	public UIEffectModel mUnLockSuccEffect; //解锁成功
	public UIEffectModel mFitSuccEffect; //规划成功
	public UIEffectModel mLvUpEffect;
	public UIEffectModel mOnClickEffect;

	public UIToggle mToggle;

	#region model method

	[ContextMenu("InitItem")]
	void InitData()
	{
		mSkillIcon = transform.FindComponentInChild<UISprite>("Box/SkillIcon");
		mSkillLock = transform.FindComponentInChild<UISprite>("Box/Lock");
		mSkillMask = transform.FindComponentInChild<UISprite>("Box/Mask");
		mUnLockLab = transform.FindComponentInChild<LabelModel>("LvBg/UnLockLab");
		mSkillLvLab = transform.FindComponentInChild<LabelModel>("LvBg/LvLab");
		mLvBg = transform.FindComponentInChild<UISprite>("LvBg");
		mLvUpEffect = transform.FindComponentInChild<UIEffectModel>("Box/SkillIcon/ParticlesPanel/LvUpEffect");

	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		var skill = datumAs<PlayerSkillModel>();

		if (skill == null)
			return;

		SetSprite(mSkillIcon, skill.icon);
		SetLabelData(mSkillBriefDescLab, skill.shortDescTxt);

		// Description color id 17 marks an equipped skill and 35 any other; the ids are passed
		// straight to SetLabelColor.
		SetLabelColor(mSkillBriefDescLab, skill.isEquiped ? 17 : 35);

		// The lock icon and the unlock-level label are toggled together and shown only while the
		// skill is still locked.
		SetGameObjectState(mSkillLock, !skill.isUnLock);
		SetGameObjectState(mUnLockLab, !skill.isUnLock);

		// The required level is passed as the single format argument of the unlock label's text.
		SetLabelData(mUnLockLab, new List<object>() {skill.GetSkillNeedLv});

		UpdateDefault(skill);
	}

	private void UpdateDefault(PlayerSkillModel model)
	{
		if (model == null)
			return;

		// Active skills show the fit background and effect only when equipped and are masked
		// otherwise. Passive skills are masked while locked and show a level label once unlocked.
		// A skill that is neither gets no extra state here.
		if (model.isActiveSkill) //如果是装备技能
		{
			SetGameObjectState(mFitBg, model.isEquiped);
			SetUIEffectState(mFitEffect, model.isEquiped);

			SetGameObjectState(mSkillMask, !model.isEquiped);
		}
		else if (model.isPassiveSkill) //被动技能
		{
			SetGameObjectState(mSkillMask, !model.isUnLock);
			
			// With a bonus, text 180012 receives level and levelPlus, for example 3 and 2. Without
			// one, text 180013 receives only the level.
			if (model.levelPlus > 0)
			{
				SetLabelData(mSkillLvLab, 180012, new List<object>() {model.level, model.levelPlus});
			}
			else
			{
				SetLabelData(mSkillLvLab, 180013, new List<object>() {model.level});
			}
			
			SetGameObjectState(mSkillLvLab, model.isUnLock);
		}
		
	}
	protected override void OnClick()
	{
		base.OnClick();
		var model = datumAs<PlayerSkillModel>();
		if (model == null)
			return;

		// The whole datum is forwarded so the window can show this skill in its detail view; the
		// click effect then plays only if the skill is unlocked.
		parentWindow.SendMessage("OnClickSkill", datum);

		if (model.isUnLock)
		{
			SetUIEffectState(mOnClickEffect, true);
		}
	}
	#endregion
}
