/*
 * Drives the red-dot validity pass for every game system. It tags each model set with the system
 * id it feeds. Then, once on entering the game and every second afterwards, it rebuilds each
 * system's API valid mask in three steps that must stay in this order: snapshot and clear all
 * system masks; recompute model and collection masks and OR them into the systems; then clear
 * systems that are invalid at the player's level and notify only those whose mask changed. Data
 * events from the package, pets, lottery, tower, goblin and player level set a shared flag, which
 * makes the next pass a strict full recompute instead of a dirty-only one.
 */
using UnityEngine;

public class ModelSetAPICheck : MonoBehaviour
{ 
	/// <summary>
	/// Runs on entering the game, including after a reconnect. Subscriptions and tags are set first
	/// because the check reads the classify values, and one pass runs at once so state is correct
	/// before any timer. CancelInvoke drops a timer left from an earlier entry so two repeating
	/// checks never stack. The repeating pass (first after 1 second, then every second) is skipped
	/// when AppSetting.dbgNoRedpoint is set, leaving only the single initial pass.
	/// </summary>
	void onEnterGame(bool isReconnected)
	{	
		DefineSetSystemAPIInfo();
		CheckModelSetAPIValid();
		CancelInvoke("CheckModelSetAPIValid");
        if(!AppSetting.dbgNoRedpoint)
		    InvokeRepeating("CheckModelSetAPIValid",1f,1f);
	}

	/// <summary>
	/// Set by data events and consumed by CheckModelsValidMask. Starting true makes the first pass
	/// strict, so every collection is recomputed whatever its dirty state.
	/// </summary>
	bool mBaseDataChanged = true;
	void OnBaseDataDirtyEvt()
	{
		mBaseDataChanged = true;
	}

	/// <summary>
	/// Last player level seen. It starts at -1 so the first datum change event carrying a real
	/// level counts as a change.
	/// </summary>
	int _gLevel = -1;
	/// <summary>
	/// Listens to every datum change of the player object but forces a strict pass only when the
	/// level differs from the cached one. For example, cached 10 and now 11 marks dirty and caches
	/// 11, while a change that leaves the level at 10 is ignored.
	/// </summary>
	void OnBasiclDateChangeEvt()
	{
		if (ZoneObjectService.selfLevel != _gLevel)
		{
			OnBaseDataDirtyEvt();
			_gLevel = ZoneObjectService.selfLevel;
		}
	}
	/// <summary>
	/// 定义所有系统的属性
	/// </summary>
	void DefineSetSystemAPIInfo()
	{
		#region 触发检查的数据函数
		// Each handler is removed before it is added, so calling this again on reconnect leaves
		// one subscription instead of firing the handler twice.
		ZoneObjectService.SelfObject.onDatumChangeEvts -= OnBasiclDateChangeEvt;
		ZoneObjectService.SelfObject.onDatumChangeEvts += OnBasiclDateChangeEvt;
		//背包
		PackageService.mPackageItemModelSet.onDataDirtyEvts -= OnBaseDataDirtyEvt;
		PackageService.mPackageItemModelSet.onDataDirtyEvts += OnBaseDataDirtyEvt;
		//宠物界面可能有变化
		PetService.OnFightingPetChangeEvts -= OnBaseDataDirtyEvt;
		PetService.OnFightingPetChangeEvts += OnBaseDataDirtyEvt;
		PetService.OnSubititutePetChangeEvts -= OnBaseDataDirtyEvt;
		PetService.OnSubititutePetChangeEvts += OnBaseDataDirtyEvt;
		//转盘
		WelfareService.dailyLotteryGlobalModel.onDatumChangeEvts -= OnBaseDataDirtyEvt;
		WelfareService.dailyLotteryGlobalModel.onDatumChangeEvts += OnBaseDataDirtyEvt;
		//爬塔
		TowerService.gCurrentTower.onDatumChangeEvts -= OnBaseDataDirtyEvt;
		TowerService.gCurrentTower.onDatumChangeEvts += OnBaseDataDirtyEvt;
		//地精
		GoblinService.LotInfo.onDatumChangeEvts -= OnBaseDataDirtyEvt;
		GoblinService.LotInfo.onDatumChangeEvts += OnBaseDataDirtyEvt;

		#endregion
		//背包
		PackageService.mPackageItemModelSet.classify = (int)enSystemIdDefine.BagPackage;
		PackageService.mPackageItemModelSet.validViewMask = MaskedEnum.All;
		
		SetService.gPlayerItemModelSet.classify = (int)enSystemIdDefine.BagPackage;
		SetService.gPlayerItemModelSet.validViewMask = MaskedEnum.All;
		
		SetService.gCompositeModelSet.classify = (int)enSystemIdDefine.BagPackage;
		SetService.gCompositeModelSet.validViewMask = MaskedEnum.All;
		
		SetService.gPlayerEquipmentModelSet.classify = (int)enSystemIdDefine.BagPackage;
		SetService.gPlayerEquipmentModelSet.validViewMask = MaskedEnum.All;
		//装备
		SetService.gPlayerGemStoneModelSet.classify = (int)enSystemIdDefine.Equipment;
		SetService.gPlayerGemStoneModelSet.validViewMask = MaskedEnum.All;
		
		EquipmentService.mEquipmentPartSet.classify = (int)enSystemIdDefine.Equipment;
		EquipmentService.mEquipmentPartSet.validViewMask = MaskedEnum.All;
		
		SetService.gStoneHoleModelSet.classify = (int)enSystemIdDefine.Equipment;
		SetService.gStoneHoleModelSet.validViewMask = MaskedEnum.All;
		//技能
		SkillService.skillSet.classify = (int)enSystemIdDefine.Skill;
		SkillService.skillSet.validViewMask = MaskedEnum.All;
		//宠物
		PetService.mPetModelSet.classify = (int)enSystemIdDefine.Pet;
		PetService.mPetModelSet.validViewMask = MaskedEnum.All;
		
		SetService.gPetFormationEyeModelSet.classify = (int)enSystemIdDefine.Pet;
		SetService.gPetFormationEyeModelSet.validViewMask = MaskedEnum.All;
		
		SetService.gPetFormationModelSet.classify = (int)enSystemIdDefine.Pet;
		SetService.gPetFormationModelSet.validViewMask = MaskedEnum.All;
		//公会
		GangService.applyMemberSet.classify = (int)enSystemIdDefine.Gang;
		GangService.applyMemberSet.validViewMask = MaskedEnum.All;

		SetService.gPlayerGangSkillLevelModelSet.classify = (int)enSystemIdDefine.Gang;
		SetService.gPlayerGangSkillLevelModelSet.validViewMask = MaskedEnum.All;

		SetService.gPlayerGangSkillTypeCfgModelSet.classify = (int)enSystemIdDefine.Gang;
		SetService.gPlayerGangSkillTypeCfgModelSet.validViewMask = MaskedEnum.All;

		SetService.gGangDonateModelSet.classify = (int)enSystemIdDefine.Gang;
		SetService.gGangDonateModelSet.validViewMask = MaskedEnum.All;
		//成就
		SetService.gAchievementModelSet.classify = (int)enSystemIdDefine.Achievement;
		SetService.gAchievementModelSet.validViewMask = MaskedEnum.All;

		SetService.gAchievementTypeModelSet.classify = (int)enSystemIdDefine.Achievement;
		SetService.gAchievementTypeModelSet.validViewMask = MaskedEnum.All;

		SetService.gStrengthenTypeModelSet.classify = (int)enSystemIdDefine.Achievement;
		SetService.gStrengthenTypeModelSet.validViewMask = MaskedEnum.All;
		//vip
		SetService.gVipModelSet.classify = (int)enSystemIdDefine.VIP;
		SetService.gVipModelSet.validViewMask = MaskedEnum.All;

		SetService.gShopItemModelSet.classify = (int)enSystemIdDefine.VIP;
		SetService.gShopItemModelSet.validViewMask = MaskedEnum.All;

		SetService.gShopClassifyDefSet.classify = (int)enSystemIdDefine.VIP;
		SetService.gShopClassifyDefSet.validViewMask = MaskedEnum.All;
		//活动
		ActivityService.activepointModelSet.classify = (int)enSystemIdDefine.HuoDonge;
		ActivityService.activepointModelSet.validViewMask = MaskedEnum.All;

		SetService.gPlayerActivityModelSet.classify = (int)enSystemIdDefine.HuoDonge;
		SetService.gPlayerActivityModelSet.validViewMask = MaskedEnum.All;

		SetService.gPlayerBattlefieldModelSet.classify = (int)enSystemIdDefine.HuoDonge;
		SetService.gPlayerBattlefieldModelSet.validViewMask = MaskedEnum.All;
		//公会战
		GroupService.gGameGroupMemberModelSet.classify = (int)enSystemIdDefine.GLModel;
		GroupService.gGameGroupMemberModelSet.validViewMask = MaskedEnum.All;
		//社交
		SetService.gPlayerMailModelSet.classify = (int)enSystemIdDefine.Social;
		SetService.gPlayerMailModelSet.validViewMask = MaskedEnum.All;

		SetService.gFriendModelByBaseSet.classify = (int)enSystemIdDefine.Social;
		SetService.gFriendModelByBaseSet.validViewMask = MaskedEnum.All;

		SetService.gChatTabItemModelSet.classify = (int)enSystemIdDefine.Social;
		SetService.gChatTabItemModelSet.validViewMask = MaskedEnum.All;
		//福利
		SetService.gLevelGiftModelSet.classify = (int)enSystemIdDefine.FuLi;
		SetService.gLevelGiftModelSet.validViewMask = MaskedEnum.All;

		SetService.gOnLineModelSet.classify = (int)enSystemIdDefine.FuLi;
		SetService.gOnLineModelSet.validViewMask = MaskedEnum.All;

		SetService.gSevenDayModelSet.classify = (int)enSystemIdDefine.FuLi;
		SetService.gSevenDayModelSet.validViewMask = MaskedEnum.All;

		SetService.gRecoverModelSet.classify = (int)enSystemIdDefine.FuLi;
		SetService.gRecoverModelSet.validViewMask = MaskedEnum.All;
		//任务
		SetService.gTaskModelSet.classify = (int)enSystemIdDefine.Task;
		SetService.gTaskModelSet.validViewMask = MaskedEnum.All;
		//七日目标
		SetService.gSevenTargetModelSet.classify = (int)enSystemIdDefine.SevenTarget;
		SetService.gSevenTargetModelSet.validViewMask = MaskedEnum.All;

		SetService.gSevenAimTypeModelSet.classify = (int)enSystemIdDefine.SevenTarget;
		SetService.gSevenAimTypeModelSet.validViewMask = MaskedEnum.All;

		SetService.gChengWeiModelSet.classify = (int)enSystemIdDefine.ChengWei;
		SetService.gChengWeiModelSet.validViewMask = MaskedEnum.All;
		//称号
		TitleService.myMenuModelSet.classify = (int)enSystemIdDefine.Title;
		TitleService.myMenuModelSet.validViewMask = MaskedEnum.All;
		//坐骑
		SetService.gPlayerMountModelSet.classify = (int)enSystemIdDefine.ZuoQi;
		SetService.gPlayerMountModelSet.validViewMask = MaskedEnum.All;

		SetService.gMountMountFateModelSet.classify = (int)enSystemIdDefine.ZuoQi;
		SetService.gMountMountFateModelSet.validViewMask = MaskedEnum.All;
		//运营
		SetService.gOperationModelSet.classify = (int)enSystemIdDefine.YunYing;
		SetService.gOperationModelSet.validViewMask = MaskedEnum.All;
		//时装
		SetService.gFashionModelSet.classify = (int)enSystemIdDefine.Fashion;
		SetService.gFashionModelSet.validViewMask = MaskedEnum.All;

		SetService.gLightEffectModelSet.classify = (int)enSystemIdDefine.Fashion;
		SetService.gLightEffectModelSet.validViewMask = MaskedEnum.All;

		SetService.gPlayerHeadIconModelSet.classify = (int)enSystemIdDefine.Fashion;
		SetService.gPlayerHeadIconModelSet.validViewMask = MaskedEnum.All;

		SetService.gPlayerHeadIconFilterModelSet.classify = (int)enSystemIdDefine.Fashion;
		SetService.gPlayerHeadIconFilterModelSet.validViewMask = MaskedEnum.All;
	}

	/// <summary>
	/// 检查所有系统入口数据
	/// </summary>
	void CheckModelSetAPIValid()
	{
		// Clearing snapshots the previous masks, the middle step ORs fresh validity back in, and
		// the update compares against the snapshot. Each DebugerService.Tick call is labelled with
		// the step that just finished.
		ClearAPIValidMask();
		DebugerService.Tick("ClearAPIValidMask");
		CheckModelsValidMask();
		DebugerService.Tick("CheckModelsValidMask");
		UpdateAPIValidMask();
		DebugerService.Tick("UpdateAPIValidMask");
	}

	/// <summary>
	/// Handles both group systems and single-API systems. Each old mask is copied before clearing
	/// so UpdateAPIValidMask can tell whether this pass changed it.
	/// </summary>
	void ClearAPIValidMask()
	{
		for (int i = 0, max = SetService.gSystemGroupModelSet.count; i < max; ++i)
		{
			SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt(i);
			sysModel.oldAPIValidMask = sysModel.validAPIMask;
			sysModel.ClearAPIValidMask();
		}

		for (int i = 0, max = SetService.gSystemAPIModelSet.count; i < max; ++i)
		{
			SystemBase sysModel = SetService.gSystemAPIModelSet.GetModelAt(i);
			sysModel.oldAPIValidMask = sysModel.validAPIMask;
			sysModel.ClearAPIValidMask();
		}
	}

	void UpdateAPIValidMask()
	{
		// The level is read once so every system in this pass is judged against the same value.
		int lv = ZoneObjectService.selfLevel;
		//检查组系统
		for (int i = 0, max = SetService.gSystemGroupModelSet.count; i < max; ++i)
		{
			SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt(i);
			// A system not valid at this level ends with an empty mask, whatever its models
			// contributed. A notification goes out only when the final mask differs from the
			// snapshot: old 0b0110 and new 0b0110 sends nothing, while new 0b0100 notifies
			// listeners.
			if (!sysModel.Valid(lv))
				sysModel.ClearAPIValidMask();
			if (sysModel.oldAPIValidMask != sysModel.validAPIMask)
				sysModel.NotifyDatumAPIChange();
		}

		//检查单个系统
		for (int i = 0, max = SetService.gSystemAPIModelSet.count; i < max; ++i)
		{
			// Single-API systems follow the same rule as groups; they sit in a separate loop only
			// because they live in a different set.
			SystemBase sysModel = SetService.gSystemAPIModelSet.GetModelAt(i);
			if (!sysModel.Valid(lv))
				sysModel.ClearAPIValidMask();
			if (sysModel.oldAPIValidMask != sysModel.validAPIMask)
				sysModel.NotifyDatumAPIChange();
		}
	}

	void CheckModelsValidMask()
	{
		// The flag is read and reset together, so events raised after this point set it again for
		// the next pass.
		bool strict = mBaseDataChanged;
		mBaseDataChanged = false;
		// strict is passed to SetService.CheckAPIValid before the per-collection checks below.
		SetService.CheckAPIValid(strict);

		#region check Package.BagPackage
		{
			var collection = PackageService.mPackageItemModelSet;
			if (collection != null)
			{
				// On a strict pass, or when the collection is fully dirty, it is recomputed model
				// by model. The collection mask is cleared, each model's mask is derived from the
				// collection's classify and view mask, and the model masks are ORed together;
				// models with 0b001 and 0b100 give 0b101. The dirty state is then cleared.
				// Otherwise only UpdateAPIGroupMask runs and per-model masks are left as they
				// were.
				if (strict || collection.isDirty_All)
				{
					collection.ClearAPIValidMask();
					ModelBase model;
					for (int i = 0, max = collection.count; i < max; i++)
					{
						model = collection.GetModelAt(i);
						SystemService.CalSystemValid(collection.classify, collection.validViewMask, model);
						collection.UnionAPIValidMask(model.validAPIMask);
					}
					collection.ClearDirty();
				}
				else
				{
					collection.UpdateAPIGroupMask();
				}
			}
		}
		#endregion

		#region check.Pet
		{
			var collection = PetService.mPetModelSet;
			// Same strict-or-dirty rule as the package set, applied to the pet collection.
			if (strict || collection.isDirty_All)
			{
				collection.ClearAPIValidMask();
				ModelBase model;
				for (int i = 0, max = collection.count; i < max; i++)
				{
					model = collection.GetModelAt(i);
					SystemService.CalSystemValid(collection.classify, collection.validViewMask, model);
					collection.UnionAPIValidMask(model.validAPIMask);
				}
				collection.ClearDirty();
			}
			else
			{
				collection.UpdateAPIGroupMask();
			}
		}
		#endregion

		#region check.Skill

		{
			// Skill masks live per pet. Each pet's petSkillSet is checked on its own under the
			// strict-or-dirty rule, so a dirty skill set on one pet does not force recomputation
			// of the others.
			var collection = PetService.mPetModelSet;
			for (int i = 0, max = collection.count; i < max; i++)
			{
				PlayerPetModel petModel = collection.GetModelAt(i);
				PlayerSkillModelSet skillCollection = petModel.petSkillSet;
				if (strict || skillCollection.isDirty_All)
				{
					skillCollection.ClearAPIValidMask();
					ModelBase skillModel;
					for (int j = 0, skillMax = skillCollection.count; j < skillMax; j++)
					{
						skillModel = skillCollection.GetModelAt(j);
						SystemService.CalSystemValid(skillCollection.classify, skillCollection.validViewMask, skillModel);
						skillCollection.UnionAPIValidMask(skillModel.validAPIMask);
					}
					skillCollection.ClearDirty();
				}
				else
				{
					skillCollection.UpdateAPIGroupMask();
				}
			}
		}

		#endregion

		// Each call below folds one standalone model into a group system's mask. The strict
		// argument is passed but none of these methods reads it, so these models are re-evaluated
		// on every pass.
		CurrentTowerAPIconds(strict);

		DailyLotteryAPIConds(strict);

		GoblinLotAPIConds(strict);

		CurrMountUPAPIConds(strict);

		StrenghBtnAPIConds(strict);

		SkyBillboardAPIConds(strict);

		PhoneBindAPIConds(strict);

		DownLoadAPIConds(strict);

		GangImpeachAPICondsCheck(strict);

		ShopRightFirstAPICondCheck(strict);

		ShopRightSecondAPICondCheck(strict);

		ShopRightThirdAPICondCheck(strict);

		StrenghBoxAPICondCheck(strict);

		LuxurySignAPIConds(strict);

		RUYILotteryAPICondCheck(strict);

		GroupBuyingBtnAPICheck(strict);

		GoblinUpLvAPICondCheck(strict);
        #region check. title

        {
			TitleMenuModelSet collection = TitleService.myMenuModelSet;
			if(collection != null) {
				// Main menus that have children get the union of their children's current masks on
				// top of the bits they already hold; children 0b01 and 0b10 add both bits to the
				// parent. The parent is notified on every pass in which it has children, whether
				// or not its mask changed.
				var models = collection.FindAllModel(x =>{ return x.isMainMenu;});
				for(int i = 0, imax = models.Count; i < imax; i++) {
					TitleMenuModel mModel = models[i];
					if(mModel.childrenMenu != null && mModel.childrenMenu.Count > 0) {
						for(int k = 0,kMax = mModel.childrenMenu.Count; k < kMax; k++) {
							mModel.UnionAPIValidMask(mModel.childrenMenu[k].validAPIMask);
						}
						mModel.NotifyDatumAPIChange();
					}
				}
			}
		}
        #endregion
	}

	#region 各系统入口条件
	/// <summary>
	/// 发光爬塔
	/// </summary>
	void CurrentTowerAPIconds(bool strict)
	{
		// Evaluates the current tower under the id read from gPlayerActivityModelSet.classify, as
		// set in DefineSetSystemAPIInfo. That id is then used as the position in
		// gSystemGroupModelSet, so the group set's order must line up with the enSystemIdDefine
		// values, as every method below also relies on.
		ModelBase towerModelBase = TowerService.gCurrentTower;
		SystemService.CalSystemValid(SetService.gPlayerActivityModelSet.classify, MaskedEnum.All, towerModelBase);
		SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt(SetService.gPlayerActivityModelSet.classify);
		sysModel.UnionAPIValidMask(towerModelBase.validAPIMask);
	}
	/// <summary>
	/// 天天转盘
	/// </summary>
	void DailyLotteryAPIConds(bool strict)
	{
		// One of several contributors to the FuLi group. The lottery, phone bind, luxury sign and
		// download checks all OR into the same entry, so any one of them can set its bits.
		ModelBase moneyWorshipModel = WelfareService.dailyLotteryGlobalModel;
		SystemService.CalSystemValid((int)enSystemIdDefine.FuLi, MaskedEnum.All, moneyWorshipModel);
		SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.FuLi);
		sysModel.UnionAPIValidMask(moneyWorshipModel.validAPIMask);
	}
	/// <summary>
	/// 发光地精
	/// </summary>
	void GoblinLotAPIConds(bool strict)
	{
		// The latest lot info is copied onto the model first, so its validity is computed from
		// current goblin data.
		GoblinService.goblinLotInfoModel.lotInfo = GoblinService.LotInfo;
		ModelBase moneyWorshipModel = GoblinService.goblinLotInfoModel;
		SystemService.CalSystemValid((int)enSystemIdDefine.GoblinMerchant, MaskedEnum.All, moneyWorshipModel);
		SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.GoblinMerchant);
		sysModel.UnionAPIValidMask(moneyWorshipModel.validAPIMask);
	}
	/// <summary>
	/// 坐骑进阶关联主城跑马灯按钮
	/// </summary>
	void CurrMountUPAPIConds(bool strict)
	{
		ModelBase mountUpModel = MountService.mountCurrRankModel;
		SystemService.CalSystemValid((int)enSystemIdDefine.ZuoQi, MaskedEnum.All, mountUpModel);
		SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.ZuoQi);
		sysModel.UnionAPIValidMask(mountUpModel.validAPIMask);
	}

	/// <summary>
	/// Unlike the collections in CheckModelsValidMask, this set is fully recomputed on every pass
	/// whatever the strict flag. Its mask stays on the collection; nothing here ORs it into a group
	/// system.
	/// </summary>
	void StrenghBtnAPIConds(bool strick)
	{
		var collection = SetService.gStrengthenTypeModelSet;
		collection.ClearAPIValidMask();
		for (int i = 0, max = collection.count; i < max; ++i)
		{
			var model = collection.GetModelAt(i);
			SystemService.CalSystemValid(collection.classify, collection.validViewMask, model);
			collection.UnionAPIValidMask(model.validAPIMask);
		}
		collection.ClearDirty();
	}

	void SkyBillboardAPIConds(bool strict)
	{
		// The billboard entry is looked up by the id from UIDefCfg and skipped when the menu set
		// has no such model, so a missing entry adds nothing to YunYing.
		ModelBase SkyBillboardAPIcondsModel = SetService.gSystemMenuModelSet.GetModel(Singleton<UIDefCfg>.instance.skyBillBoardID);
		if(SkyBillboardAPIcondsModel != null)
		{
			SystemService.CalSystemValid((int)enSystemIdDefine.YunYing, MaskedEnum.All, SkyBillboardAPIcondsModel);
			SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.YunYing);
			sysModel.UnionAPIValidMask(SkyBillboardAPIcondsModel.validAPIMask);
		}
	}

	//手机绑定关联跑马灯按钮 
	void PhoneBindAPIConds(bool strict)
	{
		// Takes the operation model whose belongActivity is PhoneBind; when there is none, the
		// FuLi group gets nothing from this check.
		ModelBase PhoneBindAPIcondsModel = SetService.gOperationModelSet.FindModel(x => x.belongActivity == (int)OperationType.PhoneBind);
		if(PhoneBindAPIcondsModel != null)
		{
			SystemService.CalSystemValid((int)enSystemIdDefine.FuLi, MaskedEnum.All, PhoneBindAPIcondsModel);
			SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.FuLi);
			sysModel.UnionAPIValidMask(PhoneBindAPIcondsModel.validAPIMask);
		}
	}
	void LuxurySignAPIConds(bool strict)
	{
		// Same lookup as the phone bind check, but for the LuxurySign activity.
		ModelBase PhoneBindAPIcondsModel = SetService.gOperationModelSet.FindModel(x => x.belongActivity == (int)OperationType.LuxurySign);
		if(PhoneBindAPIcondsModel != null)
		{
			SystemService.CalSystemValid((int)enSystemIdDefine.FuLi, MaskedEnum.All, PhoneBindAPIcondsModel);
			SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.FuLi);
			sysModel.UnionAPIValidMask(PhoneBindAPIcondsModel.validAPIMask);
		}
	}

	//下载App关联跑马灯按钮 
	void DownLoadAPIConds(bool strict)
	{
		ModelBase DownLoadAPIcondsModel = SetService.gOperationModelSet.FindModel(x => x.belongActivity == (int)OperationType.DownLoad);
		if(DownLoadAPIcondsModel != null)
		{
			SystemService.CalSystemValid((int)enSystemIdDefine.FuLi, MaskedEnum.All, DownLoadAPIcondsModel);
			SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.FuLi);
			sysModel.UnionAPIValidMask(DownLoadAPIcondsModel.validAPIMask);
		}
	}

	void GangImpeachAPICondsCheck(bool strict)
	{
		// The impeach model is used without a null check, so it must already exist when a pass
		// runs.
		GangImpeachModel gangImpeachModel = GangService.gangImpeachModel;
		SystemService.CalSystemValid((int)enSystemIdDefine.Gang, MaskedEnum.All, gangImpeachModel);
		SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.Gang);
		sysModel.UnionAPIValidMask(gangImpeachModel.validAPIMask);
	}

	void ShopRightFirstAPICondCheck(bool strict)
	{
		// The three shop models each OR into the VIP group, so one valid entry is enough to set
		// its bits.
		ShopGlobalModel rightFirstModel = ShopService.stTypeModel;
		SystemService.CalSystemValid((int)enSystemIdDefine.VIP, MaskedEnum.All, rightFirstModel);
		SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.VIP);
		sysModel.UnionAPIValidMask(rightFirstModel.validAPIMask);
	}

	void ShopRightSecondAPICondCheck(bool strict)
	{
		ShopGlobalModel rightSecondModel = ShopService.ndTypeModel;
		SystemService.CalSystemValid((int)enSystemIdDefine.VIP, MaskedEnum.All, rightSecondModel);
		SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.VIP);
		sysModel.UnionAPIValidMask(rightSecondModel.validAPIMask);
	}

	void ShopRightThirdAPICondCheck(bool strict)
	{
		ShopGlobalModel rightThirdModel = ShopService.rdTypeModel;
		SystemService.CalSystemValid((int)enSystemIdDefine.VIP, MaskedEnum.All, rightThirdModel);
		SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.VIP);
		sysModel.UnionAPIValidMask(rightThirdModel.validAPIMask);
	}
	void GoblinUpLvAPICondCheck(bool strict)
	{
		// Shares the GoblinMerchant group with GoblinLotAPIConds; either one can set its bits.
		ShopGlobalModel goblinModel = ShopService.goblinUpLvModel;
		SystemService.CalSystemValid((int)enSystemIdDefine.GoblinMerchant, MaskedEnum.All, goblinModel);
		SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.GoblinMerchant);
		sysModel.UnionAPIValidMask(goblinModel.validAPIMask);
	}
	void StrenghBoxAPICondCheck(bool strict)
	{
		// The strengthen shop model feeds the Achievement group, the same id
		// gStrengthenTypeModelSet is tagged with.
		ShopGlobalModel strengthMoel = ShopService.strenghModel;
		SystemService.CalSystemValid((int)enSystemIdDefine.Achievement, MaskedEnum.All, strengthMoel);
		SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.Achievement);
		sysModel.UnionAPIValidMask(strengthMoel.validAPIMask);
	}

	void RUYILotteryAPICondCheck(bool strict)
	{
		// Feeds the YunYing group alongside the sky billboard and group-buying entries.
		RuYiModel ruyiModel = CommonActivityService.ruYiModel;
		SystemService.CalSystemValid((int)enSystemIdDefine.YunYing, MaskedEnum.All, ruyiModel);
		SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.YunYing);
		sysModel.UnionAPIValidMask(ruyiModel.validAPIMask);

	}

	void GroupBuyingBtnAPICheck(bool strict)
	{
		// The group-buying menu id comes from ConstantService.commonConst, and a missing entry is
		// skipped.
		ModelBase groupBuySkyBoard = SetService.gSystemMenuModelSet.GetModel(ConstantService.commonConst.groupBuyingID);

		if(groupBuySkyBoard != null)
		{
			SystemService.CalSystemValid((int)enSystemIdDefine.YunYing, MaskedEnum.All, groupBuySkyBoard);
			SystemBase sysModel = SetService.gSystemGroupModelSet.GetModelAt((int)enSystemIdDefine.YunYing);
			sysModel.UnionAPIValidMask(groupBuySkyBoard.validAPIMask);
		}
	}
	#endregion

}
