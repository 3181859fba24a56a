/*
 * Builds and looks up the game's config-backed data models, either by filling whole collections
 * from the CSV loaders on CfgService or by finding a single keyed model and creating it on demand.
 * The fill methods walk every sheet entry by index: some append unkeyed models to a set, some key
 * models by the entry id, and the ByList variants append new instances to a caller's list. The
 * FindElseCreate methods check a model set by key and create and fill a model only on a miss; one
 * group also refills an existing model whose cfgId differs from the requested one. The overloads
 * without a set parameter use the shared g*Set fields of this partial class.
 */
using System.Collections.Generic;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
public partial class SetService : Singleton<SetService>
{
	///
	/// 添加Model(如果没有)。
	/// 
	public static Pvp20TimeModel FindElseCreatePvp20TimeModel(int key, int cfgId)
	{
		// Uses the shared gPvp20TimeModelSet, so callers that don't hold a set all read and write
		// the same collection.
		return SetService.FindElseCreatePvp20TimeModel(gPvp20TimeModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"特性" model数量!!!个。
	/// 
	public static void FillAllPvpPlayerInfoModel(PvpPlayerInfoModelSet set)
	{
		var loader = CfgService.gPvpPlayerInfoModelCSVCfgLoader;

		// Creates one model per sheet entry, indexed 0 to entryCount-1. An empty sheet adds
		// nothing.
		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// CreateModel takes no key here, so nothing checks for models already in the set.
			// Calling this twice with the same set creates a second model for every entry.
			var model = set.CreateModel();
			loader.FillModelByEntryIndex(model, i);
		}
	}

	///
	/// 填表(by list.Add).
	/// 根据当前CSV配置!!!生成"特性" model数量!!!个。
	/// 
	public static void FillAllPvpPlayerInfoModelByList(List<PvpPlayerInfoModel> set)
	{
		var loader = CfgService.gPvpPlayerInfoModelCSVCfgLoader;

		// Appends to the list without clearing it first. With 3 sheet entries and 2 items already
		// in the list, the list ends with 5 items.
		for (int i = 0; i < loader.sheet.entryCount; i++) {
			PvpPlayerInfoModel m = new PvpPlayerInfoModel();
			// The model goes into the list before it is filled, so the list holds it even if
			// FillModelByEntryIndex throws for this entry.
			set.Add(m);
			loader.FillModelByEntryIndex(m, i);
		}
	}


	///
	/// 添加Model(如果没有)。
	/// 
	public static PvpPlayerInfoModel FindElseCreatePvpPlayerInfoModel(PvpPlayerInfoModelSet set, string key, int cfgId = 0)
	{
		// Looks up by key first, so repeated calls with the same key return the same instance.
		PvpPlayerInfoModel model = set.GetModel(key);
		if (model == null) {
			// A config fill runs only on this creation path. An existing model is returned as is,
			// even if cfgId differs from the one it was built with.
			model = set.CreateModel(key);
			// When cfgId is omitted it defaults to 0, and the new model is filled from config id
			// 0.
			CfgService.FillPvpPlayerInfoModel(model, cfgId);
		}
		
		return model;
	}

	///
	/// 添加Model(如果没有)。
	/// 
	public static PvpPlayerInfoModel FindElseCreatePvpPlayerInfoModel(string key, int cfgId = 0)
	{
		// Forwards to the set-taking overload with the shared gPvpPlayerInfoModelSet.
		return SetService.FindElseCreatePvpPlayerInfoModel(gPvpPlayerInfoModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"战斗奖励" model数量!!!个。
	/// 
	public static void FillAllPvpPlayerResultModel(PvpPlayerResultModelSet set)
	{
		var loader = CfgService.gPvpPlayerResultModelCSVCfgLoader;

		// Same unkeyed pattern as FillAllPvpPlayerInfoModel: one new model per sheet entry and no
		// duplicate check.
		for (int i = 0; i < loader.sheet.entryCount; i++) {
			var model = set.CreateModel();
			loader.FillModelByEntryIndex(model, i);
		}
	}

	///
	/// 填表(by list.Add).
	/// 根据当前CSV配置!!!生成"战斗奖励" model数量!!!个。
	/// 
	public static void FillAllPvpPlayerResultModelByList(List<PvpPlayerResultModel> set)
	{
		var loader = CfgService.gPvpPlayerResultModelCSVCfgLoader;

		// Appends one model per entry to the caller's list and adds it before filling, as the
		// other ByList variants do.
		for (int i = 0; i < loader.sheet.entryCount; i++) {
			PvpPlayerResultModel m = new PvpPlayerResultModel();
			set.Add(m);
			loader.FillModelByEntryIndex(m, i);
		}
	}


	///
	/// 添加Model(如果没有)。
	/// 
	public static PvpPlayerResultModel FindElseCreatePvpPlayerResultModel(PvpPlayerResultModelSet set, string key, int cfgId = 0)
	{
		// Find-or-create without a cfgId check. A hit is returned without refilling, whatever
		// cfgId is passed.
		PvpPlayerResultModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillPvpPlayerResultModel(model, cfgId);
		}
		
		return model;
	}

	///
	/// 添加Model(如果没有)。
	/// 
	public static PvpPlayerResultModel FindElseCreatePvpPlayerResultModel(string key, int cfgId = 0)
	{
		// Uses the shared gPvpPlayerResultModelSet; cfgId defaults to 0 as in the set-taking
		// overload.
		return SetService.FindElseCreatePvpPlayerResultModel(gPvpPlayerResultModelSet, key, cfgId);
	}


	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static QuestionRankModel FindElseCreateQuestionRankModel(QuestionRankModelSet set, string key, int cfgId)
	{
		// Unlike the plain find-or-create methods, this variant also compares the stored cfgId on
		// a hit.
		QuestionRankModel model = set.GetModel(key);
		if (model == null) {
			// The cfgId is passed to CreateModel as well as to the fill, so the new model starts
			// with the requested cfgId.
			model = set.CreateModel(key, cfgId);
			CfgService.FillQuestionRankModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Refills the existing instance in place rather than replacing it. If the stored cfgId
			// is 5 and 7 is requested, FillQuestionRankModel(model, 7) runs on the same object. If
			// 5 is requested again, the model comes back untouched.
			CfgService.FillQuestionRankModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static QuestionRankModel FindElseCreateQuestionRankModel(string key, int cfgId)
	{
		// Uses the shared gQuestionRankModelSet.
		return SetService.FindElseCreateQuestionRankModel(gQuestionRankModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"商人卖什么道具" model数量!!!个。
	/// 
	public static void FillAllRandomMerchantItemModel(RandomMerchantItemModelSet set)
	{
		var loader = CfgService.gRandomMerchantItemModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keys each model by the sheet's entry id for row i, not by the row index itself.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			// Because of this check, the first row wins when rows share an id. With ids 10, -1,
			// 10, row 0 creates model 10, row 1 is skipped by the guard above, and row 2 finds
			// model 10 and leaves it unchanged.
			RandomMerchantItemModel model = set.GetModel(key);
			if (model == null) {
				model = set.CreateModel(key);
				// Only newly created models are filled. Models already in the set keep their
				// current data, so calling this again does not refresh them from the sheet.
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 填表(by list.Add).
	/// 根据当前CSV配置!!!生成"商人卖什么道具" model数量!!!个。
	/// 
	public static void FillAllRandomMerchantItemModelByList(List<RandomMerchantItemModel> set)
	{
		var loader = CfgService.gRandomMerchantItemModelCSVCfgLoader;

		// Unlike FillAllRandomMerchantItemModel, this takes every row, including those whose entry
		// id is negative or repeated, since it never calls FindEntryId.
		for (int i = 0; i < loader.sheet.entryCount; i++) {
			RandomMerchantItemModel m = new RandomMerchantItemModel();
			set.Add(m);
			loader.FillModelByEntryIndex(m, i);
		}
	}


	///
	/// 添加Model(如果没有)。
	/// 
	public static RandomMerchantItemModel FindElseCreateRandomMerchantItemModel(RandomMerchantItemModelSet set, int key, int cfgId)
	{
		// Plain find-or-create: the model is filled only when it is created, so a later call with
		// another cfgId gets the first configuration.
		RandomMerchantItemModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillRandomMerchantItemModel(model, cfgId);
		}
		
		return model;
	}

	///
	/// 添加Model(如果没有)。
	/// 
	public static RandomMerchantItemModel FindElseCreateRandomMerchantItemModel(int key, int cfgId)
	{
		// Uses the shared gRandomMerchantItemModelSet.
		return SetService.FindElseCreateRandomMerchantItemModel(gRandomMerchantItemModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"冥想产出" model数量!!!个。
	/// 
	public static void FillAllRecoverModel(RecoverModelSet set)
	{
		var loader = CfgService.gRecoverModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Same keyed walk as the merchant fill: entry id as key, negative ids skipped, first
			// row per id kept.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			RecoverModel model = set.GetModel(key);
			if (model == null) {
				// Passes the entry id twice, as key and as the second CreateModel argument that
				// FindElseCreateRecoverModel uses for cfgId, so each row's model is created with
				// cfgId equal to its own id.
				model = set.CreateModel(key, key);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static RecoverModel FindElseCreateRecoverModel(RecoverModelSet set, int key, int cfgId)
	{
		// Find-or-create with refill on a cfgId mismatch; the returned instance is always the one
		// stored under key.
		RecoverModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillRecoverModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Runs only when the stored cfgId differs from the requested one, so asking again with
			// the same cfgId costs no config fill.
			CfgService.FillRecoverModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static RecoverModel FindElseCreateRecoverModel(int key, int cfgId)
	{
		// Uses the shared gRecoverModelSet.
		return SetService.FindElseCreateRecoverModel(gRecoverModelSet, key, cfgId);
	}


	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static RoleModel FindElseCreateRoleModel(RoleModelSet set, string key, int cfgId)
	{
		// RoleModel is keyed by string and has no bulk fill here; models come into the set only
		// through this method.
		RoleModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillRoleModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Overwrites the existing model from config cfgId whenever the ids differ.
			CfgService.FillRoleModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static RoleModel FindElseCreateRoleModel(string key, int cfgId)
	{
		// Uses the shared gRoleModelSet.
		return SetService.FindElseCreateRoleModel(gRoleModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"如意道具" model数量!!!个。
	/// 
	public static void FillAllRuYiItemModel(RuYiItemModelSet set)
	{
		var loader = CfgService.gRuYiItemModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keyed walk; CreateModel below takes only the key, as in the merchant fill, not key
			// and cfgId.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			RuYiItemModel model = set.GetModel(key);
			if (model == null) {
				model = set.CreateModel(key);
				// Existing models are left alone, so the first row for each entry id decides the
				// model's data.
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 填表(by list.Add).
	/// 根据当前CSV配置!!!生成"如意道具" model数量!!!个。
	/// 
	public static void FillAllRuYiItemModelByList(List<RuYiItemModel> set)
	{
		var loader = CfgService.gRuYiItemModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// One model per row with no id check; negative or repeated ids each still produce a
			// list item.
			RuYiItemModel m = new RuYiItemModel();
			set.Add(m);
			loader.FillModelByEntryIndex(m, i);
		}
	}


	///
	/// 添加Model(如果没有)。
	/// 
	public static RuYiItemModel FindElseCreateRuYiItemModel(RuYiItemModelSet set, int key, int cfgId)
	{
		// Plain find-or-create with no cfgId comparison on a hit.
		RuYiItemModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillRuYiItemModel(model, cfgId);
		}
		
		return model;
	}

	///
	/// 添加Model(如果没有)。
	/// 
	public static RuYiItemModel FindElseCreateRuYiItemModel(int key, int cfgId)
	{
		// Uses the shared gRuYiItemModelSet.
		return SetService.FindElseCreateRuYiItemModel(gRuYiItemModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"登录奖励" model数量!!!个。
	/// 
	public static void FillAllSevenDayModel(SevenDayModelSet set)
	{
		var loader = CfgService.gSevenDayModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keyed walk over the sheet; rows with a negative id produce no model.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			SevenDayModel model = set.GetModel(key);
			if (model == null) {
				// Key and entry id go in as both CreateModel arguments, matching the cfgId that
				// FindElseCreateSevenDayModel would later compare.
				model = set.CreateModel(key, key);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static SevenDayModel FindElseCreateSevenDayModel(SevenDayModelSet set, int key, int cfgId)
	{
		SevenDayModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillSevenDayModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Refills in place on a cfgId mismatch; the model's identity in the set does not
			// change.
			CfgService.FillSevenDayModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static SevenDayModel FindElseCreateSevenDayModel(int key, int cfgId)
	{
		// Uses the shared gSevenDayModelSet.
		return SetService.FindElseCreateSevenDayModel(gSevenDayModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"7日任务" model数量!!!个。
	/// 
	public static void FillAllSevenTargetModel(SevenTargetModelSet set)
	{
		var loader = CfgService.gSevenTargetModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keyed walk; only the first row for each id is used.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			SevenTargetModel model = set.GetModel(key);
			if (model == null) {
				// Entry id used as both key and cfgId argument.
				model = set.CreateModel(key, key);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static SevenTargetModel FindElseCreateSevenTargetModel(SevenTargetModelSet set, int key, int cfgId)
	{
		SevenTargetModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillSevenTargetModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Mismatch refill: existing model, new config id.
			CfgService.FillSevenTargetModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static SevenTargetModel FindElseCreateSevenTargetModel(int key, int cfgId)
	{
		// Uses the shared gSevenTargetModelSet.
		return SetService.FindElseCreateSevenTargetModel(gSevenTargetModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"商品物品表" model数量!!!个。
	/// 
	public static void FillAllShopItemModel(ShopItemModelSet set)
	{
		var loader = CfgService.gShopItemModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keyed walk; negative ids skipped, existing models kept.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			ShopItemModel model = set.GetModel(key);
			if (model == null) {
				// Entry id passed as both key and cfgId argument.
				model = set.CreateModel(key, key);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static ShopItemModel FindElseCreateShopItemModel(ShopItemModelSet set, int key, int cfgId)
	{
		ShopItemModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillShopItemModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Refills the stored instance when its cfgId differs from the request.
			CfgService.FillShopItemModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static ShopItemModel FindElseCreateShopItemModel(int key, int cfgId)
	{
		// Uses the shared gShopItemModelSet.
		return SetService.FindElseCreateShopItemModel(gShopItemModelSet, key, cfgId);
	}


	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static ShortTargetModel FindElseCreateShortTargetModel(ShortTargetModelSet set, string key, int cfgId = 0)
	{
		// String-keyed with cfgId defaulting to 0. On a hit whose stored cfgId is not 0, a call
		// that omits cfgId refills the model from config 0.
		ShortTargetModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillShortTargetModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Refill only on mismatch.
			CfgService.FillShortTargetModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static ShortTargetModel FindElseCreateShortTargetModel(string key, int cfgId = 0)
	{
		// Uses the shared gShortTargetModelSet with the same default of 0.
		return SetService.FindElseCreateShortTargetModel(gShortTargetModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"简单题奖励基础" model数量!!!个。
	/// 
	public static void FillAllSimpleQuestionAwardModel(SimpleQuestionAwardModelSet set)
	{
		var loader = CfgService.gSimpleQuestionAwardModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keyed walk; first row per id wins.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			SimpleQuestionAwardModel model = set.GetModel(key);
			if (model == null) {
				// Entry id passed as both key and cfgId argument.
				model = set.CreateModel(key, key);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static SimpleQuestionAwardModel FindElseCreateSimpleQuestionAwardModel(SimpleQuestionAwardModelSet set, int key, int cfgId)
	{
		SimpleQuestionAwardModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillSimpleQuestionAwardModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Mismatch refill on the existing instance.
			CfgService.FillSimpleQuestionAwardModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static SimpleQuestionAwardModel FindElseCreateSimpleQuestionAwardModel(int key, int cfgId)
	{
		// Uses the shared gSimpleQuestionAwardModelSet.
		return SetService.FindElseCreateSimpleQuestionAwardModel(gSimpleQuestionAwardModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"六级产出奖励" model数量!!!个。
	/// 
	public static void FillAllSkillModel(SkillModelSet set)
	{
		var loader = CfgService.gSkillModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keyed walk over the skill sheet; negative ids skipped.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			SkillModel model = set.GetModel(key);
			if (model == null) {
				// Entry id passed as both key and cfgId argument.
				model = set.CreateModel(key, key);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static SkillModel FindElseCreateSkillModel(SkillModelSet set, int key, int cfgId)
	{
		// Only a set-taking variant is declared here, so callers must pass the set explicitly.
		SkillModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillSkillModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Refills on mismatch, like the other cfgId-checking helpers.
			CfgService.FillSkillModel(model, cfgId);
		}

		return model;
	}

	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"开孔可能性" model数量!!!个。
	/// 
	public static void FillAllStoneHoleModel(StoneHoleModelSet set)
	{
		var loader = CfgService.gStoneHoleModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keyed walk; existing models are not refreshed.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			StoneHoleModel model = set.GetModel(key);
			if (model == null) {
				// Entry id passed as both key and cfgId argument.
				model = set.CreateModel(key, key);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static StoneHoleModel FindElseCreateStoneHoleModel(StoneHoleModelSet set, int key, int cfgId = 0)
	{
		// cfgId defaults to 0, so omitting it both creates from config 0 and refills a hit whose
		// stored cfgId is not 0.
		StoneHoleModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillStoneHoleModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Mismatch refill.
			CfgService.FillStoneHoleModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static StoneHoleModel FindElseCreateStoneHoleModel(int key, int cfgId = 0)
	{
		// Uses the shared gStoneHoleModelSet.
		return SetService.FindElseCreateStoneHoleModel(gStoneHoleModelSet, key, cfgId);
	}


	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static SystemPlayerModel FindElseCreateSystemPlayerModel(SystemPlayerModelSet set, string key, int cfgId)
	{
		// String-keyed find-or-create with a cfgId check; no bulk fill for this type appears here.
		SystemPlayerModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillSystemPlayerModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Refills the existing model when asked for a different config id.
			CfgService.FillSystemPlayerModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static SystemPlayerModel FindElseCreateSystemPlayerModel(string key, int cfgId)
	{
		// Uses the shared gSystemPlayerModelSet.
		return SetService.FindElseCreateSystemPlayerModel(gSystemPlayerModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"任务表" model数量!!!个。
	/// 
	public static void FillAllTaskModel(TaskModelSet set)
	{
		var loader = CfgService.gTaskModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keyed walk over the task sheet; first row per id wins.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			TaskModel model = set.GetModel(key);
			if (model == null) {
				// Entry id passed as both key and cfgId argument.
				model = set.CreateModel(key, key);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static TaskModel FindElseCreateTaskModel(TaskModelSet set, int key, int cfgId)
	{
		// Set-taking find-or-create with refill on mismatch.
		TaskModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillTaskModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// In-place refill on a cfgId change.
			CfgService.FillTaskModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static TaskModel FindElseCreateTaskModel(int key, int cfgId)
	{
		// Uses the shared gTaskModelSet.
		return SetService.FindElseCreateTaskModel(gTaskModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"任务状态" model数量!!!个。
	/// 
	public static void FillAllTaskStateModel(TaskStateModelSet set)
	{
		var loader = CfgService.gTaskStateModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keyed walk; negative ids skipped.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			TaskStateModel model = set.GetModel(key);
			if (model == null) {
				// Entry id passed as both key and cfgId argument.
				model = set.CreateModel(key, key);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static TaskStateModel FindElseCreateTaskStateModel(TaskStateModelSet set, int key, int cfgId)
	{
		TaskStateModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillTaskStateModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Mismatch refill.
			CfgService.FillTaskStateModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static TeamCopyMemberModel FindElseCreateTeamCopyMemberModel(TeamCopyMemberModelSet set, string key, int cfgId)
	{
		// String-keyed find-or-create with a cfgId check.
		TeamCopyMemberModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillTeamCopyMemberModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Refill on mismatch.
			CfgService.FillTeamCopyMemberModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static TeamCopyMemberModel FindElseCreateTeamCopyMemberModel(string key, int cfgId)
	{
		// Uses the shared gTeamCopyMemberModelSet.
		return SetService.FindElseCreateTeamCopyMemberModel(gTeamCopyMemberModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"小知识" model数量!!!个。
	/// 
	public static void FillAllTipsModel(TipsModelSet set)
	{
		var loader = CfgService.gTipsModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keyed walk; CreateModel below takes only the key.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			TipsModel model = set.GetModel(key);
			if (model == null) {
				model = set.CreateModel(key);
				// Only newly created models are filled from row i.
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 填表(by list.Add).
	/// 根据当前CSV配置!!!生成"小知识" model数量!!!个。
	/// 
	public static void FillAllTipsModelByList(List<TipsModel> set)
	{
		var loader = CfgService.gTipsModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Every row becomes a list item, with no id lookup.
			TipsModel m = new TipsModel();
			set.Add(m);
			loader.FillModelByEntryIndex(m, i);
		}
	}


	///
	/// 添加Model(如果没有)。
	/// 
	public static TipsModel FindElseCreateTipsModel(TipsModelSet set, int key, int cfgId)
	{
		// Plain find-or-create; a hit ignores cfgId.
		TipsModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillTipsModel(model, cfgId);
		}
		
		return model;
	}

	///
	/// 添加Model(如果没有)。
	/// 
	public static TipsModel FindElseCreateTipsModel(int key, int cfgId)
	{
		// Uses the shared gTipsModelSet.
		return SetService.FindElseCreateTipsModel(gTipsModelSet, key, cfgId);
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"指令表" model数量!!!个。
	/// 
	public static void FillAllTriggerCmd(TriggerCmdSet set)
	{
		var loader = CfgService.gTriggerCmdCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Unkeyed creation: every row makes a new model, and repeated calls keep adding more.
			var model = set.CreateModel();
			loader.FillModelByEntryIndex(model, i);
		}
	}

	///
	/// 填表(by list.Add).
	/// 根据当前CSV配置!!!生成"指令表" model数量!!!个。
	/// 
	public static void FillAllTriggerCmdByList(List<TriggerCmd> set)
	{
		var loader = CfgService.gTriggerCmdCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Appended before filling, like the other ByList variants.
			TriggerCmd m = new TriggerCmd();
			set.Add(m);
			loader.FillModelByEntryIndex(m, i);
		}
	}


	///
	/// 填表(by new)。
	/// 根据当前CSV配置!!!生成"触发器表" model数量!!!个。
	/// 
	public static void FillAllTriggerModel(TriggerModelSet set)
	{
		var loader = CfgService.gTriggerModelCSVCfgLoader;

		for (int i = 0; i < loader.sheet.entryCount; i++) {
			// Keyed walk over the trigger sheet; first row per id wins.
			int key = loader.sheet.FindEntryId(i);
			if (key < 0) continue; //un constant key

			TriggerModel model = set.GetModel(key);
			if (model == null) {
				// Entry id passed as both key and cfgId argument.
				model = set.CreateModel(key, key);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static TriggerModel FindElseCreateTriggerModel(TriggerModelSet set, int key, int cfgId)
	{
		TriggerModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillTriggerModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Refills the stored trigger model when the cfgId differs.
			CfgService.FillTriggerModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static WindowModel FindElseCreateWindowModel(WindowModelSet set, int key, int cfgId)
	{
		// Int-keyed find-or-create with a cfgId check; only the set-taking form is declared here.
		WindowModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillWindowModel(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Mismatch refill.
			CfgService.FillWindowModel(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static ZoneObject FindElseCreateZoneObject(ZoneObjectSet set, string key, int cfgId)
	{
		// String-keyed lookup; on a miss the model is created with cfgId and then filled from it.
		ZoneObject model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillZoneObject(model, cfgId);
		}
		else if (model.cfgId != cfgId) 
		{
			// Refills the existing zone object in place when the requested cfgId differs.
			CfgService.FillZoneObject(model, cfgId);
		}

		return model;
	}

	///
	/// 添加Model(如果没有, 如果有判断cfgId是否一致)。
	/// 
	public static ZoneObject FindElseCreateZoneObject(string key, int cfgId)
	{
		// Uses the shared gZoneObjectSet.
		return SetService.FindElseCreateZoneObject(gZoneObjectSet, key, cfgId);
	}

}
