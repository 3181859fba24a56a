public partial class SetService : Singleton<SetService>
{
	public static MagicalModel FindElseCreateMagicalModel(MagicalModelSet set, int key, int cfgId) {
		MagicalModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillMagicalModel(model, cfgId);
		} else if (model.cfgId != cfgId) {
			CfgService.FillMagicalModel(model, cfgId);
		}
		return model;
	}
	
	public static MagicalModel FindElseCreateMagicalModel(int key, int cfgId) {
		return FindElseCreateMagicalModel(gMagicalModelSet, key, cfgId);
	}

	/// <summary>
	/// Loads every usable row of the map base sheet into set, keyed by the row's id, with cfgId
	/// also set to that id. A row whose model is already in set is left as it is. A second call
	/// therefore adds nothing and does not refresh models that have since been filled from another
	/// row.
	/// </summary>
	public static void FillAllMapModelBase(MapModelBaseSet set)
	{
		MapModelBaseCSVCfgLoader loader = CfgService.gMapModelBaseCSVCfgLoader;
		// i is the row's position in the sheet, and FindEntryId turns it into the row's id. For
		// example, with three rows whose ids are 10, -1 and 12, models 10 and 12 are created and
		// the middle row is skipped by the negative-id check.
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MapModelBase model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId, entryId);
				// The fill reads row i by position, so the row does not have to be looked up again
				// by its id.
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Returns the model stored under key, creating it if it is missing. A found model whose cfgId
	/// differs from the one asked for is filled again in place from the requested row. For example,
	/// if key 3 holds cfgId 40, a call with cfgId 41 returns the same object filled from row 41.
	/// </summary>
	public static MapModelBase FindElseCreateMapModelBase(MapModelBaseSet set, int key, int cfgId) {
		MapModelBase model = set.GetModel(key);
		// On a miss the set is given both key and cfgId, so later calls can compare against the
		// stored cfgId.
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillMapModelBase(model, cfgId);
		} else if (model.cfgId != cfgId) {
			CfgService.FillMapModelBase(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Same lookup and refill rule as the overload above, run against the shared gMapModelBaseSet.
	/// </summary>
	public static MapModelBase FindElseCreateMapModelBase(int key, int cfgId) {
		return FindElseCreateMapModelBase(gMapModelBaseSet, key, cfgId);
	}

	/// <summary>
	/// Same loading loop as FillAllMapModelBase, skipping negative ids and existing models, except
	/// that the set creates each model from the key alone.
	/// </summary>
	public static void FillAllMapTransferModel(MapTransferModelSet set)
	{
		MapTransferModelCSVCfgLoader loader = CfgService.gMapTransferModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MapTransferModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends one new model per sheet row, in sheet order, to the caller's list. No row id is
	/// read, so rows that the set-based loader skips are still added here. The list is not checked
	/// for existing entries, so calling twice on a list that starts empty leaves it twice the
	/// sheet's row count long.
	/// </summary>
	public static void FillAllMapTransferModelByList(System.Collections.Generic.List<MapTransferModel> set)
	{
		MapTransferModelCSVCfgLoader loader = CfgService.gMapTransferModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MapTransferModel model = new MapTransferModel();
			// The model is added before it is filled, so if the fill throws, the list keeps a
			// partly filled entry.
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Returns the model stored under key, creating and filling it from cfgId only when it is
	/// missing. A found model is returned untouched even if cfgId names another row, because the
	/// cfgId argument is read only on a miss.
	/// </summary>
	public static MapTransferModel FindElseCreateMapTransferModel(MapTransferModelSet set, int key, int cfgId) {
		MapTransferModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMapTransferModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Runs the lookup above against the shared gMapTransferModelSet.
	/// </summary>
	public static MapTransferModel FindElseCreateMapTransferModel(int key, int cfgId) {
		return FindElseCreateMapTransferModel(gMapTransferModelSet, key, cfgId);
	}

	/// <summary>
	/// Adds each sheet row with a non-negative id to set, creating only the models that are not
	/// already present and filling each new one from its own row.
	/// </summary>
	public static void FillAllMarketAuctionCfgModel(MarketAuctionCfgModelSet set)
	{
		MarketAuctionCfgModelCSVCfgLoader loader = CfgService.gMarketAuctionCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MarketAuctionCfgModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends one model per row to the list with no id filter and no duplicate check, so each call
	/// grows the list by the sheet's row count.
	/// </summary>
	public static void FillAllMarketAuctionCfgModelByList(System.Collections.Generic.List<MarketAuctionCfgModel> set)
	{
		MarketAuctionCfgModelCSVCfgLoader loader = CfgService.gMarketAuctionCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MarketAuctionCfgModel model = new MarketAuctionCfgModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Creates and fills the model on a miss only. On a hit, cfgId is ignored and the stored model
	/// is returned as it is.
	/// </summary>
	public static MarketAuctionCfgModel FindElseCreateMarketAuctionCfgModel(MarketAuctionCfgModelSet set, int key, int cfgId) {
		MarketAuctionCfgModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMarketAuctionCfgModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMarketAuctionCfgModelSet as the set.
	/// </summary>
	public static MarketAuctionCfgModel FindElseCreateMarketAuctionCfgModel(int key, int cfgId) {
		return FindElseCreateMarketAuctionCfgModel(gMarketAuctionCfgModelSet, key, cfgId);
	}

	/// <summary>
	/// Loads the sheet into set like FillAllMapModelBase: each new model gets its row id as both
	/// key and cfgId, and models already present are not touched.
	/// </summary>
	public static void FillAllMarketAuctionItemTypeCfgModel(MarketAuctionItemTypeCfgModelSet set)
	{
		MarketAuctionItemTypeCfgModelCSVCfgLoader loader = CfgService.gMarketAuctionItemTypeCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MarketAuctionItemTypeCfgModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId, entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Same find-else-create rule as FindElseCreateMapModelBase: a missing model is created with
	/// key and cfgId and then filled, and a found model is filled again only when its stored cfgId
	/// differs from the argument.
	/// </summary>
	public static MarketAuctionItemTypeCfgModel FindElseCreateMarketAuctionItemTypeCfgModel(MarketAuctionItemTypeCfgModelSet set, int key, int cfgId) {
		MarketAuctionItemTypeCfgModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillMarketAuctionItemTypeCfgModel(model, cfgId);
		} else if (model.cfgId != cfgId) {
			CfgService.FillMarketAuctionItemTypeCfgModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMarketAuctionItemTypeCfgModelSet as the set.
	/// </summary>
	public static MarketAuctionItemTypeCfgModel FindElseCreateMarketAuctionItemTypeCfgModel(int key, int cfgId) {
		return FindElseCreateMarketAuctionItemTypeCfgModel(gMarketAuctionItemTypeCfgModelSet, key, cfgId);
	}

	/// <summary>
	/// Creates a model for each sheet row whose id is non-negative and not yet present in set,
	/// keyed by that id and filled from the row's position.
	/// </summary>
	public static void FillAllMarketEquipTypeCfgModel(MarketEquipTypeCfgModelSet set)
	{
		MarketEquipTypeCfgModelCSVCfgLoader loader = CfgService.gMarketEquipTypeCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MarketEquipTypeCfgModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends a model for every sheet row, including rows with negative ids, with no check against
	/// entries already in the list.
	/// </summary>
	public static void FillAllMarketEquipTypeCfgModelByList(System.Collections.Generic.List<MarketEquipTypeCfgModel> set)
	{
		MarketEquipTypeCfgModelCSVCfgLoader loader = CfgService.gMarketEquipTypeCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MarketEquipTypeCfgModel model = new MarketEquipTypeCfgModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Fills from cfgId only when key is missing; a model already stored under key comes back
	/// unchanged whatever cfgId is passed.
	/// </summary>
	public static MarketEquipTypeCfgModel FindElseCreateMarketEquipTypeCfgModel(MarketEquipTypeCfgModelSet set, int key, int cfgId) {
		MarketEquipTypeCfgModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMarketEquipTypeCfgModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMarketEquipTypeCfgModelSet as the set.
	/// </summary>
	public static MarketEquipTypeCfgModel FindElseCreateMarketEquipTypeCfgModel(int key, int cfgId) {
		return FindElseCreateMarketEquipTypeCfgModel(gMarketEquipTypeCfgModelSet, key, cfgId);
	}

	/// <summary>
	/// Same loading loop as the other key-only sets: negative ids are skipped and existing models
	/// keep their data.
	/// </summary>
	public static void FillAllMarketItemAuctionTypeCfgModel(MarketItemAuctionTypeCfgModelSet set)
	{
		MarketItemAuctionTypeCfgModelCSVCfgLoader loader = CfgService.gMarketItemAuctionTypeCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MarketItemAuctionTypeCfgModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends one model per row without filtering by id or checking for duplicates, so the list
	/// grows by the row count on each call.
	/// </summary>
	public static void FillAllMarketItemAuctionTypeCfgModelByList(System.Collections.Generic.List<MarketItemAuctionTypeCfgModel> set)
	{
		MarketItemAuctionTypeCfgModelCSVCfgLoader loader = CfgService.gMarketItemAuctionTypeCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MarketItemAuctionTypeCfgModel model = new MarketItemAuctionTypeCfgModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Creates and fills on a miss only; on a hit the cfgId argument has no effect.
	/// </summary>
	public static MarketItemAuctionTypeCfgModel FindElseCreateMarketItemAuctionTypeCfgModel(MarketItemAuctionTypeCfgModelSet set, int key, int cfgId) {
		MarketItemAuctionTypeCfgModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMarketItemAuctionTypeCfgModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMarketItemAuctionTypeCfgModelSet as the set.
	/// </summary>
	public static MarketItemAuctionTypeCfgModel FindElseCreateMarketItemAuctionTypeCfgModel(int key, int cfgId) {
		return FindElseCreateMarketItemAuctionTypeCfgModel(gMarketItemAuctionTypeCfgModelSet, key, cfgId);
	}

	/// <summary>
	/// Creates the models that are missing for the sheet's non-negative row ids. Rows whose ids are
	/// already in set are passed over, so their models keep their current contents.
	/// </summary>
	public static void FillAllMarketLvFilterCfgModel(MarketLvFilterCfgModelSet set)
	{
		MarketLvFilterCfgModelCSVCfgLoader loader = CfgService.gMarketLvFilterCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MarketLvFilterCfgModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Builds one model per row in sheet order and appends it. Rows are not filtered by id, and the
	/// list is not searched first.
	/// </summary>
	public static void FillAllMarketLvFilterCfgModelByList(System.Collections.Generic.List<MarketLvFilterCfgModel> set)
	{
		MarketLvFilterCfgModelCSVCfgLoader loader = CfgService.gMarketLvFilterCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MarketLvFilterCfgModel model = new MarketLvFilterCfgModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Returns the stored model if key is found, ignoring cfgId. Otherwise it creates the model
	/// under key and fills it from cfgId.
	/// </summary>
	public static MarketLvFilterCfgModel FindElseCreateMarketLvFilterCfgModel(MarketLvFilterCfgModelSet set, int key, int cfgId) {
		MarketLvFilterCfgModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMarketLvFilterCfgModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMarketLvFilterCfgModelSet as the set.
	/// </summary>
	public static MarketLvFilterCfgModel FindElseCreateMarketLvFilterCfgModel(int key, int cfgId) {
		return FindElseCreateMarketLvFilterCfgModel(gMarketLvFilterCfgModelSet, key, cfgId);
	}

	/// <summary>
	/// Creates a model for each row with a non-negative id that set does not yet hold, filling it
	/// from the row at that position.
	/// </summary>
	public static void FillAllMarketStallboothCfgModel(MarketStallboothCfgModelSet set)
	{
		MarketStallboothCfgModelCSVCfgLoader loader = CfgService.gMarketStallboothCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MarketStallboothCfgModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends every row, including any with a negative id, as a new model, so repeated calls leave
	/// duplicates in the list.
	/// </summary>
	public static void FillAllMarketStallboothCfgModelByList(System.Collections.Generic.List<MarketStallboothCfgModel> set)
	{
		MarketStallboothCfgModelCSVCfgLoader loader = CfgService.gMarketStallboothCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MarketStallboothCfgModel model = new MarketStallboothCfgModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Fills only newly created models; a hit is returned as it is, even when its data came from a
	/// different cfgId.
	/// </summary>
	public static MarketStallboothCfgModel FindElseCreateMarketStallboothCfgModel(MarketStallboothCfgModelSet set, int key, int cfgId) {
		MarketStallboothCfgModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMarketStallboothCfgModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMarketStallboothCfgModelSet as the set.
	/// </summary>
	public static MarketStallboothCfgModel FindElseCreateMarketStallboothCfgModel(int key, int cfgId) {
		return FindElseCreateMarketStallboothCfgModel(gMarketStallboothCfgModelSet, key, cfgId);
	}

	/// <summary>
	/// Same loading loop: rows with negative ids are skipped, existing models are kept, and new
	/// models are keyed by row id.
	/// </summary>
	public static void FillAllMarketStallCfgModel(MarketStallCfgModelSet set)
	{
		MarketStallCfgModelCSVCfgLoader loader = CfgService.gMarketStallCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MarketStallCfgModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends one new model per sheet row with no id filter and no duplicate check.
	/// </summary>
	public static void FillAllMarketStallCfgModelByList(System.Collections.Generic.List<MarketStallCfgModel> set)
	{
		MarketStallCfgModelCSVCfgLoader loader = CfgService.gMarketStallCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MarketStallCfgModel model = new MarketStallCfgModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Creates and fills on a miss only; cfgId is not compared on a hit.
	/// </summary>
	public static MarketStallCfgModel FindElseCreateMarketStallCfgModel(MarketStallCfgModelSet set, int key, int cfgId) {
		MarketStallCfgModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMarketStallCfgModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMarketStallCfgModelSet as the set.
	/// </summary>
	public static MarketStallCfgModel FindElseCreateMarketStallCfgModel(int key, int cfgId) {
		return FindElseCreateMarketStallCfgModel(gMarketStallCfgModelSet, key, cfgId);
	}

	/// <summary>
	/// Loads each non-negative row id that set does not yet hold, passing that id as both key and
	/// cfgId, as FillAllMapModelBase does.
	/// </summary>
	public static void FillAllMarketStallItemTypeCfgModel(MarketStallItemTypeCfgModelSet set)
	{
		MarketStallItemTypeCfgModelCSVCfgLoader loader = CfgService.gMarketStallItemTypeCfgModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MarketStallItemTypeCfgModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId, entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// A missing model is created with key and cfgId and then filled. A found model is filled again
	/// in place only when its cfgId differs, so a matching call costs no fill at all.
	/// </summary>
	public static MarketStallItemTypeCfgModel FindElseCreateMarketStallItemTypeCfgModel(MarketStallItemTypeCfgModelSet set, int key, int cfgId) {
		MarketStallItemTypeCfgModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillMarketStallItemTypeCfgModel(model, cfgId);
		} else if (model.cfgId != cfgId) {
			CfgService.FillMarketStallItemTypeCfgModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMarketStallItemTypeCfgModelSet as the set.
	/// </summary>
	public static MarketStallItemTypeCfgModel FindElseCreateMarketStallItemTypeCfgModel(int key, int cfgId) {
		return FindElseCreateMarketStallItemTypeCfgModel(gMarketStallItemTypeCfgModelSet, key, cfgId);
	}

	/// <summary>
	/// Creates the missing models for non-negative row ids; rows already represented in set are
	/// skipped without being refilled.
	/// </summary>
	public static void FillAllMarriageRankModel(MarriageRankModelSet set)
	{
		MarriageRankModelCSVCfgLoader loader = CfgService.gMarriageRankModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MarriageRankModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends a model for every row in sheet order. The list is not cleared or searched, so
	/// calling twice repeats every row.
	/// </summary>
	public static void FillAllMarriageRankModelByList(System.Collections.Generic.List<MarriageRankModel> set)
	{
		MarriageRankModelCSVCfgLoader loader = CfgService.gMarriageRankModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MarriageRankModel model = new MarriageRankModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Fills only when the key is new; a hit ignores cfgId and returns the stored model.
	/// </summary>
	public static MarriageRankModel FindElseCreateMarriageRankModel(MarriageRankModelSet set, int key, int cfgId) {
		MarriageRankModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMarriageRankModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMarriageRankModelSet as the set.
	/// </summary>
	public static MarriageRankModel FindElseCreateMarriageRankModel(int key, int cfgId) {
		return FindElseCreateMarriageRankModel(gMarriageRankModelSet, key, cfgId);
	}

	/// <summary>
	/// Same loading loop as the other key-only sets: rows with negative ids are skipped and models
	/// already in set keep their data.
	/// </summary>
	public static void FillAllMasterTaskRewardModel(MasterTaskRewardModelSet set)
	{
		MasterTaskRewardModelCSVCfgLoader loader = CfgService.gMasterTaskRewardModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MasterTaskRewardModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends one model per row with no id filter and no duplicate check.
	/// </summary>
	public static void FillAllMasterTaskRewardModelByList(System.Collections.Generic.List<MasterTaskRewardModel> set)
	{
		MasterTaskRewardModelCSVCfgLoader loader = CfgService.gMasterTaskRewardModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MasterTaskRewardModel model = new MasterTaskRewardModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Creates and fills on a miss only; a found model is returned without reading cfgId.
	/// </summary>
	public static MasterTaskRewardModel FindElseCreateMasterTaskRewardModel(MasterTaskRewardModelSet set, int key, int cfgId) {
		MasterTaskRewardModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMasterTaskRewardModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMasterTaskRewardModelSet as the set.
	/// </summary>
	public static MasterTaskRewardModel FindElseCreateMasterTaskRewardModel(int key, int cfgId) {
		return FindElseCreateMasterTaskRewardModel(gMasterTaskRewardModelSet, key, cfgId);
	}

	/// <summary>
	/// Loads each unseen non-negative row id with key and cfgId both set to that id; existing
	/// models are left alone.
	/// </summary>
	public static void FillAllMaterialModel(MaterialModelSet set)
	{
		MaterialModelCSVCfgLoader loader = CfgService.gMaterialModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MaterialModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId, entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Creates and fills on a miss. On a hit, the stored cfgId is compared with the argument and
	/// the model is refilled in place only if they differ.
	/// </summary>
	public static MaterialModel FindElseCreateMaterialModel(MaterialModelSet set, int key, int cfgId) {
		MaterialModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillMaterialModel(model, cfgId);
		} else if (model.cfgId != cfgId) {
			CfgService.FillMaterialModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMaterialModelSet as the set.
	/// </summary>
	public static MaterialModel FindElseCreateMaterialModel(int key, int cfgId) {
		return FindElseCreateMaterialModel(gMaterialModelSet, key, cfgId);
	}

	/// <summary>
	/// Same loading loop: each new model's key and cfgId are both the row id, and rows with
	/// negative ids are skipped.
	/// </summary>
	public static void FillAllMissionClassifyDef(MissionClassifyDefSet set)
	{
		MissionClassifyDefCSVCfgLoader loader = CfgService.gMissionClassifyDefCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MissionClassifyDef model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId, entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Same rule as FindElseCreateMaterialModel: a missing model is created and filled, and a found
	/// one is refilled only when its cfgId differs.
	/// </summary>
	public static MissionClassifyDef FindElseCreateMissionClassifyDef(MissionClassifyDefSet set, int key, int cfgId) {
		MissionClassifyDef model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillMissionClassifyDef(model, cfgId);
		} else if (model.cfgId != cfgId) {
			CfgService.FillMissionClassifyDef(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMissionClassifyDefSet as the set.
	/// </summary>
	public static MissionClassifyDef FindElseCreateMissionClassifyDef(int key, int cfgId) {
		return FindElseCreateMissionClassifyDef(gMissionClassifyDefSet, key, cfgId);
	}

	/// <summary>
	/// Creates a model per unseen non-negative row id, keyed by the id alone, and fills it from the
	/// row's position.
	/// </summary>
	public static void FillAllMountFateModel(MountFateModelSet set)
	{
		MountFateModelCSVCfgLoader loader = CfgService.gMountFateModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MountFateModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends every row as a new model, so the list grows by the sheet's row count on each call.
	/// </summary>
	public static void FillAllMountFateModelByList(System.Collections.Generic.List<MountFateModel> set)
	{
		MountFateModelCSVCfgLoader loader = CfgService.gMountFateModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MountFateModel model = new MountFateModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Fills from cfgId only on a miss; on a hit cfgId has no effect.
	/// </summary>
	public static MountFateModel FindElseCreateMountFateModel(MountFateModelSet set, int key, int cfgId) {
		MountFateModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMountFateModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMountFateModelSet as the set.
	/// </summary>
	public static MountFateModel FindElseCreateMountFateModel(int key, int cfgId) {
		return FindElseCreateMountFateModel(gMountFateModelSet, key, cfgId);
	}

	/// <summary>
	/// Same loading loop: negative ids are skipped and models already in set are not refreshed.
	/// </summary>
	public static void FillAllMountLevelModel(MountLevelModelSet set)
	{
		MountLevelModelCSVCfgLoader loader = CfgService.gMountLevelModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MountLevelModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends one model per row with no id filter and no check against what the list already
	/// holds.
	/// </summary>
	public static void FillAllMountLevelModelByList(System.Collections.Generic.List<MountLevelModel> set)
	{
		MountLevelModelCSVCfgLoader loader = CfgService.gMountLevelModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MountLevelModel model = new MountLevelModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Creates and fills on a miss only; a found model is returned as it is, whatever cfgId is
	/// passed.
	/// </summary>
	public static MountLevelModel FindElseCreateMountLevelModel(MountLevelModelSet set, int key, int cfgId) {
		MountLevelModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMountLevelModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMountLevelModelSet as the set.
	/// </summary>
	public static MountLevelModel FindElseCreateMountLevelModel(int key, int cfgId) {
		return FindElseCreateMountLevelModel(gMountLevelModelSet, key, cfgId);
	}

	/// <summary>
	/// Loads each unseen non-negative row id, giving the new model that id as both key and cfgId.
	/// </summary>
	public static void FillAllMountMountFateModel(MountMountFateModelSet set)
	{
		MountMountFateModelCSVCfgLoader loader = CfgService.gMountMountFateModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MountMountFateModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId, entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Creates and fills on a miss. A found model is filled again in place when its stored cfgId
	/// differs from the argument, and returned without a fill when they match.
	/// </summary>
	public static MountMountFateModel FindElseCreateMountMountFateModel(MountMountFateModelSet set, int key, int cfgId) {
		MountMountFateModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillMountMountFateModel(model, cfgId);
		} else if (model.cfgId != cfgId) {
			CfgService.FillMountMountFateModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMountMountFateModelSet as the set.
	/// </summary>
	public static MountMountFateModel FindElseCreateMountMountFateModel(int key, int cfgId) {
		return FindElseCreateMountMountFateModel(gMountMountFateModelSet, key, cfgId);
	}

	/// <summary>
	/// Creates the missing models for non-negative row ids; rows already held in set are skipped.
	/// </summary>
	public static void FillAllMountRankModel(MountRankModelSet set)
	{
		MountRankModelCSVCfgLoader loader = CfgService.gMountRankModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			MountRankModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends a model for every row in sheet order, with no filtering by id and no duplicate
	/// check.
	/// </summary>
	public static void FillAllMountRankModelByList(System.Collections.Generic.List<MountRankModel> set)
	{
		MountRankModelCSVCfgLoader loader = CfgService.gMountRankModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			MountRankModel model = new MountRankModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Fills only newly created models; cfgId is ignored when key is already present.
	/// </summary>
	public static MountRankModel FindElseCreateMountRankModel(MountRankModelSet set, int key, int cfgId) {
		MountRankModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillMountRankModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gMountRankModelSet as the set.
	/// </summary>
	public static MountRankModel FindElseCreateMountRankModel(int key, int cfgId) {
		return FindElseCreateMountRankModel(gMountRankModelSet, key, cfgId);
	}

	/// <summary>
	/// Unlike the other loaders, this one reads no row id and does not check set for existing
	/// models. It asks set for one new model per row and fills it from that row, so rows with a
	/// negative id are loaded too.
	/// </summary>
	public static void FillAllNameFlagDef(NameFlagDefSet set)
	{
		NameFlagDefCSVCfgLoader loader = CfgService.gNameFlagDefCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			NameFlagDef model = set.CreateModel();
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Appends one model per row to the caller's list. It gives the same row count as the set-based
	/// loader above, but the models go into a list the caller owns.
	/// </summary>
	public static void FillAllNameFlagDefByList(System.Collections.Generic.List<NameFlagDef> set)
	{
		NameFlagDefCSVCfgLoader loader = CfgService.gNameFlagDefCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			NameFlagDef model = new NameFlagDef();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Loads each unseen non-negative row id with key and cfgId both equal to that id; models
	/// already present keep their contents.
	/// </summary>
	public static void FillAllNPCCmdModel(NPCCmdModelSet set)
	{
		NPCCmdModelCSVCfgLoader loader = CfgService.gNPCCmdModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			NPCCmdModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId, entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// A missing model is created with key and cfgId and then filled. A found model is refilled in
	/// place only when its cfgId differs from the argument.
	/// </summary>
	public static NPCCmdModel FindElseCreateNPCCmdModel(NPCCmdModelSet set, int key, int cfgId) {
		NPCCmdModel model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key, cfgId);
			CfgService.FillNPCCmdModel(model, cfgId);
		} else if (model.cfgId != cfgId) {
			CfgService.FillNPCCmdModel(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gNPCCmdModelSet as the set.
	/// </summary>
	public static NPCCmdModel FindElseCreateNPCCmdModel(int key, int cfgId) {
		return FindElseCreateNPCCmdModel(gNPCCmdModelSet, key, cfgId);
	}

	/// <summary>
	/// Same loading loop: rows with negative ids are skipped, and models are created for missing
	/// ids only, keyed by the id alone.
	/// </summary>
	public static void FillAllObjectBuffCfg(ObjectBuffCfgSet set)
	{
		ObjectBuffCfgCSVCfgLoader loader = CfgService.gObjectBuffCfgCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			ObjectBuffCfg model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends every row as a new model, so each call adds the sheet's full row count to the list.
	/// </summary>
	public static void FillAllObjectBuffCfgByList(System.Collections.Generic.List<ObjectBuffCfg> set)
	{
		ObjectBuffCfgCSVCfgLoader loader = CfgService.gObjectBuffCfgCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			ObjectBuffCfg model = new ObjectBuffCfg();
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Creates and fills on a miss only; a found model is returned without regard to cfgId.
	/// </summary>
	public static ObjectBuffCfg FindElseCreateObjectBuffCfg(ObjectBuffCfgSet set, int key, int cfgId) {
		ObjectBuffCfg model = set.GetModel(key);
		if (model == null) {
			model = set.CreateModel(key);
			CfgService.FillObjectBuffCfg(model, cfgId);
		}
		return model;
	}
	
	/// <summary>
	/// Uses the shared gObjectBuffCfgSet as the set.
	/// </summary>
	public static ObjectBuffCfg FindElseCreateObjectBuffCfg(int key, int cfgId) {
		return FindElseCreateObjectBuffCfg(gObjectBuffCfgSet, key, cfgId);
	}

	/// <summary>
	/// Creates the missing models for non-negative row ids, keyed by the id alone, and fills each
	/// new one from its row position; models already in set are left unchanged.
	/// </summary>
	public static void FillAllPackageAutoDecomposeModel(PackageAutoDecomposeModelSet set)
	{
		PackageAutoDecomposeModelCSVCfgLoader loader = CfgService.gPackageAutoDecomposeModelCSVCfgLoader;
		for (int i = 0, n = loader.sheet.entryCount; i < n;++i)
		{
			int entryId = loader.sheet.FindEntryId(i);
			if (entryId < 0)
			{
				continue;
			}

			PackageAutoDecomposeModel model = set.GetModel(entryId);
			if (model == null) {
				model = set.CreateModel(entryId);
				loader.FillModelByEntryIndex(model, i);
			}
		}
	}

}
