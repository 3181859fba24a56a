/*
 * Creates and fills game data models held in keyed model sets, populating each from configuration
 * tables the first time it is needed. The FillAll methods walk a CSV loader's sheet row by row,
 * skip rows whose entry id is negative, and create and fill only models not yet in the set, keyed
 * by the row's id. The ByList methods instead append a fresh model for every row to a
 * caller-supplied list, with no id check. The FindElseCreate methods return the model stored under
 * a key, creating it and filling it through CfgService from a config id when it is absent; most of
 * them also refill an existing model in place when its stored cfgId differs from the one asked
 * for. The overloads without a set parameter pass the matching global set field of SetService.
 */
using System.Collections.Generic;
public partial class SetService : Singleton<SetService>
{
    #region 动态创建数据模型 CarryActivityItemModel
    /// <summary>
    /// Resolves against the global gCarryActivityItemModelSet so callers need not hold the set;
    /// this set is keyed by string rather than int.
    /// </summary>
    public static CarryActivityItemModel FindElseCreateCarryActivityItemModel(string key, int cfgId)
    {
        return FindElseCreateCarryActivityItemModel(gCarryActivityItemModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 ChargeModel
	/// <summary>
	/// Adds a model for each config row not already in the set, keyed by the row's entry id. Models
	/// already present keep their contents, so this never refreshes them. Example: a sheet with ids
	/// [101, -1, 103] and a set already holding 101 yields one new model, 103, filled from row
	/// index 2.
	/// </summary>
	public static void FillAllChargeModel(ChargeModelSet set)
	{
		ChargeModelCSVCfgLoader loader = CfgService.gChargeModelCSVCfgLoader;
		// The row count is read once into max, so the loop bound is fixed when the walk starts.
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			// Rows with a negative id are skipped, so they never produce a model in the set.
			if (id < 0) continue;
			ChargeModel model =  (ChargeModel)set.GetModel(id);
			if (null == model)
			{
				// This set's CreateModel takes only the key, with no config id. The cast throws
				// InvalidCastException if the set hands back another type.
				model = (ChargeModel)set.CreateModel(id);
				// The fill is driven by row index i, not by id, so the data comes from the row
				// whose id was just read.
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
	/// <summary>
	/// Appends one new ChargeModel per sheet row to the caller's list, including rows with negative
	/// ids, because no id is read. The list is not cleared first, so calling this twice on the same
	/// list holds every row twice.
	/// </summary>
	public static void FillAllChargeModelByList(List<ChargeModel> set)
	{
		ChargeModelCSVCfgLoader loader = CfgService.gChargeModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			ChargeModel model = new ChargeModel();
			// The model is added before it is filled, so if the fill throws, the list keeps a
			// partly filled entry.
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}
    /// <summary>
    /// Returns the model under key and fills it only when creating it. An existing model comes back
    /// unchanged even if cfgId differs from the config it was built from. Example: key 7 absent
    /// with cfgId 30 creates model 7 filled from config 30; a later call with key 7 and cfgId 31
    /// returns that same model, still holding config 30 data.
    /// </summary>
    public static ChargeModel FindElseCreateChargeModel(ChargeModelSet set, int key, int cfgId)
    {
        ChargeModel model = (ChargeModel)set.GetModel(key);
        if (null == model)
        {
            // The key only indexes the set; the data comes from cfgId, which need not equal key.
            model = (ChargeModel)set.CreateModel(key);
            CfgService.FillChargeModel(model, cfgId);
        }
        return model;
    }
    #endregion


	#region 动态创建数据模型 ContainerModel

    /// <summary>
    /// Keeps the model under key in step with cfgId. An absent key is created with both numbers and
    /// filled; a present model whose cfgId differs is refilled in place, so every holder of that
    /// instance sees the new data. Example: key 5 first asked with cfgId 20 is created and filled
    /// from 20; asked again with 20 it is returned untouched; asked with 21, the same instance is
    /// refilled from 21 and stays under key 5.
    /// </summary>
    public static ContainerModel FindElseCreateContainerModel(ContainerModelSet set, int key, int cfgId)
    {
        ContainerModel model = (ContainerModel)set.GetModel(key);
        if (null == model)
        {
            // Both key and cfgId go to CreateModel here, unlike the key-only creation used for
            // charges.
            model = set.CreateModel(key, cfgId);
            CfgService.FillContainerModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            // This branch does not assign model.cfgId itself; its value after the refill is
            // whatever FillContainerModel leaves in it.
            CfgService.FillContainerModel(model, cfgId);
        }
        return model;
    }
    #endregion


	#region 动态创建数据模型 DailyLotteryModel
	/// <summary>
	/// Same skip-negative, add-if-absent walk as for charges, but each new model gets the row id as
	/// both key and config id.
	/// </summary>
	public static void FillAllDailyLotteryModel(DailyLotteryModelSet set)
	{
		DailyLotteryModelCSVCfgLoader loader = CfgService.gDailyLotteryModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			DailyLotteryModel model =  (DailyLotteryModel)set.GetModel(id);
			if (null == model)
			{
				// Passing id twice ties each preloaded model's config id to its own key.
				model = (DailyLotteryModel)set.CreateModel(id,id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
    /// <summary>
    /// A present model whose cfgId no longer matches is refilled rather than replaced, so the set
    /// keeps a single instance per key across config changes.
    /// </summary>
    public static DailyLotteryModel FindElseCreateDailyLotteryModel(DailyLotteryModelSet set, int key, int cfgId)
    {
        DailyLotteryModel model = (DailyLotteryModel)set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillDailyLotteryModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillDailyLotteryModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the global gDailyLotteryModelSet, the same as passing it to the overload above.
    /// </summary>
    public static DailyLotteryModel FindElseCreateDailyLotteryModel(int key, int cfgId)
    {
        return FindElseCreateDailyLotteryModel(gDailyLotteryModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 DemonKingModel

    /// <summary>
    /// Keys are strings here, so GetModel yields the typed model with no cast; the create and
    /// refill steps match the int-keyed lookups.
    /// </summary>
    public static DemonKingModel FindElseCreateDemonKingModel(DemonKingModelSet set, string key, int cfgId)
    {
        DemonKingModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillDemonKingModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillDemonKingModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gDemonKingModelSet.
    /// </summary>
    public static DemonKingModel FindElseCreateDemonKingModel(string key, int cfgId)
    {
        return FindElseCreateDemonKingModel(gDemonKingModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 DialogModel
	/// <summary>
	/// Creates only dialog models whose id is not yet in the set. A model already made through
	/// FindElseCreateDialogModel under the same id keeps its data, even if it was filled from a
	/// different config id.
	/// </summary>
	public static void FillAllDialogModel(DialogModelSet set)
	{
		DialogModelCSVCfgLoader loader = CfgService.gDialogModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			DialogModel model =  (DialogModel)set.GetModel(id);
			if (null == model)
			{
				model = (DialogModel)set.CreateModel(id,id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
    /// <summary>
    /// With a matching cfgId the stored model is returned as is, so repeated calls cost one lookup;
    /// with a different cfgId it is refilled from the new config.
    /// </summary>
    public static DialogModel FindElseCreateDialogModel(DialogModelSet set, int key, int cfgId)
    {
        DialogModel model = (DialogModel)set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillDialogModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillDialogModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gDialogModelSet.
    /// </summary>
    public static DialogModel FindElseCreateDialogModel(int key, int cfgId)
    {
        return FindElseCreateDialogModel(gDialogModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 DropItemViewModel

    /// <summary>
    /// Builds drop item view models on demand, one per string key, filled from cfgId and refilled
    /// when a later call brings another cfgId.
    /// </summary>
    public static DropItemViewModel FindElseCreateDropItemViewModel(DropItemViewModelSet set, string key, int cfgId)
    {
        DropItemViewModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillDropItemViewModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillDropItemViewModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gDropItemViewModelSet.
    /// </summary>
    public static DropItemViewModel FindElseCreateDropItemViewModel(string key, int cfgId)
    {
        return FindElseCreateDropItemViewModel(gDropItemViewModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 EquipHoleTypeStonesModel
	/// <summary>
	/// Preloads one model per sheet row with a non-negative id that the set lacks, keyed and
	/// configured by that id.
	/// </summary>
	public static void FillAllEquipHoleTypeStonesModel(EquipHoleTypeStonesModelSet set)
	{
		EquipHoleTypeStonesModelCSVCfgLoader loader = CfgService.gEquipHoleTypeStonesModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			EquipHoleTypeStonesModel model =  (EquipHoleTypeStonesModel)set.GetModel(id);
			if (null == model)
			{
				model = (EquipHoleTypeStonesModel)set.CreateModel(id,id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
    /// <summary>
    /// Create-or-refill lookup. The int key selects the instance and cfgId selects the data, so two
    /// keys may share one config row.
    /// </summary>
    public static EquipHoleTypeStonesModel FindElseCreateEquipHoleTypeStonesModel(EquipHoleTypeStonesModelSet set, int key, int cfgId)
    {
        EquipHoleTypeStonesModel model = (EquipHoleTypeStonesModel)set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillEquipHoleTypeStonesModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillEquipHoleTypeStonesModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gEquipHoleTypeStonesModelSet.
    /// </summary>
    public static EquipHoleTypeStonesModel FindElseCreateEquipHoleTypeStonesModel(int key, int cfgId)
    {
        return FindElseCreateEquipHoleTypeStonesModel(gEquipHoleTypeStonesModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 EquipModel
	/// <summary>
	/// Walks every equip row. When the sheet repeats an id, the first row creates the model and
	/// later rows with that id are skipped, because GetModel then finds it.
	/// </summary>
	public static void FillAllEquipModel(EquipModelSet set)
	{
		EquipModelCSVCfgLoader loader = CfgService.gEquipModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			EquipModel model =  (EquipModel)set.GetModel(id);
			if (null == model)
			{
				model = (EquipModel)set.CreateModel(id,id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
    /// <summary>
    /// Create-or-refill lookup for equip models. The cast assumes the set stores only EquipModel
    /// instances under each key.
    /// </summary>
    public static EquipModel FindElseCreateEquipModel(EquipModelSet set, int key, int cfgId)
    {
        EquipModel model = (EquipModel)set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillEquipModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillEquipModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gEquipModelSet.
    /// </summary>
    public static EquipModel FindElseCreateEquipModel(int key, int cfgId)
    {
        return FindElseCreateEquipModel(gEquipModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 EquipPartsSortDef
	/// <summary>
	/// Preloads sort definitions from the sheet, keyed by row id. Existing entries are left as they
	/// are.
	/// </summary>
	public static void FillAllEquipPartsSortDef(EquipPartsSortDefSet set)
	{
		EquipPartsSortDefCSVCfgLoader loader = CfgService.gEquipPartsSortDefCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			EquipPartsSortDef model =  (EquipPartsSortDef)set.GetModel(id);
			if (null == model)
			{
				model = (EquipPartsSortDef)set.CreateModel(id,id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
    /// <summary>
    /// A call with a cfgId other than the stored one overwrites the entry's data in place.
    /// </summary>
    public static EquipPartsSortDef FindElseCreateEquipPartsSortDef(EquipPartsSortDefSet set, int key, int cfgId)
    {
        EquipPartsSortDef model = (EquipPartsSortDef)set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillEquipPartsSortDef(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillEquipPartsSortDef(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gEquipPartsSortDefSet.
    /// </summary>
    public static EquipPartsSortDef FindElseCreateEquipPartsSortDef(int key, int cfgId)
    {
        return FindElseCreateEquipPartsSortDef(gEquipPartsSortDefSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 EventReachModel
	/// <summary>
	/// Same preload walk, but CreateModel takes only the id, as for charges.
	/// </summary>
	public static void FillAllEventReachModel(EventReachModelSet set)
	{
		EventReachModelCSVCfgLoader loader = CfgService.gEventReachModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			EventReachModel model =  (EventReachModel)set.GetModel(id);
			if (null == model)
			{
				model = (EventReachModel)set.CreateModel(id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
	/// <summary>
	/// Appends one model per row with no id filter and no clearing, so the list grows by entryCount
	/// on every call.
	/// </summary>
	public static void FillAllEventReachModelByList(List<EventReachModel> set)
	{
		EventReachModelCSVCfgLoader loader = CfgService.gEventReachModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			EventReachModel model = new EventReachModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}
    /// <summary>
    /// Fills only on creation, from cfgId; an existing model is returned unchanged whatever cfgId
    /// is passed.
    /// </summary>
    public static EventReachModel FindElseCreateEventReachModel(EventReachModelSet set, int key, int cfgId)
    {
        EventReachModel model = (EventReachModel)set.GetModel(key);
        if (null == model)
        {
            model = (EventReachModel)set.CreateModel(key);
            CfgService.FillEventReachModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gEventReachModelSet.
    /// </summary>
    public static EventReachModel FindElseCreateEventReachModel(int key, int cfgId)
    {
        return FindElseCreateEventReachModel(gEventReachModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 FashionModel
	/// <summary>
	/// Preloads fashion models for rows with a non-negative id not yet in the set.
	/// </summary>
	public static void FillAllFashionModel(FashionModelSet set)
	{
		FashionModelCSVCfgLoader loader = CfgService.gFashionModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			FashionModel model =  (FashionModel)set.GetModel(id);
			if (null == model)
			{
				model = (FashionModel)set.CreateModel(id,id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
    /// <summary>
    /// Create-or-refill lookup; a refill keeps the same object and key and replaces only the filled
    /// data.
    /// </summary>
    public static FashionModel FindElseCreateFashionModel(FashionModelSet set, int key, int cfgId)
    {
        FashionModel model = (FashionModel)set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillFashionModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillFashionModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gFashionModelSet.
    /// </summary>
    public static FashionModel FindElseCreateFashionModel(int key, int cfgId)
    {
        return FindElseCreateFashionModel(gFashionModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 FixedPointBossModel

    /// <summary>
    /// String-keyed create-or-refill lookup for fixed point boss models.
    /// </summary>
    public static FixedPointBossModel FindElseCreateFixedPointBossModel(FixedPointBossModelSet set, string key, int cfgId)
    {
        FixedPointBossModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillFixedPointBossModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillFixedPointBossModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gFixedPointBossModelSet.
    /// </summary>
    public static FixedPointBossModel FindElseCreateFixedPointBossModel(string key, int cfgId)
    {
        return FindElseCreateFixedPointBossModel(gFixedPointBossModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 FriendMeetLiteModel
	/// <summary>
	/// No ids are read and nothing is looked up. CreateModel() with no key is called once per row,
	/// so each call makes entryCount new models, even if earlier calls already made some.
	/// </summary>
	public static void FillAllFriendMeetLiteModel(FriendMeetLiteModelSet set)
	{
		FriendMeetLiteModelCSVCfgLoader loader = CfgService.gFriendMeetLiteModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			FriendMeetLiteModel model = set.CreateModel();
			loader.FillModelByEntryIndex(model, i);
		}
	}
	public static void FillAllFriendMeetLiteModelByList(List<FriendMeetLiteModel> set)
	{
		FriendMeetLiteModelCSVCfgLoader loader = CfgService.gFriendMeetLiteModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			FriendMeetLiteModel model = new FriendMeetLiteModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}
    /// <summary>
    /// cfgId defaults to 0, so a caller may pass only the key, and a new model is then filled from
    /// config 0. An existing model is never refilled.
    /// </summary>
    public static FriendMeetLiteModel FindElseCreateFriendMeetLiteModel(FriendMeetLiteModelSet set, string key, int cfgId = 0)
    {
        FriendMeetLiteModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key);
            CfgService.FillFriendMeetLiteModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gFriendMeetLiteModelSet, keeping the cfgId default of 0.
    /// </summary>
    public static FriendMeetLiteModel FindElseCreateFriendMeetLiteModel(string key, int cfgId = 0)
    {
        return FindElseCreateFriendMeetLiteModel(gFriendMeetLiteModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 FriendModel
	/// <summary>
	/// Like the FriendMeetLite walk: one keyless model per row on every call, with no id filter.
	/// </summary>
	public static void FillAllFriendModel(FriendModelSet set)
	{
		FriendModelCSVCfgLoader loader = CfgService.gFriendModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			FriendModel model = set.CreateModel();
			loader.FillModelByEntryIndex(model, i);
		}
	}
	/// <summary>
	/// Appends one FriendModel per row to the caller's list; no id filter is applied and nothing is
	/// removed.
	/// </summary>
	public static void FillAllFriendModelByList(List<FriendModel> set)
	{
		FriendModelCSVCfgLoader loader = CfgService.gFriendModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			FriendModel model = new FriendModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}
    /// <summary>
    /// Fills only when the key is new. With the default cfgId of 0, a new friend model is filled
    /// from config 0.
    /// </summary>
    public static FriendModel FindElseCreateFriendModel(FriendModelSet set, string key, int cfgId = 0)
    {
        FriendModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key);
            CfgService.FillFriendModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gFriendModelSet.
    /// </summary>
    public static FriendModel FindElseCreateFriendModel(string key, int cfgId = 0)
    {
        return FindElseCreateFriendModel(gFriendModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 FriendModelByBase

    /// <summary>
    /// cfgId defaults to 0 here too, but unlike FriendModel this lookup refills a present model
    /// when its cfgId differs. A call that omits cfgId therefore refills any model whose stored
    /// cfgId is not 0.
    /// </summary>
    public static FriendModelByBase FindElseCreateFriendModelByBase(FriendModelByBaseSet set, string key, int cfgId = 0)
    {
        FriendModelByBase model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillFriendModelByBase(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillFriendModelByBase(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gFriendModelByBaseSet, keeping the cfgId default of 0.
    /// </summary>
    public static FriendModelByBase FindElseCreateFriendModelByBase(string key, int cfgId = 0)
    {
        return FindElseCreateFriendModelByBase(gFriendModelByBaseSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GameGroupBeInvitedModel
	/// <summary>
	/// Creates a keyless model for every row, skipping no rows and checking no ids.
	/// </summary>
	public static void FillAllGameGroupBeInvitedModel(GameGroupBeInvitedModelSet set)
	{
		GameGroupBeInvitedModelCSVCfgLoader loader = CfgService.gGameGroupBeInvitedModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			GameGroupBeInvitedModel model = set.CreateModel();
			loader.FillModelByEntryIndex(model, i);
		}
	}
	/// <summary>
	/// List form: every row is appended in sheet order, so list index i matches row i when the list
	/// starts empty.
	/// </summary>
	public static void FillAllGameGroupBeInvitedModelByList(List<GameGroupBeInvitedModel> set)
	{
		GameGroupBeInvitedModelCSVCfgLoader loader = CfgService.gGameGroupBeInvitedModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			GameGroupBeInvitedModel model = new GameGroupBeInvitedModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}
    /// <summary>
    /// Create-once lookup: CreateModel gets only the key, and later calls never refill, whatever
    /// cfgId they pass.
    /// </summary>
    public static GameGroupBeInvitedModel FindElseCreateGameGroupBeInvitedModel(GameGroupBeInvitedModelSet set, string key, int cfgId)
    {
        GameGroupBeInvitedModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key);
            CfgService.FillGameGroupBeInvitedModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGameGroupBeInvitedModelSet.
    /// </summary>
    public static GameGroupBeInvitedModel FindElseCreateGameGroupBeInvitedModel(string key, int cfgId)
    {
        return FindElseCreateGameGroupBeInvitedModel(gGameGroupBeInvitedModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GameGroupMemberHpInfoModel
	/// <summary>
	/// One keyless model per row on every call, with no id filter.
	/// </summary>
	public static void FillAllGameGroupMemberHpInfoModel(GameGroupMemberHpInfoModelSet set)
	{
		GameGroupMemberHpInfoModelCSVCfgLoader loader = CfgService.gGameGroupMemberHpInfoModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			GameGroupMemberHpInfoModel model = set.CreateModel();
			loader.FillModelByEntryIndex(model, i);
		}
	}
	/// <summary>
	/// Appends every row in order to the caller's list; when the list starts empty, index i matches
	/// row i.
	/// </summary>
	public static void FillAllGameGroupMemberHpInfoModelByList(List<GameGroupMemberHpInfoModel> set)
	{
		GameGroupMemberHpInfoModelCSVCfgLoader loader = CfgService.gGameGroupMemberHpInfoModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			GameGroupMemberHpInfoModel model = new GameGroupMemberHpInfoModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}
    /// <summary>
    /// Create-once lookup: an existing entry is returned untouched, whatever cfgId is passed.
    /// </summary>
    public static GameGroupMemberHpInfoModel FindElseCreateGameGroupMemberHpInfoModel(GameGroupMemberHpInfoModelSet set, string key, int cfgId)
    {
        GameGroupMemberHpInfoModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key);
            CfgService.FillGameGroupMemberHpInfoModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGameGroupMemberHpInfoModelSet.
    /// </summary>
    public static GameGroupMemberHpInfoModel FindElseCreateGameGroupMemberHpInfoModel(string key, int cfgId)
    {
        return FindElseCreateGameGroupMemberHpInfoModel(gGameGroupMemberHpInfoModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GameGroupMemberModel

    /// <summary>
    /// String-keyed create-or-refill lookup for group members; a cfgId change refills the same
    /// instance.
    /// </summary>
    public static GameGroupMemberModel FindElseCreateGameGroupMemberModel(GameGroupMemberModelSet set, string key, int cfgId)
    {
        GameGroupMemberModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGameGroupMemberModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillGameGroupMemberModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGameGroupMemberModelSet.
    /// </summary>
    public static GameGroupMemberModel FindElseCreateGameGroupMemberModel(string key, int cfgId)
    {
        return FindElseCreateGameGroupMemberModel(gGameGroupMemberModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GameGroupModel

    /// <summary>
    /// String-keyed create-or-refill lookup for groups.
    /// </summary>
    public static GameGroupModel FindElseCreateGameGroupModel(GameGroupModelSet set, string key, int cfgId)
    {
        GameGroupModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGameGroupModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillGameGroupModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGameGroupModelSet.
    /// </summary>
    public static GameGroupModel FindElseCreateGameGroupModel(string key, int cfgId)
    {
        return FindElseCreateGameGroupModel(gGameGroupModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GangBattle2DataModel

    /// <summary>
    /// cfgId defaults to 0, and a present model is refilled whenever its cfgId differs. An omitted
    /// cfgId thus refills from config 0 any model built from another config.
    /// </summary>
    public static GangBattle2DataModel FindElseCreateGangBattle2DataModel(GangBattle2DataModelSet set, string key, int cfgId = 0)
    {
        GangBattle2DataModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGangBattle2DataModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillGangBattle2DataModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGangBattle2DataModelSet, keeping the cfgId default of 0.
    /// </summary>
    public static GangBattle2DataModel FindElseCreateGangBattle2DataModel(string key, int cfgId = 0)
    {
        return FindElseCreateGangBattle2DataModel(gGangBattle2DataModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GangCarryGoodsModel
	/// <summary>
	/// Preloads goods models from rows with a non-negative id, each keyed and configured by its own
	/// id.
	/// </summary>
	public static void FillAllGangCarryGoodsModel(GangCarryGoodsModelSet set)
	{
		GangCarryGoodsModelCSVCfgLoader loader = CfgService.gGangCarryGoodsModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			GangCarryGoodsModel model =  (GangCarryGoodsModel)set.GetModel(id);
			if (null == model)
			{
				model = (GangCarryGoodsModel)set.CreateModel(id,id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
    /// <summary>
    /// Create-or-refill lookup keyed by int; the cast fails with InvalidCastException if the key
    /// holds another model type.
    /// </summary>
    public static GangCarryGoodsModel FindElseCreateGangCarryGoodsModel(GangCarryGoodsModelSet set, int key, int cfgId)
    {
        GangCarryGoodsModel model = (GangCarryGoodsModel)set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGangCarryGoodsModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillGangCarryGoodsModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGangCarryGoodsModelSet.
    /// </summary>
    public static GangCarryGoodsModel FindElseCreateGangCarryGoodsModel(int key, int cfgId)
    {
        return FindElseCreateGangCarryGoodsModel(gGangCarryGoodsModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GangCarryServergoodsModel
	/// <summary>
	/// Preloads server goods models; rows whose id is already in the set are skipped, so a second
	/// call adds nothing new unless the sheet has changed.
	/// </summary>
	public static void FillAllGangCarryServergoodsModel(GangCarryServergoodsModelSet set)
	{
		GangCarryServergoodsModelCSVCfgLoader loader = CfgService.gGangCarryServergoodsModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			GangCarryServergoodsModel model =  (GangCarryServergoodsModel)set.GetModel(id);
			if (null == model)
			{
				model = (GangCarryServergoodsModel)set.CreateModel(id,id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
    /// <summary>
    /// Create-or-refill lookup; the data always comes from cfgId, never from key.
    /// </summary>
    public static GangCarryServergoodsModel FindElseCreateGangCarryServergoodsModel(GangCarryServergoodsModelSet set, int key, int cfgId)
    {
        GangCarryServergoodsModel model = (GangCarryServergoodsModel)set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGangCarryServergoodsModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillGangCarryServergoodsModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGangCarryServergoodsModelSet.
    /// </summary>
    public static GangCarryServergoodsModel FindElseCreateGangCarryServergoodsModel(int key, int cfgId)
    {
        return FindElseCreateGangCarryServergoodsModel(gGangCarryServergoodsModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GangCheckMemberModel

    /// <summary>
    /// String-keyed create-or-refill lookup for member check entries.
    /// </summary>
    public static GangCheckMemberModel FindElseCreateGangCheckMemberModel(GangCheckMemberModelSet set, string key, int cfgId)
    {
        GangCheckMemberModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGangCheckMemberModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillGangCheckMemberModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGangCheckMemberModelSet.
    /// </summary>
    public static GangCheckMemberModel FindElseCreateGangCheckMemberModel(string key, int cfgId)
    {
        return FindElseCreateGangCheckMemberModel(gGangCheckMemberModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GangDonateEventModel
	/// <summary>
	/// Preloads donate event models for rows with a non-negative id that the set lacks.
	/// </summary>
	public static void FillAllGangDonateEventModel(GangDonateEventModelSet set)
	{
		GangDonateEventModelCSVCfgLoader loader = CfgService.gGangDonateEventModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			GangDonateEventModel model =  (GangDonateEventModel)set.GetModel(id);
			if (null == model)
			{
				model = (GangDonateEventModel)set.CreateModel(id,id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
    /// <summary>
    /// Create-or-refill lookup; a matching cfgId returns the stored model without touching it.
    /// </summary>
    public static GangDonateEventModel FindElseCreateGangDonateEventModel(GangDonateEventModelSet set, int key, int cfgId)
    {
        GangDonateEventModel model = (GangDonateEventModel)set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGangDonateEventModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillGangDonateEventModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGangDonateEventModelSet.
    /// </summary>
    public static GangDonateEventModel FindElseCreateGangDonateEventModel(int key, int cfgId)
    {
        return FindElseCreateGangDonateEventModel(gGangDonateEventModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GoblinAdventureModel

    /// <summary>
    /// String-keyed create-or-refill lookup for adventure models.
    /// </summary>
    public static GoblinAdventureModel FindElseCreateGoblinAdventureModel(GoblinAdventureModelSet set, string key, int cfgId)
    {
        GoblinAdventureModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGoblinAdventureModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillGoblinAdventureModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGoblinAdventureModelSet.
    /// </summary>
    public static GoblinAdventureModel FindElseCreateGoblinAdventureModel(string key, int cfgId)
    {
        return FindElseCreateGoblinAdventureModel(gGoblinAdventureModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GoblinEntityModel

    /// <summary>
    /// String-keyed create-or-refill lookup for entity models.
    /// </summary>
    public static GoblinEntityModel FindElseCreateGoblinEntityModel(GoblinEntityModelSet set, string key, int cfgId)
    {
        GoblinEntityModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGoblinEntityModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillGoblinEntityModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGoblinEntityModelSet.
    /// </summary>
    public static GoblinEntityModel FindElseCreateGoblinEntityModel(string key, int cfgId)
    {
        return FindElseCreateGoblinEntityModel(gGoblinEntityModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GoblinItemModel

    /// <summary>
    /// String-keyed create-or-refill lookup for item models. This set is separate from the
    /// int-keyed static item set below.
    /// </summary>
    public static GoblinItemModel FindElseCreateGoblinItemModel(GoblinItemModelSet set, string key, int cfgId)
    {
        GoblinItemModel model = set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGoblinItemModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillGoblinItemModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGoblinItemModelSet.
    /// </summary>
    public static GoblinItemModel FindElseCreateGoblinItemModel(string key, int cfgId)
    {
        return FindElseCreateGoblinItemModel(gGoblinItemModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GoblinItemStaticModel
	/// <summary>
	/// Preloads static item models from the sheet, keyed and configured by row id.
	/// </summary>
	public static void FillAllGoblinItemStaticModel(GoblinItemStaticModelSet set)
	{
		GoblinItemStaticModelCSVCfgLoader loader = CfgService.gGoblinItemStaticModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			GoblinItemStaticModel model =  (GoblinItemStaticModel)set.GetModel(id);
			if (null == model)
			{
				model = (GoblinItemStaticModel)set.CreateModel(id,id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
    /// <summary>
    /// Int-keyed create-or-refill lookup for static items.
    /// </summary>
    public static GoblinItemStaticModel FindElseCreateGoblinItemStaticModel(GoblinItemStaticModelSet set, int key, int cfgId)
    {
        GoblinItemStaticModel model = (GoblinItemStaticModel)set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGoblinItemStaticModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillGoblinItemStaticModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGoblinItemStaticModelSet.
    /// </summary>
    public static GoblinItemStaticModel FindElseCreateGoblinItemStaticModel(int key, int cfgId)
    {
        return FindElseCreateGoblinItemStaticModel(gGoblinItemStaticModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 GoblinLotModel
	/// <summary>
	/// Preload walk where CreateModel takes only the id. Models already in the set are not
	/// refilled.
	/// </summary>
	public static void FillAllGoblinLotModel(GoblinLotModelSet set)
	{
		GoblinLotModelCSVCfgLoader loader = CfgService.gGoblinLotModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			int id = loader.sheet.FindEntryId(i);
			if (id < 0) continue;
			GoblinLotModel model =  (GoblinLotModel)set.GetModel(id);
			if (null == model)
			{
				model = (GoblinLotModel)set.CreateModel(id);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}
	/// <summary>
	/// Appends one model per row with no id check; repeated calls duplicate entries in the list.
	/// </summary>
	public static void FillAllGoblinLotModelByList(List<GoblinLotModel> set)
	{
		GoblinLotModelCSVCfgLoader loader = CfgService.gGoblinLotModelCSVCfgLoader;
		for (int i = 0, max = loader.sheet.entryCount; i < max; ++i)
		{
			GoblinLotModel model = new GoblinLotModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}
    /// <summary>
    /// Fills only on creation; a later call with a different cfgId returns the model still holding
    /// its first config's data.
    /// </summary>
    public static GoblinLotModel FindElseCreateGoblinLotModel(GoblinLotModelSet set, int key, int cfgId)
    {
        GoblinLotModel model = (GoblinLotModel)set.GetModel(key);
        if (null == model)
        {
            model = (GoblinLotModel)set.CreateModel(key);
            CfgService.FillGoblinLotModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Routes to the global gGoblinLotModelSet.
    /// </summary>
    public static GoblinLotModel FindElseCreateGoblinLotModel(int key, int cfgId)
    {
        return FindElseCreateGoblinLotModel(gGoblinLotModelSet, key, cfgId);
    }
    #endregion


	#region 动态创建数据模型 InputModel

    /// <summary>
    /// The caller passes the set explicitly. An absent key is created with key and cfgId and
    /// filled; a present model whose cfgId differs is refilled in place.
    /// </summary>
    public static InputModel FindElseCreateInputModel(InputModelSet set, int key, int cfgId)
    {
        InputModel model = (InputModel)set.GetModel(key);
        if (null == model)
        {
            model = set.CreateModel(key, cfgId);
            CfgService.FillInputModel(model, cfgId);
        }
        else if (model.cfgId != cfgId)
        {
            CfgService.FillInputModel(model, cfgId);
        }
        return model;
    }

    #endregion

}
