/*
 * Drives the passive skill slots. Each item in mSkillItemList receives the passive skill at its
 * memId position, and the item at selPos is auto-selected. Selecting an item shows the skill's
 * name, current description, next level description, up to two upgrade costs, and the state of the
 * upgrade and one-key buttons. Upgrade requests go through GameFacade and show a hint on errno 0.
 * Passive skill changes reload the slots while keeping the selected position; package changes
 * redraw the costs and buttons.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;

public class SkillWin_Meridian : FragmentModel
{
	/// <summary>
	/// 经脉技能Item列表
	/// </summary>
	public List<SkillWin_SkillItem> mSkillItemList;
	/// <summary>
	/// 技能名称
	/// </summary>
	public LabelModel mSKillNameLab;
	/// <summary>
	/// 技能继续Desc
	/// </summary>
	public LabelModel mSkillCurDescLab;
	/// <summary>
	/// 升级Desc
	/// </summary>
	public LabelModel mSkillNextDescLab;
	/// <summary>
	/// 持有的钻石 1
	/// </summary>
	public CoinPanel mHave_1;
	/// <summary>
	/// 持有钻石标题 1
	/// </summary>
	public LabelModel mHaveTitle_1;
	/// <summary>
	/// 消耗钻石 1
	/// </summary>
	public CoinPanel mConsume_1;
	/// <summary>
	/// 消耗钻石标题 1
	/// </summary>
	public LabelModel mConsumeTitle_1;
	/// <summary>
	/// 持有的钻石 2
	/// </summary>
	public CoinPanel mHave_2;
	/// <summary>
	/// 持有钻石标题 2
	/// </summary>
	public LabelModel mHaveTitle_2;
	/// <summary>
	/// 消耗钻石 2
	/// </summary>
	public CoinPanel mConsume_2;
	/// <summary>
	/// 消耗钻石标题 2
	/// </summary>
	public LabelModel mConsumeTitle_2;
	public ButtonModel mUpLvBtn;
	public ButtonModel mOneKeyBtn;
	/// <summary>
    /// 找UITable
    /// </summary>
	public UITable grid;

	/// <summary>
	/// Skill being shown. It stays null until an item with data is selected, and while null the
	/// cost update and both button handlers return early.
	/// </summary>
	PlayerSkillModel mSelSkillModel;
	SkillWin_SkillItem mSelSkillItemView;
	/// <summary>
	/// Set in UpdateSkill; it hides the upgrade button and is passed to the cost display.
	/// </summary>
	bool isMaxLv = false;
	/// <summary>
	/// Slot position auto-selected on each refresh; SkillDataChange sets it to the shown skill's
	/// fitPos.
	/// </summary>
	public int selPos = 1;
	/// <summary>
	/// Text ids for the max level line, the normal button caption and the level-required caption;
	/// editable on the component.
	/// </summary>
	public int maxLevelDescId = 180014;
	public int canUpSkillTextId = 180011;
	public int needLvTextId = 180005;
	bool isDirty = true;

	override protected void Awake()
	{
		base.Awake ();
		SkillService.OnPassiveSkillChange += SkillDataChange;
		PackageService.mPackageItemModelSet.onDataChangeEvts += UpdateConsumeAndBtn;
	}

	override protected void DoOnDestroy()
	{
		base.DoOnDestroy ();
		SkillService.OnPassiveSkillChange -= SkillDataChange;
		PackageService.mPackageItemModelSet.onDataChangeEvts -= UpdateConsumeAndBtn;
	}

	override protected void Start()
	{
		base.Start ();
		Refresh ();
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView ();
		RefreshSkillContent ();
	}

	private void RefreshSkillContent()
	{
		for (int i = 0; i < mSkillItemList.Count; i++) 
		{
			// Each item's memId is its slot position, so only the data changes on refresh.
			int pos = mSkillItemList [i].memId;
			mSkillItemList [i].datum = SkillService.GetPassiveSkillByPos (pos);
			if (pos == selPos)
			{
				mSkillItemList [i].SetAutoSelToggle ();
			}
		}
	}

	public void UpdateSkill(SkillWin_SkillItem skillItem)
	{
		if (skillItem == null || skillItem.datum == null)
			return;
		mSelSkillItemView = skillItem;
		// Stores the item view, then fills the display from the item's model through the private
		// overload.
		UpdateSkill (skillItem.datumAs<PlayerSkillModel>());
	}

	private void UpdateSkill(PlayerSkillModel skill)
	{
		if (skill == null)
		{
			return;
		}
		mSelSkillModel = skill;
		mSKillNameLab.SetText (mSelSkillModel.nameId);
		mSkillCurDescLab.SetText (mSelSkillModel.descId);
		// levelPlus raises the cap: maxUpLv 10 with levelPlus 2 makes level 12 max and level 11
		// not.
		isMaxLv = mSelSkillModel.level >= mSelSkillModel.maxUpLv + mSelSkillModel.levelPlus;
		int nextLv = mSelSkillModel.nextLevelId;
		if (isMaxLv)
		{
			SetLabelData (mSkillNextDescLab, maxLevelDescId);
		} 
		else 
		{
			// Otherwise shows the description of the config row with id nextLevelId.
			SetLabelData (mSkillNextDescLab, CfgService.gPlayerSkillModelCSVCfgLoader.GetdescIdById(mSelSkillModel.nextLevelId, 0));
		}
		UpdateConsumeAndBtn ();
	}

	private void UpdateConsumeAndBtn()
	{
		if (mSelSkillModel == null)
			return;
		isDirty = true;
		// Costs come from the passive skill at the same fitPos and the level GetSkillReallyLv
		// returns, not from mSelSkillModel's own list.
		int lv = SkillService.GetSkillReallyLv (mSelSkillModel);
		PlayerSkillModel maxModel = SkillService.GetPassiveSkillByPosAndLv (mSelSkillModel.fitPos, lv);
		if (maxModel != null && maxModel.upgradeConsume != null) 
		{
			// Cost 0 feeds the _1 panels and cost 1 the _2 panels; further entries are not shown.
			// For example, Count 1 shows _1 and hides _2. A null maxModel leaves both groups as
			// they were.
			bool isActive = maxModel.upgradeConsume.Count > 0;
			if (isActive) 
			{
				ItemInfoModel item = maxModel.upgradeConsume [0];
				UIPropService.SetCoinConsumeAndHave (mConsume_1, mHave_1, item, isMaxLv, true);
			}
			this.mConsume_1.gameObject.SetActive (isActive);
			this.mHave_1.gameObject.SetActive (isActive);
			this.mHaveTitle_1.gameObject.SetActive (isActive);
			this.mConsumeTitle_1.gameObject.SetActive (isActive);
			isActive = maxModel.upgradeConsume.Count > 1;
			if (isActive) 
			{
				ItemInfoModel item = maxModel.upgradeConsume [1];
				UIPropService.SetCoinConsumeAndHave (mConsume_2, mHave_2, item, isMaxLv, true);
			}
			this.mConsume_2.gameObject.SetActive (maxModel.upgradeConsume.Count > 1);
			this.mHave_2.gameObject.SetActive (maxModel.upgradeConsume.Count > 1);
			this.mHaveTitle_2.gameObject.SetActive (isActive);
			this.mConsumeTitle_2.gameObject.SetActive (isActive);
		}
		// The caption names the required player level when needPlayerLevel > 0. The button is
		// clickable unless the result is needPlayerLevel, and it is hidden at max level.
		OperationResult isEnoughResult = mSelSkillModel.CheckCanUpgradePassiveSkill ();
		if (isEnoughResult.needPlayerLevel > 0)
		{
			mUpLvBtn.SetBtnLabTxt (needLvTextId, new List<object> { isEnoughResult.needPlayerLevel });
		} 
		else 
		{
			mUpLvBtn.SetBtnLabTxt (canUpSkillTextId);
		}
		// 点击事件可用与否
		SetButtonState (mUpLvBtn, !isEnoughResult.result.Equals (OperationResultEnum.needPlayerLevel));
		SetGameObjectState (mUpLvBtn, !isMaxLv);
		SetGameObjectState (mOneKeyBtn, CheckCanOneKey ());

		// Panels were shown or hidden above, so the table is asked to lay out again.
		if (grid != null) 
		{
			grid.repositionNow = true;
		}
	}

	void OnClickSkillItem(SkillWin_SkillItem skillItem)
	{
		UpdateSkill (skillItem);
	}

	/// <summary>
	/// 升级技能点击事件
	/// </summary>
	void OnClickUpSkillLvBtn(ButtonModel btn) 
	{
		if (mSelSkillModel == null)
		{
			return;
		}
		// Success sends the upgrade request. needItemCount passes the costs to
		// PackageService.CheckCanReplace with OpenReplaceWin as its callback. Any other result
		// shows its tips.
		OperationResult isEnoughResult = mSelSkillModel.CheckCanUpgradePassiveSkill ();
		if (isEnoughResult.success)
		{
			GameFacade.QuestSkillUpgrade (mSelSkillModel.cfgId, rsp => 
			{
				var response = (game_c2s_skill_upgrade.response)rsp;
				if(response.errno == 0)
				{
					UIDefWinService.ShowPopHintByTextId(10051);
				}
			});
		}
		else if(isEnoughResult.result == OperationResultEnum.needItemCount)
		{
			// Same cost source as UpdateConsumeAndBtn, so the replace check sees the costs that
			// were displayed.
			int lv = SkillService.GetSkillReallyLv (mSelSkillModel);
			var m = SkillService.GetPassiveSkillByPosAndLv(mSelSkillModel.fitPos, lv);
			PackageService.CheckCanReplace (m.upgradeConsume, isEnoughResult, OpenReplaceWin);
		}
		else 
		{
			UILogicService.ShowOperationResultTips(isEnoughResult);
		}
	}

	void OnOneKeyUpLvBtn(ButtonModel btn)
	{
		if (mSelSkillModel == null)
		{
			return;
		}
		// The one-key request carries no skill id; mSelSkillModel only gates whether it is sent.
		GameFacade.QuestOneKeySkillUpgrade (rsp => 
		{
			var response = (game_c2s_onekey_upgrade_passive_skill.response)rsp;
			if(response.errno == 0)
			{
				UIDefWinService.ShowPopHintByTextId(10051);

			}
		});
	}

	/// <summary>
	/// Callback for the replace check; it sends the same upgrade request for mSelSkillModel as the
	/// direct path.
	/// </summary>
	private void OpenReplaceWin()
	{
		GameFacade.QuestSkillUpgrade (mSelSkillModel.cfgId, rsp => 
		{
			var response = (game_c2s_skill_upgrade.response)rsp;
			if(response.errno == 0)
			{
				UIDefWinService.ShowPopHintByTextId(10051);
			}
		});
	}

	/// <summary>
	/// 检查是否可以一键
	/// </summary>
	private bool CheckCanOneKey()
	{
		// True when any model in the set is below its cap, unlocked, has actType 2 and skillType
		// 1, and passes CheckCanUpgradePassiveSkill; the cheap tests run first.
		List<PlayerSkillModel> list = SetService.gPlayerSkillModelSet.GetAllModels();
		for (int i = 0; i < list.Count; i++)
		{
			PlayerSkillModel model = list [i];
			if (model != null) 
			{
				bool maxLevel = model.level >= model.maxUpLv + model.levelPlus;
				if (maxLevel == false && model.isUnLock == true && model.actType.Equals(2) && model.skillType.Equals(1)
					&& model.CheckCanUpgradePassiveSkill().success == true
					) 
				{
					return true;
				}
			}
		}
		return false;
	}

	private void SkillDataChange()
	{
		if (mSelSkillModel != null) 
		{
			// Keeps the shown skill's position so the following Refresh re-selects the same slot.
			this.selPos = mSelSkillModel.fitPos;
		}
		Refresh ();
	}
}
