public partial class SetService : Singleton<SetService> {
	//PlayerBattlefieldModelSet的方法
	public static void FillAllPlayerBattlefieldModel(PlayerBattlefieldModelSet set)
	{
		PlayerBattlefieldModelCSVCfgLoader cfgloader = CfgService.gPlayerBattlefieldModelCSVCfgLoader;
		// imax caches the row count once before looping; an empty sheet (entryCount 0) leaves the
		// set exactly as it was.
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			// Rows whose FindEntryId result is negative are skipped, so this loop never creates a
			// model under a negative key.
			if(ID < 0) continue;
			PlayerBattlefieldModel model = set.GetModel(ID);
			// Only IDs not yet in the set get a model; an existing model keeps its current values,
			// so a second call over the same sheet creates and overwrites nothing.
			if(model == null)
			{
				// The config ID serves as both key and cfgId: row ID 1001 becomes a model with key
				// 1001 and cfgId 1001.
				model = set.CreateModel(ID,ID);
				// Filled from row index i rather than looked up again by ID; i is the row that
				// produced ID.
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Returns the model under key, creating it if absent. If one exists but its cfgId differs from
	/// the requested one, it is refilled from the new config row, so the key stays fixed while the
	/// config data it carries can change.
	/// </summary>
	public static PlayerBattlefieldModel FindElseCreatePlayerBattlefieldModel(PlayerBattlefieldModelSet set, int key, int cfgId)
	{
		PlayerBattlefieldModel model = set.GetModel(key);
		if(model == null) {
			// A new model receives both key and cfgId, and its config fields are then filled from
			// row cfgId.
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerBattlefieldModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerBattlefieldModel(model,cfgId);
		}
		return model;
	}
	/// <summary>
	/// Overload bound to the shared gPlayerBattlefieldModelSet; to work on another set, pass it to
	/// the overload above.
	/// </summary>
	public static PlayerBattlefieldModel FindElseCreatePlayerBattlefieldModel(int key, int cfgId)
	{
		return FindElseCreatePlayerBattlefieldModel(gPlayerBattlefieldModelSet,key,cfgId);
	}

	//PlayerBuffModelSet的方法
	public static void FillAllPlayerBuffModel(PlayerBuffModelSet set)
	{
		PlayerBuffModelCSVCfgLoader cfgloader = CfgService.gPlayerBuffModelCSVCfgLoader;
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			// Same ID-keyed fill as the battlefield set: negative IDs are skipped and existing
			// buff models are left unchanged.
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			PlayerBuffModel model = set.GetModel(ID);
			if(model == null)
			{
				// The row's ID is used for both the key and the cfgId.
				model = set.CreateModel(ID,ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Finds or creates the buff model under key. A cfgId mismatch on an existing model triggers a
	/// refill, and an equal cfgId returns it as is.
	/// </summary>
	public static PlayerBuffModel FindElseCreatePlayerBuffModel(PlayerBuffModelSet set, int key, int cfgId)
	{
		PlayerBuffModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerBuffModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerBuffModel(model,cfgId);
		}
		return model;
	}
	public static PlayerBuffModel FindElseCreatePlayerBuffModel(int key, int cfgId)
	{
		// Uses the shared gPlayerBuffModelSet.
		return FindElseCreatePlayerBuffModel(gPlayerBuffModelSet,key,cfgId);
	}

	//PlayerDropModelSet的方法
	public static void FillAllPlayerDropModel(PlayerDropModelSet set)
	{
		PlayerDropModelCSVCfgLoader cfgloader = CfgService.gPlayerDropModelCSVCfgLoader;
		// Unlike the ID-keyed fills, this one has no existence check: every row creates a new
		// model on every call. With 3 rows, calling it twice leaves 6 models.
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			// CreateModel takes no key here; the model is filled only through its row index.
			PlayerDropModel model = set.CreateModel();
			cfgloader.FillModelByEntryIndex(model,i);
		}
	}
	/// <summary>
	/// Builds plain PlayerDropModel objects into a caller-owned list instead of a set. One model
	/// per row is appended in row order, so with an empty list, list index i matches sheet row i.
	/// </summary>
	public static void FillAllPlayerDropModelByList(System.Collections.Generic.List<PlayerDropModel> set)
	{
		PlayerDropModelCSVCfgLoader cfgloader = CfgService.gPlayerDropModelCSVCfgLoader;
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			PlayerDropModel model = new PlayerDropModel();
			// The model is appended before it is filled, so the list grows by one per row
			// regardless of the row's contents.
			set.Add(model);
			cfgloader.FillModelByEntryIndex(model,i);
		}
	}
	/// <summary>
	/// String-keyed variant that fills only on creation. An existing model is returned as is even
	/// when cfgId differs, unlike the refill-on-mismatch methods in this class.
	/// </summary>
	public static PlayerDropModel FindElseCreatePlayerDropModel(PlayerDropModelSet set, string key,int cfgId)
	{
		PlayerDropModel model = set.GetModel(key);
		if(model == null) {
			// CreateModel receives only the key; cfgId is used just for the fill that follows.
			model = set.CreateModel(key);
			CfgService.FillPlayerDropModel(model,cfgId);
		}
		return model;
	}
	public static PlayerDropModel FindElseCreatePlayerDropModel(string key,int cfgId)
	{
		// Uses the shared gPlayerDropModelSet.
		return FindElseCreatePlayerDropModel(gPlayerDropModelSet,key,cfgId);
	}

	//PlayerEquipmentModelSet的方法
	public static PlayerEquipmentModel FindElseCreatePlayerEquipmentModel(PlayerEquipmentModelSet set, string key, int cfgId)
	{
		// Equipment models are keyed by string, so there is no FillAll pass over the sheet; models
		// exist only once requested through here.
		PlayerEquipmentModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerEquipmentModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerEquipmentModel(model,cfgId);
		}
		return model;
	}
	public static PlayerEquipmentModel FindElseCreatePlayerEquipmentModel(string key, int cfgId)
	{
		return FindElseCreatePlayerEquipmentModel(gPlayerEquipmentModelSet,key,cfgId);
	}

	//PlayerGangApplyMemberModelSet的方法
	public static PlayerGangApplyMemberModel FindElseCreatePlayerGangApplyMemberModel(PlayerGangApplyMemberModelSet set, string key, int cfgId = 0)
	{
		PlayerGangApplyMemberModel model = set.GetModel(key);
		if(model == null) {
			// The new model gets the key and the cfgId, including the default 0 when none was
			// passed.
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerGangApplyMemberModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerGangApplyMemberModel(model,cfgId);
		}
		return model;
	}
	/// <summary>
	/// Same default of 0 applies through the shared gPlayerGangApplyMemberModelSet.
	/// </summary>
	public static PlayerGangApplyMemberModel FindElseCreatePlayerGangApplyMemberModel(string key, int cfgId = 0)
	{
		return FindElseCreatePlayerGangApplyMemberModel(gPlayerGangApplyMemberModelSet,key,cfgId);
	}

	//PlayerGangBuildModelSet的方法
	public static void FillAllPlayerGangBuildModel(PlayerGangBuildModelSet set)
	{
		PlayerGangBuildModelCSVCfgLoader cfgloader = CfgService.gPlayerGangBuildModelCSVCfgLoader;
		// Sheet-driven fill for gang build models. Each non-negative row ID absent from the set
		// becomes a model keyed and configured by that ID.
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			PlayerGangBuildModel model = set.GetModel(ID);
			if(model == null)
			{
				// Key and cfgId are both the row ID.
				model = set.CreateModel(ID,ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Int-keyed find-or-create. A cfgId different from the stored one refills the model, and a
	/// matching one returns it unchanged.
	/// </summary>
	public static PlayerGangBuildModel FindElseCreatePlayerGangBuildModel(PlayerGangBuildModelSet set, int key, int cfgId)
	{
		PlayerGangBuildModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerGangBuildModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerGangBuildModel(model,cfgId);
		}
		return model;
	}
	public static PlayerGangBuildModel FindElseCreatePlayerGangBuildModel(int key, int cfgId)
	{
		return FindElseCreatePlayerGangBuildModel(gPlayerGangBuildModelSet,key,cfgId);
	}

	//PlayerGangEventModelSet的方法
	public static PlayerGangEventModel FindElseCreatePlayerGangEventModel(PlayerGangEventModelSet set, string key, int cfgId = 0)
	{
		PlayerGangEventModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerGangEventModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerGangEventModel(model,cfgId);
		}
		return model;
	}
	public static PlayerGangEventModel FindElseCreatePlayerGangEventModel(string key, int cfgId = 0)
	{
		return FindElseCreatePlayerGangEventModel(gPlayerGangEventModelSet,key,cfgId);
	}

	//PlayerGangMemberModelSet的方法
	public static PlayerGangMemberModel FindElseCreatePlayerGangMemberModel(PlayerGangMemberModelSet set, string key, int cfgId = 0)
	{
		PlayerGangMemberModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerGangMemberModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerGangMemberModel(model,cfgId);
		}
		return model;
	}
	public static PlayerGangMemberModel FindElseCreatePlayerGangMemberModel(string key, int cfgId = 0)
	{
		return FindElseCreatePlayerGangMemberModel(gPlayerGangMemberModelSet,key,cfgId);
	}

	//PlayerGangModelSet的方法
	public static PlayerGangModel FindElseCreatePlayerGangModel(PlayerGangModelSet set, string key, int cfgId = 0)
	{
		PlayerGangModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerGangModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerGangModel(model,cfgId);
		}
		return model;
	}
	public static PlayerGangModel FindElseCreatePlayerGangModel(string key, int cfgId = 0)
	{
		return FindElseCreatePlayerGangModel(gPlayerGangModelSet,key,cfgId);
	}

	//PlayerGangServenDragonRivalListModelSet的方法
	public static PlayerGangServenDragonRivalListModel FindElseCreatePlayerGangServenDragonRivalListModel(PlayerGangServenDragonRivalListModelSet set, string key, int cfgId)
	{
		PlayerGangServenDragonRivalListModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerGangServenDragonRivalListModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerGangServenDragonRivalListModel(model,cfgId);
		}
		return model;
	}
	public static PlayerGangServenDragonRivalListModel FindElseCreatePlayerGangServenDragonRivalListModel(string key, int cfgId)
	{
		return FindElseCreatePlayerGangServenDragonRivalListModel(gPlayerGangServenDragonRivalListModelSet,key,cfgId);
	}

	//PlayerGangSevenDragonModelSet的方法
	public static void FillAllPlayerGangSevenDragonModel(PlayerGangSevenDragonModelSet set)
	{
		PlayerGangSevenDragonModelCSVCfgLoader cfgloader = CfgService.gPlayerGangSevenDragonModelCSVCfgLoader;
		// Seven-dragon rows are loaded the same way: negative IDs are skipped, and rows already
		// present by ID are not refilled.
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			PlayerGangSevenDragonModel model = set.GetModel(ID);
			if(model == null)
			{
				// ID acts as both key and cfgId, matching the convention of the other ID-keyed
				// fills.
				model = set.CreateModel(ID,ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Find-or-create with refill on cfgId mismatch, for int keys.
	/// </summary>
	public static PlayerGangSevenDragonModel FindElseCreatePlayerGangSevenDragonModel(PlayerGangSevenDragonModelSet set, int key, int cfgId)
	{
		PlayerGangSevenDragonModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerGangSevenDragonModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerGangSevenDragonModel(model,cfgId);
		}
		return model;
	}
	public static PlayerGangSevenDragonModel FindElseCreatePlayerGangSevenDragonModel(int key, int cfgId)
	{
		return FindElseCreatePlayerGangSevenDragonModel(gPlayerGangSevenDragonModelSet,key,cfgId);
	}

	//PlayerGangSkillModelSet的方法
	public static void FillAllPlayerGangSkillModel(PlayerGangSkillModelSet set)
	{
		PlayerGangSkillModelCSVCfgLoader cfgloader = CfgService.gPlayerGangSkillModelCSVCfgLoader;
		// Gang skill rows become models keyed by their own ID; models already in the set keep
		// their values.
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			PlayerGangSkillModel model = set.GetModel(ID);
			if(model == null)
			{
				model = set.CreateModel(ID,ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Returns the model for key and keeps its config in line with the requested cfgId, refilling
	/// only when the two differ.
	/// </summary>
	public static PlayerGangSkillModel FindElseCreatePlayerGangSkillModel(PlayerGangSkillModelSet set, int key, int cfgId)
	{
		PlayerGangSkillModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerGangSkillModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerGangSkillModel(model,cfgId);
		}
		return model;
	}
	public static PlayerGangSkillModel FindElseCreatePlayerGangSkillModel(int key, int cfgId)
	{
		return FindElseCreatePlayerGangSkillModel(gPlayerGangSkillModelSet,key,cfgId);
	}

	//PlayerGemStoneModelSet的方法
	public static PlayerGemStoneModel FindElseCreatePlayerGemStoneModel(PlayerGemStoneModelSet set, string key, int cfgId)
	{
		PlayerGemStoneModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerGemStoneModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerGemStoneModel(model,cfgId);
		}
		return model;
	}
	public static PlayerGemStoneModel FindElseCreatePlayerGemStoneModel(string key, int cfgId)
	{
		return FindElseCreatePlayerGemStoneModel(gPlayerGemStoneModelSet,key,cfgId);
	}

	//PlayerItemModelSet的方法
	public static PlayerItemModel FindElseCreatePlayerItemModel(PlayerItemModelSet set, string key, int cfgId)
	{
		PlayerItemModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerItemModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerItemModel(model,cfgId);
		}
		return model;
	}
	public static PlayerItemModel FindElseCreatePlayerItemModel(string key, int cfgId)
	{
		return FindElseCreatePlayerItemModel(gPlayerItemModelSet,key,cfgId);
	}

	//PlayerMailModelSet的方法
	public static PlayerMailModel FindElseCreatePlayerMailModel(PlayerMailModelSet set, string key, int cfgId)
	{
		PlayerMailModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerMailModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerMailModel(model,cfgId);
		}
		return model;
	}
	public static PlayerMailModel FindElseCreatePlayerMailModel(string key, int cfgId)
	{
		return FindElseCreatePlayerMailModel(gPlayerMailModelSet,key,cfgId);
	}

	//PlayerMarketItemModelSet的方法
	public static void FillAllPlayerMarketItemModel(PlayerMarketItemModelSet set)
	{
		PlayerMarketItemModelCSVCfgLoader cfgloader = CfgService.gPlayerMarketItemModelCSVCfgLoader;
		// Market item rows are filled by ID, and only IDs not yet present are created.
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			PlayerMarketItemModel model = set.GetModel(ID);
			if(model == null)
			{
				model = set.CreateModel(ID,ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Int-keyed find-or-create for market items, refilling on a cfgId change.
	/// </summary>
	public static PlayerMarketItemModel FindElseCreatePlayerMarketItemModel(PlayerMarketItemModelSet set, int key, int cfgId)
	{
		PlayerMarketItemModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerMarketItemModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerMarketItemModel(model,cfgId);
		}
		return model;
	}
	public static PlayerMarketItemModel FindElseCreatePlayerMarketItemModel(int key, int cfgId)
	{
		return FindElseCreatePlayerMarketItemModel(gPlayerMarketItemModelSet,key,cfgId);
	}

	//PlayerMountModelSet的方法
	public static void FillAllPlayerMountModel(PlayerMountModelSet set)
	{
		PlayerMountModelCSVCfgLoader cfgloader = CfgService.gPlayerMountModelCSVCfgLoader;
		// Mount rows are filled the same way: negative IDs are skipped, and an existing model is
		// never overwritten by this loop.
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			PlayerMountModel model = set.GetModel(ID);
			if(model == null)
			{
				model = set.CreateModel(ID,ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Returns the mount model for key, creating and filling it when absent and refilling it when
	/// its cfgId no longer matches.
	/// </summary>
	public static PlayerMountModel FindElseCreatePlayerMountModel(PlayerMountModelSet set, int key, int cfgId)
	{
		PlayerMountModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerMountModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerMountModel(model,cfgId);
		}
		return model;
	}
	public static PlayerMountModel FindElseCreatePlayerMountModel(int key, int cfgId)
	{
		return FindElseCreatePlayerMountModel(gPlayerMountModelSet,key,cfgId);
	}

	//PlayerPetBarModelSet的方法
	public static void FillAllPlayerPetBarModel(PlayerPetBarModelSet set)
	{
		PlayerPetBarModelCSVCfgLoader cfgloader = CfgService.gPlayerPetBarModelCSVCfgLoader;
		// Pet bar rows become models keyed by their ID, one per ID not yet in the set.
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			PlayerPetBarModel model = set.GetModel(ID);
			if(model == null)
			{
				model = set.CreateModel(ID,ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Int-keyed pet bar lookup with refill on cfgId mismatch.
	/// </summary>
	public static PlayerPetBarModel FindElseCreatePlayerPetBarModel(PlayerPetBarModelSet set, int key, int cfgId)
	{
		PlayerPetBarModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerPetBarModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerPetBarModel(model,cfgId);
		}
		return model;
	}
	public static PlayerPetBarModel FindElseCreatePlayerPetBarModel(int key, int cfgId)
	{
		return FindElseCreatePlayerPetBarModel(gPlayerPetBarModelSet,key,cfgId);
	}

	//PlayerPetModelSet的方法
	public static PlayerPetModel FindElseCreatePlayerPetModel(PlayerPetModelSet set, string key, int cfgId)
	{
		PlayerPetModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerPetModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerPetModel(model,cfgId);
		}
		return model;
	}
	public static PlayerPetModel FindElseCreatePlayerPetModel(string key, int cfgId)
	{
		return FindElseCreatePlayerPetModel(gPlayerPetModelSet,key,cfgId);
	}

	//PlayerPvpRankAwardModelSet的方法
	public static void FillAllPlayerPvpRankAwardModel(PlayerPvpRankAwardModelSet set)
	{
		PlayerPvpRankAwardModelCSVCfgLoader cfgloader = CfgService.gPlayerPvpRankAwardModelCSVCfgLoader;
		// Rank award rows are keyed by their ID; absent IDs are created, and existing ones are
		// left alone.
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			PlayerPvpRankAwardModel model = set.GetModel(ID);
			if(model == null)
			{
				// CreateModel is called with the ID alone here, not with the (ID, ID) form used by
				// most ID-keyed sets.
				model = set.CreateModel(ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Appends one new rank award model per row to the caller's list, with no ID check, so repeated
	/// calls keep appending.
	/// </summary>
	public static void FillAllPlayerPvpRankAwardModelByList(System.Collections.Generic.List<PlayerPvpRankAwardModel> set)
	{
		PlayerPvpRankAwardModelCSVCfgLoader cfgloader = CfgService.gPlayerPvpRankAwardModelCSVCfgLoader;
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			PlayerPvpRankAwardModel model = new PlayerPvpRankAwardModel();
			set.Add(model);
			cfgloader.FillModelByEntryIndex(model,i);
		}
	}
	/// <summary>
	/// Fills only on creation. An existing rank award model is returned without comparing cfgId, so
	/// a different cfgId has no effect on it.
	/// </summary>
	public static PlayerPvpRankAwardModel FindElseCreatePlayerPvpRankAwardModel(PlayerPvpRankAwardModelSet set, int key,int cfgId)
	{
		PlayerPvpRankAwardModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key);
			CfgService.FillPlayerPvpRankAwardModel(model,cfgId);
		}
		return model;
	}
	public static PlayerPvpRankAwardModel FindElseCreatePlayerPvpRankAwardModel(int key,int cfgId)
	{
		return FindElseCreatePlayerPvpRankAwardModel(gPlayerPvpRankAwardModelSet,key,cfgId);
	}

	//PlayerSkillModelSet的方法
	public static void FillAllPlayerSkillModel(PlayerSkillModelSet set)
	{
		// Skill rows are filled by ID and skip negative IDs; existing skill models keep their
		// values.
		PlayerSkillModelCSVCfgLoader cfgloader = CfgService.gPlayerSkillModelCSVCfgLoader;
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			PlayerSkillModel model = set.GetModel(ID);
			if(model == null)
			{
				model = set.CreateModel(ID,ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Int-keyed skill lookup. Asking for key 12 with cfgId 40 when it holds cfgId 30 refills it
	/// from row 40.
	/// </summary>
	public static PlayerSkillModel FindElseCreatePlayerSkillModel(PlayerSkillModelSet set, int key, int cfgId)
	{
		PlayerSkillModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerSkillModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerSkillModel(model,cfgId);
		}
		return model;
	}
	public static PlayerSkillModel FindElseCreatePlayerSkillModel(int key, int cfgId)
	{
		return FindElseCreatePlayerSkillModel(gPlayerSkillModelSet,key,cfgId);
	}

	//PlayerSpecialItemModelSet的方法
	public static PlayerSpecialItemModel FindElseCreatePlayerSpecialItemModel(PlayerSpecialItemModelSet set, string key, int cfgId)
	{
		PlayerSpecialItemModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerSpecialItemModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerSpecialItemModel(model,cfgId);
		}
		return model;
	}
	public static PlayerSpecialItemModel FindElseCreatePlayerSpecialItemModel(string key, int cfgId)
	{
		return FindElseCreatePlayerSpecialItemModel(gPlayerSpecialItemModelSet,key,cfgId);
	}

	//PlayerStallItemModelSet的方法
	public static PlayerStallItemModel FindElseCreatePlayerStallItemModel(PlayerStallItemModelSet set, string key, int cfgId)
	{
		PlayerStallItemModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerStallItemModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerStallItemModel(model,cfgId);
		}
		return model;
	}
	public static PlayerStallItemModel FindElseCreatePlayerStallItemModel(string key, int cfgId)
	{
		return FindElseCreatePlayerStallItemModel(gPlayerStallItemModelSet,key,cfgId);
	}

	//PlayerTalismanModelSet的方法
	public static PlayerTalismanModel FindElseCreatePlayerTalismanModel(PlayerTalismanModelSet set, string key, int cfgId)
	{
		PlayerTalismanModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPlayerTalismanModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPlayerTalismanModel(model,cfgId);
		}
		return model;
	}
	public static PlayerTalismanModel FindElseCreatePlayerTalismanModel(string key, int cfgId)
	{
		return FindElseCreatePlayerTalismanModel(gPlayerTalismanModelSet,key,cfgId);
	}

	//PreviewNewModelSet的方法
	public static void FillAllPreviewNewModel(PreviewNewModelSet set)
	{
		// Preview rows are keyed by their ID; IDs already in the set are not refilled.
		PreviewNewModelCSVCfgLoader cfgloader = CfgService.gPreviewNewModelCSVCfgLoader;
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			PreviewNewModel model = set.GetModel(ID);
			if(model == null)
			{
				model = set.CreateModel(ID,ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Int-keyed preview lookup with refill on cfgId mismatch.
	/// </summary>
	public static PreviewNewModel FindElseCreatePreviewNewModel(PreviewNewModelSet set, int key, int cfgId)
	{
		PreviewNewModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPreviewNewModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPreviewNewModel(model,cfgId);
		}
		return model;
	}
	public static PreviewNewModel FindElseCreatePreviewNewModel(int key, int cfgId)
	{
		return FindElseCreatePreviewNewModel(gPreviewNewModelSet,key,cfgId);
	}

	//ProductModelSet的方法
	public static void FillAllProductModel(ProductModelSet set)
	{
		// Product rows are keyed by ID, and only IDs not yet in the set are created.
		ProductModelCSVCfgLoader cfgloader = CfgService.gProductModelCSVCfgLoader;
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			ProductModel model = set.GetModel(ID);
			if(model == null)
			{
				// Like the rank award set, CreateModel here takes only the ID.
				model = set.CreateModel(ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Adds one ProductModel per row to the given list in row order, with no duplicate check.
	/// </summary>
	public static void FillAllProductModelByList(System.Collections.Generic.List<ProductModel> set)
	{
		ProductModelCSVCfgLoader cfgloader = CfgService.gProductModelCSVCfgLoader;
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			ProductModel model = new ProductModel();
			set.Add(model);
			cfgloader.FillModelByEntryIndex(model,i);
		}
	}
	/// <summary>
	/// Creation-only fill: an existing product model is returned regardless of cfgId.
	/// </summary>
	public static ProductModel FindElseCreateProductModel(ProductModelSet set, int key,int cfgId)
	{
		ProductModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key);
			CfgService.FillProductModel(model,cfgId);
		}
		return model;
	}
	public static ProductModel FindElseCreateProductModel(int key,int cfgId)
	{
		return FindElseCreateProductModel(gProductModelSet,key,cfgId);
	}

	//PromoteItemModelSet的方法
	public static PromoteItemModel FindElseCreatePromoteItemModel(PromoteItemModelSet set, string key, int cfgId)
	{
		PromoteItemModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPromoteItemModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPromoteItemModel(model,cfgId);
		}
		return model;
	}
	public static PromoteItemModel FindElseCreatePromoteItemModel(string key, int cfgId)
	{
		return FindElseCreatePromoteItemModel(gPromoteItemModelSet,key,cfgId);
	}

	//Pvp1v1HistroyModelSet的方法
	public static void FillAllPvp1v1HistroyModel(Pvp1v1HistroyModelSet set)
	{
		// Every row creates a fresh unkeyed history model on every call, so the set grows by
		// entryCount each time.
		Pvp1v1HistroyModelCSVCfgLoader cfgloader = CfgService.gPvp1v1HistroyModelCSVCfgLoader;
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			Pvp1v1HistroyModel model = set.CreateModel();
			cfgloader.FillModelByEntryIndex(model,i);
		}
	}
	/// <summary>
	/// Appends one history model per row to the list; with an empty list, list positions match row
	/// indices.
	/// </summary>
	public static void FillAllPvp1v1HistroyModelByList(System.Collections.Generic.List<Pvp1v1HistroyModel> set)
	{
		Pvp1v1HistroyModelCSVCfgLoader cfgloader = CfgService.gPvp1v1HistroyModelCSVCfgLoader;
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			Pvp1v1HistroyModel model = new Pvp1v1HistroyModel();
			set.Add(model);
			cfgloader.FillModelByEntryIndex(model,i);
		}
	}
	/// <summary>
	/// Keyed by long, with cfgId defaulting to 0. An existing entry is returned without a cfgId
	/// check, and a new one is filled from cfgId.
	/// </summary>
	public static Pvp1v1HistroyModel FindElseCreatePvp1v1HistroyModel(Pvp1v1HistroyModelSet set, long key ,int cfgId = 0)
	{
		Pvp1v1HistroyModel model = set.GetModel(key);
		if(model == null) {
			// CreateModel receives only the long key.
			model = set.CreateModel(key);
			CfgService.FillPvp1v1HistroyModel(model,cfgId);
		}
		return model;
	}
	public static Pvp1v1HistroyModel FindElseCreatePvp1v1HistroyModel(long key ,int cfgId = 0)
	{
		return FindElseCreatePvp1v1HistroyModel(gPvp1v1HistroyModelSet,key,cfgId);
	}

	//Pvp1v1PlayerInfoModelSet的方法
	public static Pvp1v1PlayerInfoModel FindElseCreatePvp1v1PlayerInfoModel(Pvp1v1PlayerInfoModelSet set, string key, int cfgId = 0)
	{
		Pvp1v1PlayerInfoModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPvp1v1PlayerInfoModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPvp1v1PlayerInfoModel(model,cfgId);
		}
		return model;
	}
	public static Pvp1v1PlayerInfoModel FindElseCreatePvp1v1PlayerInfoModel(string key, int cfgId = 0)
	{
		return FindElseCreatePvp1v1PlayerInfoModel(gPvp1v1PlayerInfoModelSet,key,cfgId);
	}

	//Pvp20TimeModelSet的方法
	public static void FillAllPvp20TimeModel(Pvp20TimeModelSet set)
	{
		// Time-window rows are filled by ID, skipping negative IDs and leaving existing models
		// unchanged.
		Pvp20TimeModelCSVCfgLoader cfgloader = CfgService.gPvp20TimeModelCSVCfgLoader;
		for(int i = 0,imax = cfgloader.sheet.entryCount; i < imax; ++i)
		{
			int ID = cfgloader.sheet.FindEntryId(i);
			if(ID < 0) continue;
			Pvp20TimeModel model = set.GetModel(ID);
			if(model == null)
			{
				// ID becomes both key and cfgId.
				model = set.CreateModel(ID,ID);
				cfgloader.FillModelByEntryIndex(model,i);
			}
		}
	}
	/// <summary>
	/// Int-keyed find-or-create for this set. Unlike the others here, there is no overload bound to
	/// a shared set, so the caller must pass the set.
	/// </summary>
	public static Pvp20TimeModel FindElseCreatePvp20TimeModel(Pvp20TimeModelSet set, int key, int cfgId)
	{
		Pvp20TimeModel model = set.GetModel(key);
		if(model == null) {
			model = set.CreateModel(key,cfgId);
			CfgService.FillPvp20TimeModel(model,cfgId);
		}
		else if(model.cfgId != cfgId) {
			CfgService.FillPvp20TimeModel(model,cfgId);
		}
		return model;
	}
}
