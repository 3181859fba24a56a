/*
 * Keeps one cached model object per key in typed sets and fills those models from the
 * configuration loaders held by CfgService. Three shapes repeat per model type. FillAll walks the
 * loader sheet row by row and creates models only for ids the set does not yet return. A ByList
 * form appends one fresh model per row to a caller's list. FindElseCreate returns the cached model
 * for a key, creating and filling it on a miss; the variants whose sets create models with a cfgId
 * also refill a cached model when the requested cfgId differs. The static g...Set fields start
 * null, so the key-only overloads that read them need those fields assigned first.
 */
using System.Collections.Generic;

public partial class SetService : Singleton<SetService>
{
	/// <summary>
	/// Read directly by the key-only FindElseCreateSystemAPIModel overload; while it is still null,
	/// that overload's GetModel call throws a NullReferenceException.
	/// </summary>
	public static SystemAPIModelSet gSystemAPIModelSet = null;

	/// <summary>
	/// Backs FindElseCreateSystemGroupModel(int, int) only; FillAllSystemGroupModel takes its set
	/// as a parameter and does not touch this field.
	/// </summary>
	public static SystemGroupModelSet gSystemGroupModelSet = null;

	public static SystemMenuModelSet gSystemMenuModelSet = null;

	/// <summary>
	/// Same null-until-assigned rule as the other global sets: the two-argument
	/// FindElseCreateTargetRoleMenuItem overload depends on it.
	/// </summary>
	public static TargetRoleMenuItemSet gTargetRoleMenuItemSet = null;

	public static TeamCopyModelSet gTeamCopyModelSet = null;

	/// <summary>
	/// The TextModel set is used with the single-argument CreateModel, so its FindElseCreate form
	/// never refills a cached entry.
	/// </summary>
	public static TextModelSet gTextModelSet = null;

	public static ThemeActivityModelSet gThemeActivityModelSet = null;

	public static TitleMenuModelSet gTitleMenuModelSet = null;

	/// <summary>
	/// Paired with the key-only FindElseCreateTowerModel overload. TowerPowerModel has no global
	/// set here; its FillAll methods take the set or list as a parameter.
	/// </summary>
	public static TowerModelSet gTowerModelSet = null;

	/// <summary>
	/// TransResDef, TransTextDef and XLanguageDef sets follow the create-by-key-only pattern, where
	/// cfgId matters only for the first fill of a key.
	/// </summary>
	public static TransResDefSet gTransResDefSet = null;

	public static TransTextDefSet gTransTextDefSet = null;

	public static UIEffectModelSet gUIEffectModelSet = null;

	public static UISpineModelSet gUISpineModelSet = null;

	public static VipModelSet gVipModelSet = null;

	public static WarningModelSet gWarningModelSet = null;

	public static WorldBossModelSet gWorldBossModelSet = null;

	public static XLanguageDefSet gXLanguageDefSet = null;

	/// <summary>
	/// ZoneObjectCfg and ZoneObjectTitleCfgModel sets also create models by key alone, so later
	/// cfgId values passed for an existing key are ignored.
	/// </summary>
	public static ZoneObjectCfgSet gZoneObjectCfgSet = null;

	public static ZoneObjectTitleCfgModelSet gZoneObjectTitleCfgModelSet = null;

	/// <summary>
	/// Looks up the model by key and, on a miss, creates it with key and cfgId and fills it from
	/// configuration row cfgId. For a cached model, it compares the stored cfgId with the requested
	/// one and refills on mismatch. Example: key 7 first requested with cfgId 100 is created and
	/// filled from 100. A later call (7, 200) sees stored cfgId 100 ≠ 200 and refills the same
	/// object from 200.
	/// </summary>
	public static SystemAPIModel FindElseCreateSystemAPIModel(SystemAPIModelSet set, int key, int cfgId)
	{
		// The lookup uses only key; cfgId plays no part in finding the model, so different keys
		// may share one cfgId and still get separate objects.
		SystemAPIModel systemAPIModel = set.GetModel(key);
		if (systemAPIModel == null)
		{
			systemAPIModel = set.CreateModel(key, cfgId);
			// Creation comes before filling because the fill writes into an existing object; the
			// new model is populated from the configuration row for cfgId.
			CfgService.FillSystemAPIModel(systemAPIModel, cfgId);
		}
		else if (systemAPIModel.cfgId != cfgId)
		{
			// The cached object is refilled in place rather than replaced, so other code holding a
			// reference to it sees the new values. When cfgId matches, the model is returned with
			// no fill at all.
			CfgService.FillSystemAPIModel(systemAPIModel, cfgId);
		}
		return systemAPIModel;
	}

	/// <summary>
	/// Convenience form that uses gSystemAPIModelSet; it throws while that field is still null.
	/// </summary>
	public static SystemAPIModel FindElseCreateSystemAPIModel(int key, int cfgId)
	{
		return FindElseCreateSystemAPIModel(gSystemAPIModelSet, key, cfgId);
	}

	/// <summary>
	/// Loads the whole SystemGroupModel sheet into the given set. Each row position from 0 to
	/// entryCount-1 is read; rows with a negative id are skipped, and ids already in the set keep
	/// their existing model. An empty sheet leaves the set unchanged.
	/// </summary>
	public static void FillAllSystemGroupModel(SystemGroupModelSet set)
	{
		SystemGroupModelCSVCfgLoader systemGroupModelCSVCfgLoader = CfgService.gSystemGroupModelCSVCfgLoader;
		// The count is read once before the loop, so the loop visits exactly that many row
		// positions.
		int num = systemGroupModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = systemGroupModelCSVCfgLoader.sheet.FindEntryId(i);
			// FindEntryId returns a negative value for a row with no usable id; such rows are
			// passed over instead of being stored under a negative key.
			if (uniqueId < 0)
			{
				continue;
			}
			SystemGroupModel model = set.GetModel(uniqueId);
			// A model already cached under this id is not refilled, even if a FindElseCreate call
			// filled it from a different cfgId, so FillAll never overwrites cached data.
			if (model == null)
			{
				// Both key and cfgId are the row's id, so models loaded this way are keyed by
				// their own configuration id.
				model = set.CreateModel(uniqueId, uniqueId);
				// Filling uses row position i, the same row whose id was just read, rather than a
				// second lookup by id.
				systemGroupModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Same find, create or refill flow as the SystemAPIModel version. A call with a cfgId equal to
	/// the cached model's stored cfgId returns it untouched, while any other cfgId triggers a
	/// refill from that row.
	/// </summary>
	public static SystemGroupModel FindElseCreateSystemGroupModel(SystemGroupModelSet set, int key, int cfgId)
	{
		SystemGroupModel systemGroupModel = set.GetModel(key);
		if (systemGroupModel == null)
		{
			systemGroupModel = set.CreateModel(key, cfgId);
			CfgService.FillSystemGroupModel(systemGroupModel, cfgId);
		}
		else if (systemGroupModel.cfgId != cfgId)
		{
			CfgService.FillSystemGroupModel(systemGroupModel, cfgId);
		}
		return systemGroupModel;
	}

	/// <summary>
	/// Delegates to the set-taking overload with gSystemGroupModelSet, which must be assigned
	/// beforehand.
	/// </summary>
	public static SystemGroupModel FindElseCreateSystemGroupModel(int key, int cfgId)
	{
		return FindElseCreateSystemGroupModel(gSystemGroupModelSet, key, cfgId);
	}

	/// <summary>
	/// Example trace: a sheet whose rows carry ids 10, -1 and 12, with 12 already cached. Row 0
	/// creates and fills model 10, row 1 is skipped for its negative id, and row 2 leaves cached
	/// model 12 as it was.
	/// </summary>
	public static void FillAllSystemMenuModel(SystemMenuModelSet set)
	{
		SystemMenuModelCSVCfgLoader systemMenuModelCSVCfgLoader = CfgService.gSystemMenuModelCSVCfgLoader;
		int num = systemMenuModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = systemMenuModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			SystemMenuModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId, uniqueId);
				systemMenuModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Keys and configuration ids are separate: calls (1, 100) and (2, 100) give two distinct
	/// SystemMenuModel objects, each filled from row 100.
	/// </summary>
	public static SystemMenuModel FindElseCreateSystemMenuModel(SystemMenuModelSet set, int key, int cfgId)
	{
		SystemMenuModel systemMenuModel = set.GetModel(key);
		if (systemMenuModel == null)
		{
			systemMenuModel = set.CreateModel(key, cfgId);
			CfgService.FillSystemMenuModel(systemMenuModel, cfgId);
		}
		else if (systemMenuModel.cfgId != cfgId)
		{
			CfgService.FillSystemMenuModel(systemMenuModel, cfgId);
		}
		return systemMenuModel;
	}

	/// <summary>
	/// Wrapper over gSystemMenuModelSet; a null field makes the inner GetModel call throw.
	/// </summary>
	public static SystemMenuModel FindElseCreateSystemMenuModel(int key, int cfgId)
	{
		return FindElseCreateSystemMenuModel(gSystemMenuModelSet, key, cfgId);
	}

	/// <summary>
	/// Repeated calls only create ids that GetModel does not already return from the set, so a
	/// second pass after new rows appear in the sheet adds just those rows.
	/// </summary>
	public static void FillAllTargetRoleMenuItem(TargetRoleMenuItemSet set)
	{
		TargetRoleMenuItemCSVCfgLoader targetRoleMenuItemCSVCfgLoader = CfgService.gTargetRoleMenuItemCSVCfgLoader;
		int num = targetRoleMenuItemCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = targetRoleMenuItemCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			TargetRoleMenuItem model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId, uniqueId);
				targetRoleMenuItemCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Find-or-create for TargetRoleMenuItem, refilling a cached item only when its stored cfgId
	/// differs from the one requested.
	/// </summary>
	public static TargetRoleMenuItem FindElseCreateTargetRoleMenuItem(TargetRoleMenuItemSet set, int key, int cfgId)
	{
		TargetRoleMenuItem targetRoleMenuItem = set.GetModel(key);
		if (targetRoleMenuItem == null)
		{
			targetRoleMenuItem = set.CreateModel(key, cfgId);
			// A freshly created item is always filled from cfgId, whatever key it was created
			// under.
			CfgService.FillTargetRoleMenuItem(targetRoleMenuItem, cfgId);
		}
		else if (targetRoleMenuItem.cfgId != cfgId)
		{
			CfgService.FillTargetRoleMenuItem(targetRoleMenuItem, cfgId);
		}
		return targetRoleMenuItem;
	}

	/// <summary>
	/// Uses the global gTargetRoleMenuItemSet.
	/// </summary>
	public static TargetRoleMenuItem FindElseCreateTargetRoleMenuItem(int key, int cfgId)
	{
		return FindElseCreateTargetRoleMenuItem(gTargetRoleMenuItemSet, key, cfgId);
	}

	/// <summary>
	/// Builds TeamCopyModel entries from each sheet row that has a non-negative id, keyed and
	/// configured by that id.
	/// </summary>
	public static void FillAllTeamCopyModel(TeamCopyModelSet set)
	{
		TeamCopyModelCSVCfgLoader teamCopyModelCSVCfgLoader = CfgService.gTeamCopyModelCSVCfgLoader;
		int num = teamCopyModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = teamCopyModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			TeamCopyModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId, uniqueId);
				teamCopyModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Requested cfgId wins over the cached one: a mismatch causes an in-place refill before the
	/// model is returned.
	/// </summary>
	public static TeamCopyModel FindElseCreateTeamCopyModel(TeamCopyModelSet set, int key, int cfgId)
	{
		TeamCopyModel teamCopyModel = set.GetModel(key);
		if (teamCopyModel == null)
		{
			teamCopyModel = set.CreateModel(key, cfgId);
			CfgService.FillTeamCopyModel(teamCopyModel, cfgId);
		}
		else if (teamCopyModel.cfgId != cfgId)
		{
			CfgService.FillTeamCopyModel(teamCopyModel, cfgId);
		}
		return teamCopyModel;
	}

	/// <summary>
	/// Global-set form of FindElseCreateTeamCopyModel.
	/// </summary>
	public static TeamCopyModel FindElseCreateTeamCopyModel(int key, int cfgId)
	{
		return FindElseCreateTeamCopyModel(gTeamCopyModelSet, key, cfgId);
	}

	/// <summary>
	/// Same row walk as the other FillAll methods, but CreateModel receives only the id, so no
	/// cfgId is handed to the set at creation.
	/// </summary>
	public static void FillAllTextModel(TextModelSet set)
	{
		TextModelCSVCfgLoader textModelCSVCfgLoader = CfgService.gTextModelCSVCfgLoader;
		int num = textModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = textModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			TextModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId);
				textModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends one new TextModel per sheet row to the caller's list, with no id check. Negative-id
	/// rows are included and nothing is deduplicated. If the list already held 3 items, row 0 lands
	/// at index 3, row 1 at index 4, and so on.
	/// </summary>
	public static void FillAllTextModelByList(List<TextModel> set)
	{
		TextModelCSVCfgLoader textModelCSVCfgLoader = CfgService.gTextModelCSVCfgLoader;
		int num = textModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			// The model is constructed directly, outside any set, so nothing caches it by id.
			TextModel textModel = new TextModel();
			// The model is added before it is filled, so if filling throws, a partly filled model
			// remains in the list.
			set.Add(textModel);
			textModelCSVCfgLoader.FillModelByEntryIndex(textModel, i);
		}
	}

	/// <summary>
	/// Unlike the cfgId-tracking variants, cfgId is used only when the key is missing. Example: (5,
	/// 100) creates and fills from 100. A later (5, 200) returns the same model, still holding row
	/// 100's data.
	/// </summary>
	public static TextModel FindElseCreateTextModel(TextModelSet set, int key, int cfgId)
	{
		TextModel textModel = set.GetModel(key);
		if (textModel == null)
		{
			textModel = set.CreateModel(key);
			// The created model is filled from cfgId even though the set was given only the key.
			CfgService.FillTextModel(textModel, cfgId);
		}
		return textModel;
	}

	/// <summary>
	/// Uses gTextModelSet, which starts null.
	/// </summary>
	public static TextModel FindElseCreateTextModel(int key, int cfgId)
	{
		return FindElseCreateTextModel(gTextModelSet, key, cfgId);
	}

	/// <summary>
	/// Loads ThemeActivityModel rows by id, creating each missing model with its id alone and
	/// skipping negative ids and cached ids.
	/// </summary>
	public static void FillAllThemeActivityModel(ThemeActivityModelSet set)
	{
		ThemeActivityModelCSVCfgLoader themeActivityModelCSVCfgLoader = CfgService.gThemeActivityModelCSVCfgLoader;
		int num = themeActivityModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = themeActivityModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			ThemeActivityModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId);
				themeActivityModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// List form: one entry per sheet row in row order, appended after whatever the list already
	/// contains; calling it twice doubles the rows added.
	/// </summary>
	public static void FillAllThemeActivityModelByList(List<ThemeActivityModel> set)
	{
		ThemeActivityModelCSVCfgLoader themeActivityModelCSVCfgLoader = CfgService.gThemeActivityModelCSVCfgLoader;
		int num = themeActivityModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			ThemeActivityModel themeActivityModel = new ThemeActivityModel();
			set.Add(themeActivityModel);
			themeActivityModelCSVCfgLoader.FillModelByEntryIndex(themeActivityModel, i);
		}
	}

	/// <summary>
	/// Returns a cached ThemeActivityModel as is; a different cfgId on a later call has no effect
	/// on it.
	/// </summary>
	public static ThemeActivityModel FindElseCreateThemeActivityModel(ThemeActivityModelSet set, int key, int cfgId)
	{
		ThemeActivityModel themeActivityModel = set.GetModel(key);
		if (themeActivityModel == null)
		{
			themeActivityModel = set.CreateModel(key);
			CfgService.FillThemeActivityModel(themeActivityModel, cfgId);
		}
		return themeActivityModel;
	}

	/// <summary>
	/// Global-set form; needs gThemeActivityModelSet assigned.
	/// </summary>
	public static ThemeActivityModel FindElseCreateThemeActivityModel(int key, int cfgId)
	{
		return FindElseCreateThemeActivityModel(gThemeActivityModelSet, key, cfgId);
	}

	/// <summary>
	/// Loads TitleMenuModel rows into the set, passing the row id as both key and cfgId when
	/// creating.
	/// </summary>
	public static void FillAllTitleMenuModel(TitleMenuModelSet set)
	{
		TitleMenuModelCSVCfgLoader titleMenuModelCSVCfgLoader = CfgService.gTitleMenuModelCSVCfgLoader;
		int num = titleMenuModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = titleMenuModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			TitleMenuModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId, uniqueId);
				titleMenuModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Find, create or refill for TitleMenuModel, with the comparison made against the model's
	/// stored cfgId.
	/// </summary>
	public static TitleMenuModel FindElseCreateTitleMenuModel(TitleMenuModelSet set, int key, int cfgId)
	{
		TitleMenuModel titleMenuModel = set.GetModel(key);
		if (titleMenuModel == null)
		{
			titleMenuModel = set.CreateModel(key, cfgId);
			CfgService.FillTitleMenuModel(titleMenuModel, cfgId);
		}
		else if (titleMenuModel.cfgId != cfgId)
		{
			CfgService.FillTitleMenuModel(titleMenuModel, cfgId);
		}
		return titleMenuModel;
	}

	/// <summary>
	/// Delegates with gTitleMenuModelSet.
	/// </summary>
	public static TitleMenuModel FindElseCreateTitleMenuModel(int key, int cfgId)
	{
		return FindElseCreateTitleMenuModel(gTitleMenuModelSet, key, cfgId);
	}

	/// <summary>
	/// Same id-keyed sheet walk for TowerModel; the single-argument CreateModel is used here.
	/// </summary>
	public static void FillAllTowerModel(TowerModelSet set)
	{
		TowerModelCSVCfgLoader towerModelCSVCfgLoader = CfgService.gTowerModelCSVCfgLoader;
		int num = towerModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = towerModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			TowerModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId);
				towerModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends a TowerModel for each row without reading ids, so list length grows by entryCount on
	/// every call.
	/// </summary>
	public static void FillAllTowerModelByList(List<TowerModel> set)
	{
		TowerModelCSVCfgLoader towerModelCSVCfgLoader = CfgService.gTowerModelCSVCfgLoader;
		int num = towerModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			TowerModel towerModel = new TowerModel();
			set.Add(towerModel);
			towerModelCSVCfgLoader.FillModelByEntryIndex(towerModel, i);
		}
	}

	/// <summary>
	/// Creates by key and fills from cfgId on a miss; on a hit the model is returned unchanged,
	/// whatever cfgId is passed.
	/// </summary>
	public static TowerModel FindElseCreateTowerModel(TowerModelSet set, int key, int cfgId)
	{
		TowerModel towerModel = set.GetModel(key);
		if (towerModel == null)
		{
			towerModel = set.CreateModel(key);
			CfgService.FillTowerModel(towerModel, cfgId);
		}
		return towerModel;
	}

	/// <summary>
	/// Uses gTowerModelSet.
	/// </summary>
	public static TowerModel FindElseCreateTowerModel(int key, int cfgId)
	{
		return FindElseCreateTowerModel(gTowerModelSet, key, cfgId);
	}

	/// <summary>
	/// No ids are read: CreateModel is called without a key once per row and the result is filled
	/// from row i. Because there is no existing-model check or negative-id filter, a second call
	/// invokes CreateModel again for rows a previous call already loaded.
	/// </summary>
	public static void FillAllTowerPowerModel(TowerPowerModelSet set)
	{
		TowerPowerModelCSVCfgLoader towerPowerModelCSVCfgLoader = CfgService.gTowerPowerModelCSVCfgLoader;
		int num = towerPowerModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			// The parameterless CreateModel means the set, not this method, decides how the new
			// model is identified.
			TowerPowerModel model = set.CreateModel();
			towerPowerModelCSVCfgLoader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// List counterpart of FillAllTowerPowerModel; like the set form it treats each row alike with
	/// no id handling.
	/// </summary>
	public static void FillAllTowerPowerModelByList(List<TowerPowerModel> set)
	{
		TowerPowerModelCSVCfgLoader towerPowerModelCSVCfgLoader = CfgService.gTowerPowerModelCSVCfgLoader;
		int num = towerPowerModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			TowerPowerModel towerPowerModel = new TowerPowerModel();
			set.Add(towerPowerModel);
			towerPowerModelCSVCfgLoader.FillModelByEntryIndex(towerPowerModel, i);
		}
	}

	/// <summary>
	/// Loads TransResDef rows keyed by their ids, leaving any already-cached id alone.
	/// </summary>
	public static void FillAllTransResDef(TransResDefSet set)
	{
		TransResDefCSVCfgLoader transResDefCSVCfgLoader = CfgService.gTransResDefCSVCfgLoader;
		int num = transResDefCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = transResDefCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			TransResDef model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId);
				transResDefCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Each row becomes a new TransResDef appended to the list; the row index, not the id, decides
	/// which data fills it.
	/// </summary>
	public static void FillAllTransResDefByList(List<TransResDef> set)
	{
		TransResDefCSVCfgLoader transResDefCSVCfgLoader = CfgService.gTransResDefCSVCfgLoader;
		int num = transResDefCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			TransResDef transResDef = new TransResDef();
			set.Add(transResDef);
			transResDefCSVCfgLoader.FillModelByEntryIndex(transResDef, i);
		}
	}

	/// <summary>
	/// Key-only creation; cfgId fills a new entry but is never compared for a cached one.
	/// </summary>
	public static TransResDef FindElseCreateTransResDef(TransResDefSet set, int key, int cfgId)
	{
		TransResDef transResDef = set.GetModel(key);
		if (transResDef == null)
		{
			transResDef = set.CreateModel(key);
			CfgService.FillTransResDef(transResDef, cfgId);
		}
		return transResDef;
	}

	public static TransResDef FindElseCreateTransResDef(int key, int cfgId)
	{
		return FindElseCreateTransResDef(gTransResDefSet, key, cfgId);
	}

	/// <summary>
	/// Id-keyed load for TransTextDef with the usual skip of negative ids and existing entries.
	/// </summary>
	public static void FillAllTransTextDef(TransTextDefSet set)
	{
		TransTextDefCSVCfgLoader transTextDefCSVCfgLoader = CfgService.gTransTextDefCSVCfgLoader;
		int num = transTextDefCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = transTextDefCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			TransTextDef model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId);
				transTextDefCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends every row as a new TransTextDef; the list's prior contents are kept.
	/// </summary>
	public static void FillAllTransTextDefByList(List<TransTextDef> set)
	{
		TransTextDefCSVCfgLoader transTextDefCSVCfgLoader = CfgService.gTransTextDefCSVCfgLoader;
		int num = transTextDefCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			TransTextDef transTextDef = new TransTextDef();
			set.Add(transTextDef);
			transTextDefCSVCfgLoader.FillModelByEntryIndex(transTextDef, i);
		}
	}

	/// <summary>
	/// Returns the first-filled TransTextDef for a key on later calls, even with another cfgId.
	/// </summary>
	public static TransTextDef FindElseCreateTransTextDef(TransTextDefSet set, int key, int cfgId)
	{
		TransTextDef transTextDef = set.GetModel(key);
		if (transTextDef == null)
		{
			transTextDef = set.CreateModel(key);
			CfgService.FillTransTextDef(transTextDef, cfgId);
		}
		return transTextDef;
	}

	public static TransTextDef FindElseCreateTransTextDef(int key, int cfgId)
	{
		return FindElseCreateTransTextDef(gTransTextDefSet, key, cfgId);
	}

	/// <summary>
	/// Loads UIEffectModel rows, creating each missing one with key and cfgId equal to the row id.
	/// </summary>
	public static void FillAllUIEffectModel(UIEffectModelSet set)
	{
		UIEffectModelCSVCfgLoader uIEffectModelCSVCfgLoader = CfgService.gUIEffectModelCSVCfgLoader;
		int num = uIEffectModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = uIEffectModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			UIEffectModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId, uniqueId);
				uIEffectModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// cfgId-tracking find-or-create: a new model is filled from cfgId, and a cached model is
	/// refilled only when its cfgId differs.
	/// </summary>
	public static UIEffectModel FindElseCreateUIEffectModel(UIEffectModelSet set, int key, int cfgId)
	{
		UIEffectModel uIEffectModel = set.GetModel(key);
		if (uIEffectModel == null)
		{
			uIEffectModel = set.CreateModel(key, cfgId);
			CfgService.FillUIEffectModel(uIEffectModel, cfgId);
		}
		else if (uIEffectModel.cfgId != cfgId)
		{
			CfgService.FillUIEffectModel(uIEffectModel, cfgId);
		}
		return uIEffectModel;
	}

	/// <summary>
	/// Wrapper over gUIEffectModelSet.
	/// </summary>
	public static UIEffectModel FindElseCreateUIEffectModel(int key, int cfgId)
	{
		return FindElseCreateUIEffectModel(gUIEffectModelSet, key, cfgId);
	}

	/// <summary>
	/// Id-keyed load of UISpineModel rows; entries already in the set are not touched.
	/// </summary>
	public static void FillAllUISpineModel(UISpineModelSet set)
	{
		UISpineModelCSVCfgLoader uISpineModelCSVCfgLoader = CfgService.gUISpineModelCSVCfgLoader;
		int num = uISpineModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = uISpineModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			UISpineModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId, uniqueId);
				uISpineModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// On a mismatch between stored and requested cfgId, the cached UISpineModel is repopulated
	/// from the requested row.
	/// </summary>
	public static UISpineModel FindElseCreateUISpineModel(UISpineModelSet set, int key, int cfgId)
	{
		UISpineModel uISpineModel = set.GetModel(key);
		if (uISpineModel == null)
		{
			uISpineModel = set.CreateModel(key, cfgId);
			CfgService.FillUISpineModel(uISpineModel, cfgId);
		}
		else if (uISpineModel.cfgId != cfgId)
		{
			CfgService.FillUISpineModel(uISpineModel, cfgId);
		}
		return uISpineModel;
	}

	public static UISpineModel FindElseCreateUISpineModel(int key, int cfgId)
	{
		return FindElseCreateUISpineModel(gUISpineModelSet, key, cfgId);
	}

	/// <summary>
	/// Loads VipModel rows into the set by id, using the id for both key and cfgId.
	/// </summary>
	public static void FillAllVipModel(VipModelSet set)
	{
		VipModelCSVCfgLoader vipModelCSVCfgLoader = CfgService.gVipModelCSVCfgLoader;
		int num = vipModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = vipModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			VipModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId, uniqueId);
				vipModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Example: a cached VipModel with stored cfgId 3 requested as (key, 4) is refilled from row 4;
	/// requested as (key, 3) it is returned without filling.
	/// </summary>
	public static VipModel FindElseCreateVipModel(VipModelSet set, int key, int cfgId)
	{
		VipModel vipModel = set.GetModel(key);
		if (vipModel == null)
		{
			vipModel = set.CreateModel(key, cfgId);
			CfgService.FillVipModel(vipModel, cfgId);
		}
		else if (vipModel.cfgId != cfgId)
		{
			CfgService.FillVipModel(vipModel, cfgId);
		}
		return vipModel;
	}

	public static VipModel FindElseCreateVipModel(int key, int cfgId)
	{
		return FindElseCreateVipModel(gVipModelSet, key, cfgId);
	}

	/// <summary>
	/// Id-keyed load for WarningModel; a row with a negative id produces no model.
	/// </summary>
	public static void FillAllWarningModel(WarningModelSet set)
	{
		WarningModelCSVCfgLoader warningModelCSVCfgLoader = CfgService.gWarningModelCSVCfgLoader;
		int num = warningModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = warningModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			WarningModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId, uniqueId);
				warningModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Find, create or refill for WarningModel keyed by int.
	/// </summary>
	public static WarningModel FindElseCreateWarningModel(WarningModelSet set, int key, int cfgId)
	{
		WarningModel warningModel = set.GetModel(key);
		if (warningModel == null)
		{
			warningModel = set.CreateModel(key, cfgId);
			CfgService.FillWarningModel(warningModel, cfgId);
		}
		else if (warningModel.cfgId != cfgId)
		{
			CfgService.FillWarningModel(warningModel, cfgId);
		}
		return warningModel;
	}

	public static WarningModel FindElseCreateWarningModel(int key, int cfgId)
	{
		return FindElseCreateWarningModel(gWarningModelSet, key, cfgId);
	}

	/// <summary>
	/// Loads WorldBossModel rows, creating only the ids the set does not already hold.
	/// </summary>
	public static void FillAllWorldBossModel(WorldBossModelSet set)
	{
		WorldBossModelCSVCfgLoader worldBossModelCSVCfgLoader = CfgService.gWorldBossModelCSVCfgLoader;
		int num = worldBossModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = worldBossModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			WorldBossModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId, uniqueId);
				worldBossModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Refills a cached WorldBossModel in place when the requested cfgId differs from its stored
	/// cfgId.
	/// </summary>
	public static WorldBossModel FindElseCreateWorldBossModel(WorldBossModelSet set, int key, int cfgId)
	{
		WorldBossModel worldBossModel = set.GetModel(key);
		if (worldBossModel == null)
		{
			worldBossModel = set.CreateModel(key, cfgId);
			CfgService.FillWorldBossModel(worldBossModel, cfgId);
		}
		else if (worldBossModel.cfgId != cfgId)
		{
			CfgService.FillWorldBossModel(worldBossModel, cfgId);
		}
		return worldBossModel;
	}

	public static WorldBossModel FindElseCreateWorldBossModel(int key, int cfgId)
	{
		return FindElseCreateWorldBossModel(gWorldBossModelSet, key, cfgId);
	}

	/// <summary>
	/// Loads XLanguageDef rows by id with the single-argument CreateModel.
	/// </summary>
	public static void FillAllXLanguageDef(XLanguageDefSet set)
	{
		XLanguageDefCSVCfgLoader xLanguageDefCSVCfgLoader = CfgService.gXLanguageDefCSVCfgLoader;
		int num = xLanguageDefCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = xLanguageDefCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			XLanguageDef model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId);
				xLanguageDefCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Appends one XLanguageDef per row with no id filtering, so rows with negative ids are
	/// included too.
	/// </summary>
	public static void FillAllXLanguageDefByList(List<XLanguageDef> set)
	{
		XLanguageDefCSVCfgLoader xLanguageDefCSVCfgLoader = CfgService.gXLanguageDefCSVCfgLoader;
		int num = xLanguageDefCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			XLanguageDef xLanguageDef = new XLanguageDef();
			set.Add(xLanguageDef);
			xLanguageDefCSVCfgLoader.FillModelByEntryIndex(xLanguageDef, i);
		}
	}

	/// <summary>
	/// cfgId only matters on first creation; afterwards the cached XLanguageDef is returned as is.
	/// </summary>
	public static XLanguageDef FindElseCreateXLanguageDef(XLanguageDefSet set, int key, int cfgId)
	{
		XLanguageDef xLanguageDef = set.GetModel(key);
		if (xLanguageDef == null)
		{
			xLanguageDef = set.CreateModel(key);
			CfgService.FillXLanguageDef(xLanguageDef, cfgId);
		}
		return xLanguageDef;
	}

	public static XLanguageDef FindElseCreateXLanguageDef(int key, int cfgId)
	{
		return FindElseCreateXLanguageDef(gXLanguageDefSet, key, cfgId);
	}

	/// <summary>
	/// Id-keyed load for ZoneObjectCfg, skipping negative ids and ids already cached.
	/// </summary>
	public static void FillAllZoneObjectCfg(ZoneObjectCfgSet set)
	{
		ZoneObjectCfgCSVCfgLoader zoneObjectCfgCSVCfgLoader = CfgService.gZoneObjectCfgCSVCfgLoader;
		int num = zoneObjectCfgCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = zoneObjectCfgCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			ZoneObjectCfg model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId);
				zoneObjectCfgCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// Unkeyed list load: row i fills the model appended at position (previous count + i).
	/// </summary>
	public static void FillAllZoneObjectCfgByList(List<ZoneObjectCfg> set)
	{
		ZoneObjectCfgCSVCfgLoader zoneObjectCfgCSVCfgLoader = CfgService.gZoneObjectCfgCSVCfgLoader;
		int num = zoneObjectCfgCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			ZoneObjectCfg zoneObjectCfg = new ZoneObjectCfg();
			set.Add(zoneObjectCfg);
			zoneObjectCfgCSVCfgLoader.FillModelByEntryIndex(zoneObjectCfg, i);
		}
	}

	/// <summary>
	/// Creates by key and fills from cfgId on a miss; a cached ZoneObjectCfg is never refilled
	/// here.
	/// </summary>
	public static ZoneObjectCfg FindElseCreateZoneObjectCfg(ZoneObjectCfgSet set, int key, int cfgId)
	{
		ZoneObjectCfg zoneObjectCfg = set.GetModel(key);
		if (zoneObjectCfg == null)
		{
			zoneObjectCfg = set.CreateModel(key);
			CfgService.FillZoneObjectCfg(zoneObjectCfg, cfgId);
		}
		return zoneObjectCfg;
	}

	public static ZoneObjectCfg FindElseCreateZoneObjectCfg(int key, int cfgId)
	{
		return FindElseCreateZoneObjectCfg(gZoneObjectCfgSet, key, cfgId);
	}

	/// <summary>
	/// Loads ZoneObjectTitleCfgModel rows into the set by id.
	/// </summary>
	public static void FillAllZoneObjectTitleCfgModel(ZoneObjectTitleCfgModelSet set)
	{
		ZoneObjectTitleCfgModelCSVCfgLoader zoneObjectTitleCfgModelCSVCfgLoader = CfgService.gZoneObjectTitleCfgModelCSVCfgLoader;
		int num = zoneObjectTitleCfgModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			int uniqueId = zoneObjectTitleCfgModelCSVCfgLoader.sheet.FindEntryId(i);
			if (uniqueId < 0)
			{
				continue;
			}
			ZoneObjectTitleCfgModel model = set.GetModel(uniqueId);
			if (model == null)
			{
				model = set.CreateModel(uniqueId);
				zoneObjectTitleCfgModelCSVCfgLoader.FillModelByEntryIndex(model, i);
			}
		}
	}

	/// <summary>
	/// List form that adds every row, with no id check, in sheet order.
	/// </summary>
	public static void FillAllZoneObjectTitleCfgModelByList(List<ZoneObjectTitleCfgModel> set)
	{
		ZoneObjectTitleCfgModelCSVCfgLoader zoneObjectTitleCfgModelCSVCfgLoader = CfgService.gZoneObjectTitleCfgModelCSVCfgLoader;
		int num = zoneObjectTitleCfgModelCSVCfgLoader.sheet.entryCount;
		for (int i = 0; i < num; i++)
		{
			ZoneObjectTitleCfgModel zoneObjectTitleCfgModel = new ZoneObjectTitleCfgModel();
			set.Add(zoneObjectTitleCfgModel);
			zoneObjectTitleCfgModelCSVCfgLoader.FillModelByEntryIndex(zoneObjectTitleCfgModel, i);
		}
	}

	/// <summary>
	/// Key-only find-or-create; later cfgId values for an existing key are ignored.
	/// </summary>
	public static ZoneObjectTitleCfgModel FindElseCreateZoneObjectTitleCfgModel(ZoneObjectTitleCfgModelSet set, int key, int cfgId)
	{
		ZoneObjectTitleCfgModel zoneObjectTitleCfgModel = set.GetModel(key);
		if (zoneObjectTitleCfgModel == null)
		{
			zoneObjectTitleCfgModel = set.CreateModel(key);
			CfgService.FillZoneObjectTitleCfgModel(zoneObjectTitleCfgModel, cfgId);
		}
		return zoneObjectTitleCfgModel;
	}

	/// <summary>
	/// Uses gZoneObjectTitleCfgModelSet, which must be non-null.
	/// </summary>
	public static ZoneObjectTitleCfgModel FindElseCreateZoneObjectTitleCfgModel(int key, int cfgId)
	{
		return FindElseCreateZoneObjectTitleCfgModel(gZoneObjectTitleCfgModelSet, key, cfgId);
	}

/// <summary>
/// Global set for the key-only FindElseCreateAchievementModel overload; it starts null like the
/// others.
/// </summary>
public static AchievementModelSet gAchievementModelSet = null;

/// <summary>
/// Holds ActorModel objects keyed by string, read by the string-key FindElseCreateActorModel
/// overload.
/// </summary>
public static ActorModelSet gActorModelSet = null;

public static BattleFieldCampInfoModelSet gBattleFieldCampInfoModelSet = null;

public static BulletinModelSet gBulletinModelSet = null;

/// <summary>
/// Loads AchievementModel rows keyed by id; models already in the set keep their current data.
/// </summary>
public static void FillAllAchievementModel(AchievementModelSet set)
{
AchievementModelCSVCfgLoader achievementModelCSVCfgLoader = CfgService.gAchievementModelCSVCfgLoader;
int num = achievementModelCSVCfgLoader.sheet.entryCount;
for (int i = 0; i < num; i++)
{
int uniqueId = achievementModelCSVCfgLoader.sheet.FindEntryId(i);
if (uniqueId < 0)
{
continue;
}
AchievementModel model = set.GetModel(uniqueId);
if (model == null)
{
model = set.CreateModel(uniqueId, uniqueId);
achievementModelCSVCfgLoader.FillModelByEntryIndex(model, i);
}
}
}

/// <summary>
/// Same cfgId comparison as the other two-argument CreateModel types, so a changed cfgId refills
/// the cached achievement in place.
/// </summary>
public static AchievementModel FindElseCreateAchievementModel(AchievementModelSet set, int key, int cfgId)
{
AchievementModel achievementModel = set.GetModel(key);
if (achievementModel == null)
{
achievementModel = set.CreateModel(key, cfgId);
CfgService.FillAchievementModel(achievementModel, cfgId);
}
else if (achievementModel.cfgId != cfgId)
{
CfgService.FillAchievementModel(achievementModel, cfgId);
}
return achievementModel;
}

public static AchievementModel FindElseCreateAchievementModel(int key, int cfgId)
{
return FindElseCreateAchievementModel(gAchievementModelSet, key, cfgId);
}

/// <summary>
/// Same find, create or refill flow with a string key; two different strings give two separate
/// models even when they share a cfgId.
/// </summary>
public static ActorModel FindElseCreateActorModel(ActorModelSet set, string key, int cfgId)
{
ActorModel actorModel = set.GetModel(key);
if (actorModel == null)
{
actorModel = set.CreateModel(key, cfgId);
CfgService.FillActorModel(actorModel, cfgId);
}
else if (actorModel.cfgId != cfgId)
{
CfgService.FillActorModel(actorModel, cfgId);
}
return actorModel;
}

/// <summary>
/// Delegates to the string-key overload using gActorModelSet.
/// </summary>
public static ActorModel FindElseCreateActorModel(string key, int cfgId)
{
return FindElseCreateActorModel(gActorModelSet, key, cfgId);
}

/// <summary>
/// Loads BattleFieldCampInfoModel rows by id into the given set.
/// </summary>
public static void FillAllBattleFieldCampInfoModel(BattleFieldCampInfoModelSet set)
{
BattleFieldCampInfoModelCSVCfgLoader battleFieldCampInfoModelCSVCfgLoader = CfgService.gBattleFieldCampInfoModelCSVCfgLoader;
int num = battleFieldCampInfoModelCSVCfgLoader.sheet.entryCount;
for (int i = 0; i < num; i++)
{
int uniqueId = battleFieldCampInfoModelCSVCfgLoader.sheet.FindEntryId(i);
if (uniqueId < 0)
{
continue;
}
BattleFieldCampInfoModel model = set.GetModel(uniqueId);
if (model == null)
{
model = set.CreateModel(uniqueId, uniqueId);
battleFieldCampInfoModelCSVCfgLoader.FillModelByEntryIndex(model, i);
}
}
}

/// <summary>
/// cfgId defaults to 0. A call that omits it creates and fills from row 0 on a miss. A cached model
/// whose stored cfgId is not 0 is refilled from row 0 by such a call.
/// </summary>
public static BattleFieldCampInfoModel FindElseCreateBattleFieldCampInfoModel(BattleFieldCampInfoModelSet set, int key, int cfgId = 0)
{
BattleFieldCampInfoModel battleFieldCampInfoModel = set.GetModel(key);
if (battleFieldCampInfoModel == null)
{
battleFieldCampInfoModel = set.CreateModel(key, cfgId);
CfgService.FillBattleFieldCampInfoModel(battleFieldCampInfoModel, cfgId);
}
else if (battleFieldCampInfoModel.cfgId != cfgId)
{
CfgService.FillBattleFieldCampInfoModel(battleFieldCampInfoModel, cfgId);
}
return battleFieldCampInfoModel;
}

/// <summary>
/// Carries the same 0 default through to the set-taking overload with gBattleFieldCampInfoModelSet.
/// </summary>
public static BattleFieldCampInfoModel FindElseCreateBattleFieldCampInfoModel(int key, int cfgId = 0)
{
return FindElseCreateBattleFieldCampInfoModel(gBattleFieldCampInfoModelSet, key, cfgId);
}

/// <summary>
/// Loads BuffModel rows by id into the set the caller passes in, creating each missing model with
/// the id as key and cfgId.
/// </summary>
public static void FillAllBuffModel(BuffModelSet set)
{
BuffModelCSVCfgLoader buffModelCSVCfgLoader = CfgService.gBuffModelCSVCfgLoader;
int num = buffModelCSVCfgLoader.sheet.entryCount;
for (int i = 0; i < num; i++)
{
int uniqueId = buffModelCSVCfgLoader.sheet.FindEntryId(i);
if (uniqueId < 0)
{
continue;
}
BuffModel model = set.GetModel(uniqueId);
if (model == null)
{
model = set.CreateModel(uniqueId, uniqueId);
buffModelCSVCfgLoader.FillModelByEntryIndex(model, i);
}
}
}

/// <summary>
/// Only a set-taking form exists for BuffModel, so callers always name the set; on a cfgId mismatch
/// the cached buff is refilled.
/// </summary>
public static BuffModel FindElseCreateBuffModel(BuffModelSet set, int key, int cfgId)
{
BuffModel buffModel = set.GetModel(key);
if (buffModel == null)
{
buffModel = set.CreateModel(key, cfgId);
CfgService.FillBuffModel(buffModel, cfgId);
}
else if (buffModel.cfgId != cfgId)
{
CfgService.FillBuffModel(buffModel, cfgId);
}
return buffModel;
}

/// <summary>
/// Id-keyed load of BulletinModel rows; already-cached ids are not refilled.
/// </summary>
public static void FillAllBulletinModel(BulletinModelSet set)
{
BulletinModelCSVCfgLoader bulletinModelCSVCfgLoader = CfgService.gBulletinModelCSVCfgLoader;
int num = bulletinModelCSVCfgLoader.sheet.entryCount;
for (int i = 0; i < num; i++)
{
int uniqueId = bulletinModelCSVCfgLoader.sheet.FindEntryId(i);
if (uniqueId < 0)
{
continue;
}
BulletinModel model = set.GetModel(uniqueId);
if (model == null)
{
model = set.CreateModel(uniqueId, uniqueId);
bulletinModelCSVCfgLoader.FillModelByEntryIndex(model, i);
}
}
}

/// <summary>
/// Find-or-create for BulletinModel, refilling from cfgId when the stored one differs.
/// </summary>
public static BulletinModel FindElseCreateBulletinModel(BulletinModelSet set, int key, int cfgId)
{
BulletinModel bulletinModel = set.GetModel(key);
if (bulletinModel == null)
{
bulletinModel = set.CreateModel(key, cfgId);
CfgService.FillBulletinModel(bulletinModel, cfgId);
}
else if (bulletinModel.cfgId != cfgId)
{
CfgService.FillBulletinModel(bulletinModel, cfgId);
}
return bulletinModel;
}

/// <summary>
/// Uses gBulletinModelSet.
/// </summary>
public static BulletinModel FindElseCreateBulletinModel(int key, int cfgId)
{
return FindElseCreateBulletinModel(gBulletinModelSet, key, cfgId);
}

/// <summary>
/// Find-or-create for ButtonModelBase in a caller-supplied set, with the same create-then-fill
/// order and the same refill on a cfgId mismatch.
/// </summary>
public static ButtonModelBase FindElseCreateButtonModelBase(ButtonModelBaseSet set, int key, int cfgId)
{
ButtonModelBase buttonModelBase = set.GetModel(key);
if (buttonModelBase == null)
{
buttonModelBase = set.CreateModel(key, cfgId);
CfgService.FillButtonModelBase(buttonModelBase, cfgId);
}
else if (buttonModelBase.cfgId != cfgId)
{
CfgService.FillButtonModelBase(buttonModelBase, cfgId);
}
return buttonModelBase;
}

/// <summary>
/// String-keyed find-or-create for CarryActivityItemModel. A miss creates and fills from cfgId, and
/// a cfgId mismatch refills the cached item.
/// </summary>
public static CarryActivityItemModel FindElseCreateCarryActivityItemModel(CarryActivityItemModelSet set, string key, int cfgId)
{
CarryActivityItemModel carryActivityItemModel = set.GetModel(key);
if (carryActivityItemModel == null)
{
carryActivityItemModel = set.CreateModel(key, cfgId);
CfgService.FillCarryActivityItemModel(carryActivityItemModel, cfgId);
}
else if (carryActivityItemModel.cfgId != cfgId)
{
CfgService.FillCarryActivityItemModel(carryActivityItemModel, cfgId);
}
return carryActivityItemModel;
}
}
