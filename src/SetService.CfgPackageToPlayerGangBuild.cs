/*
 * Builds in-memory model objects from CSV-backed configuration sheets, with one region per config
 * table. The FillAll methods walk every entry of a table's loader sheet and create a keyed model
 * for each entry whose id is not negative, leaving ids already in the set untouched. The ByList
 * variants append one fresh model per entry to a plain list and do no id check. The FindElseCreate
 * methods return the keyed model if the set has it, and otherwise create one and fill it through
 * CfgService from the row cfgId. Their set-less overloads use the shared global set for that
 * table. Four tables (pet map, active point, activity filter, drop config) also store a cfgId when
 * a model is created, and refill an existing model whose cfgId differs from the one requested.
 */
using UnityEngine;
using System.Collections.Generic;
///<summary>
///此文件由工具生成 不要自己创建
///</summary>
public partial class SetService : Singleton<SetService>
{
	#region PackageAutoDecompose
	/// <summary>
	/// Appends one new model per sheet entry, in sheet order, without reading entry ids, so entries
	/// a keyed fill would skip for a negative id are still included here. The list is not cleared
	/// first: a sheet of 3 entries added to a list already holding 2 leaves 5, and a second call on
	/// the same list doubles the sheet's share.
	/// </summary>
	public static void FillAllPackageAutoDecomposeModelByList(List<PackageAutoDecomposeModel> set)
	{
		var loader = CfgService.gPackageAutoDecomposeModelCSVCfgLoader;
		// entryCount is read once before the loop, so the bound stays fixed for the whole pass; an
		// empty sheet leaves the target untouched.
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PackageAutoDecomposeModel();
			set.Add(model);
			// Filling is by position, not id, so the list order mirrors the sheet's entry order.
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// Lookup-or-create by key. When GetModel yields null, a model is created under key and filled
	/// from config row cfgId. An existing model is returned unchanged even if cfgId names another
	/// row, because cfgId is read only on the create path.
	/// </summary>
	public static PackageAutoDecomposeModel FindElseCreatePackageAutoDecomposeModel(PackageAutoDecomposeModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPackageAutoDecomposeModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Same as the overload above but bound to gPackageAutoDecomposeModelSet, so every caller of
	/// this form reads and grows the same shared set.
	/// </summary>
	public static PackageAutoDecomposeModel FindElseCreatePackageAutoDecomposeModel(int key, int cfgId)
	{
		return FindElseCreatePackageAutoDecomposeModel(gPackageAutoDecomposeModelSet, key, cfgId);
	}
	#endregion
	#region PackageUnlockCell
	/// <summary>
	/// Fills a keyed set from the sheet: each entry's id becomes the model key and the row is
	/// copied in by entry index. A model already under that id is neither replaced nor refilled, so
	/// data placed in the set before this call survives it.
	/// </summary>
	public static void FillAllPackageUnlockCellModel(PackageUnlockCellModelSet set)
	{
		var loader = CfgService.gPackageUnlockCellModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			// A negative id from FindEntryId marks an entry with no usable id; it gets no model.
			// Example: entry ids 10, -1, 12 give models keyed 10 and 12 only.
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				// Filling by entryIndex uses the loop's position directly, so the id serves only
				// as the set key.
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Unlike the keyed fill above, this keeps every entry, including ones with negative or
	/// repeated ids, and appends to whatever the list already holds.
	/// </summary>
	public static void FillAllPackageUnlockCellModelByList(List<PackageUnlockCellModel> set)
	{
		var loader = CfgService.gPackageUnlockCellModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PackageUnlockCellModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// Returns the existing unlock-cell model for key as is; only a newly created one is filled
	/// from row cfgId, so a later call with a different cfgId gets the old data.
	/// </summary>
	public static PackageUnlockCellModel FindElseCreatePackageUnlockCellModel(PackageUnlockCellModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPackageUnlockCellModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPackageUnlockCellModelSet.
	/// </summary>
	public static PackageUnlockCellModel FindElseCreatePackageUnlockCellModel(int key, int cfgId)
	{
		return FindElseCreatePackageUnlockCellModel(gPackageUnlockCellModelSet, key, cfgId);
	}
	#endregion
	#region PetAptitudeDef
	/// <summary>
	/// Keyed fill for pet aptitude definitions: creates a def per non-negative entry id not yet in
	/// the set. With zero entries the loop body never runs and the set is returned as passed.
	/// </summary>
	public static void FillAllPetAptitudeDef(PetAptitudeDefSet set)
	{
		var loader = CfgService.gPetAptitudeDefCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			// Entries whose id comes back negative are skipped before any lookup, so no model is
			// ever keyed by a negative id through this path.
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// List form: one new PetAptitudeDef per entry, no id filtering or dedupe, appended after any
	/// existing items.
	/// </summary>
	public static void FillAllPetAptitudeDefByList(List<PetAptitudeDef> set)
	{
		var loader = CfgService.gPetAptitudeDefCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PetAptitudeDef();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// cfgId only matters when key is absent; for an existing key the def is returned without
	/// reading config.
	/// </summary>
	public static PetAptitudeDef FindElseCreatePetAptitudeDef(PetAptitudeDefSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPetAptitudeDef(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPetAptitudeDefSet.
	/// </summary>
	public static PetAptitudeDef FindElseCreatePetAptitudeDef(int key, int cfgId)
	{
		return FindElseCreatePetAptitudeDef(gPetAptitudeDefSet, key, cfgId);
	}
	#endregion
	#region PetFormationExclusive
	/// <summary>
	/// Keyed fill for formation-exclusive models, following the same rule: skip negative ids, keep
	/// existing models, and fill new ones by entry index.
	/// </summary>
	public static void FillAllPetFormationExclusiveModel(PetFormationExclusiveModelSet set)
	{
		var loader = CfgService.gPetFormationExclusiveModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Appends every entry as a fresh model; calling it again on the same list appends the whole
	/// sheet a second time.
	/// </summary>
	public static void FillAllPetFormationExclusiveModelByList(List<PetFormationExclusiveModel> set)
	{
		var loader = CfgService.gPetFormationExclusiveModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PetFormationExclusiveModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// Create path fills from row cfgId via CfgService; the find path returns the stored model
	/// untouched.
	/// </summary>
	public static PetFormationExclusiveModel FindElseCreatePetFormationExclusiveModel(PetFormationExclusiveModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPetFormationExclusiveModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPetFormationExclusiveModelSet.
	/// </summary>
	public static PetFormationExclusiveModel FindElseCreatePetFormationExclusiveModel(int key, int cfgId)
	{
		return FindElseCreatePetFormationExclusiveModel(gPetFormationExclusiveModelSet, key, cfgId);
	}
	#endregion
	#region PetFormationRank
	/// <summary>
	/// Keyed fill for formation-rank models; ids already in the set keep their current model and
	/// data.
	/// </summary>
	public static void FillAllPetFormationRankModel(PetFormationRankModelSet set)
	{
		var loader = CfgService.gPetFormationRankModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Positional list fill; entry count in equals items appended.
	/// </summary>
	public static void FillAllPetFormationRankModelByList(List<PetFormationRankModel> set)
	{
		var loader = CfgService.gPetFormationRankModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PetFormationRankModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// Lookup-or-create; cfgId is ignored when key already exists.
	/// </summary>
	public static PetFormationRankModel FindElseCreatePetFormationRankModel(PetFormationRankModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPetFormationRankModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPetFormationRankModelSet.
	/// </summary>
	public static PetFormationRankModel FindElseCreatePetFormationRankModel(int key, int cfgId)
	{
		return FindElseCreatePetFormationRankModel(gPetFormationRankModelSet, key, cfgId);
	}
	#endregion
	#region PetMap
	/// <summary>
	/// Unlike the plain keyed fills, the model is created with the entry id as both key and cfgId,
	/// so it is recorded as coming from the row whose id equals its key. Example: entry id 3001
	/// yields key 3001 and cfgId 3001. This table has no list fill in this file.
	/// </summary>
	public static void FillAllPetMapModel(PetMapModelSet set)
	{
		var loader = CfgService.gPetMapModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				// The second argument is the cfgId that FindElseCreatePetMapModel later compares
				// against a requested cfgId.
				model = set.CreateModel(akey,akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Creates with both key and cfgId when absent. When present, the stored cfgId is compared with
	/// the request and, on a mismatch, the same object is refilled from the requested row rather
	/// than replaced. Example: key 7 stored with cfgId 100; a call with 101 refills it, and a call
	/// with 100 returns it untouched.
	/// </summary>
	public static PetMapModel FindElseCreatePetMapModel(PetMapModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key, cfgId);
			// This method never assigns model.cfgId on the refill path, so whether the next call
			// sees a match depends on what FillPetMapModel leaves in that field.
			CfgService.FillPetMapModel(model, cfgId);
		}
		else if (model.cfgId != cfgId)
			CfgService.FillPetMapModel(model, cfgId);
		return model;
	}

	/// <summary>
	/// Shared-set form over gPetMapModelSet.
	/// </summary>
	public static PetMapModel FindElseCreatePetMapModel(int key, int cfgId)
	{
		return FindElseCreatePetMapModel(gPetMapModelSet, key, cfgId);
	}
	#endregion

	#region PetType
	/// <summary>
	/// Keyed fill for pet type definitions; negative ids are skipped and existing defs are kept.
	/// </summary>
	public static void FillAllPetTypeDef(PetTypeDefSet set)
	{
		var loader = CfgService.gPetTypeDefCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// List form with no id filtering; the list order follows the sheet.
	/// </summary>
	public static void FillAllPetTypeDefByList(List<PetTypeDef> set)
	{
		var loader = CfgService.gPetTypeDefCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PetTypeDef();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// Existing defs are returned without any config read; new ones are filled from row cfgId.
	/// </summary>
	public static PetTypeDef FindElseCreatePetTypeDef(PetTypeDefSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPetTypeDef(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPetTypeDefSet.
	/// </summary>
	public static PetTypeDef FindElseCreatePetTypeDef(int key, int cfgId)
	{
		return FindElseCreatePetTypeDef(gPetTypeDefSet, key, cfgId);
	}
	#endregion
	#region PKMode
	/// <summary>
	/// Keyed fill for PK mode models, with the same skip-negative and keep-existing rules.
	/// </summary>
	public static void FillAllPKModeModel(PKModeModelSet set)
	{
		var loader = CfgService.gPKModeModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Appends one PKModeModel per sheet entry to the given list.
	/// </summary>
	public static void FillAllPKModeModelByList(List<PKModeModel> set)
	{
		var loader = CfgService.gPKModeModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PKModeModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// cfgId is used only to fill a newly created model.
	/// </summary>
	public static PKModeModel FindElseCreatePKModeModel(PKModeModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPKModeModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPKModeModelSet.
	/// </summary>
	public static PKModeModel FindElseCreatePKModeModel(int key, int cfgId)
	{
		return FindElseCreatePKModeModel(gPKModeModelSet, key, cfgId);
	}
	#endregion
	#region PKValue
	/// <summary>
	/// Keyed fill for PK value models; each non-negative entry id not yet present gets a model
	/// filled from its own row.
	/// </summary>
	public static void FillAllPKValueModel(PKValueModelSet set)
	{
		var loader = CfgService.gPKValueModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Positional list fill, including entries whose id is negative.
	/// </summary>
	public static void FillAllPKValueModelByList(List<PKValueModel> set)
	{
		var loader = CfgService.gPKValueModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PKValueModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// Find path returns the stored model untouched; create path fills it from row cfgId.
	/// </summary>
	public static PKValueModel FindElseCreatePKValueModel(PKValueModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPKValueModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPKValueModelSet.
	/// </summary>
	public static PKValueModel FindElseCreatePKValueModel(int key, int cfgId)
	{
		return FindElseCreatePKValueModel(gPKValueModelSet, key, cfgId);
	}
	#endregion
	#region PlayerActivepoint
	/// <summary>
	/// Uses the cfgId-tracking variant: new models get key and cfgId both set to the entry id, so a
	/// later FindElseCreate with a different cfgId triggers a refill.
	/// </summary>
	public static void FillAllPlayerActivepointModel(PlayerActivepointModelSet set)
	{
		var loader = CfgService.gPlayerActivepointModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey,akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Mismatched cfgId refills the existing active-point model in place. A matching cfgId, or a
	/// fresh creation, reads config once.
	/// </summary>
	public static PlayerActivepointModel FindElseCreatePlayerActivepointModel(PlayerActivepointModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key, cfgId);
			CfgService.FillPlayerActivepointModel(model, cfgId);
		}
		else if (model.cfgId != cfgId)
			CfgService.FillPlayerActivepointModel(model, cfgId);
		return model;
	}

	/// <summary>
	/// Shared-set form over gPlayerActivepointModelSet.
	/// </summary>
	public static PlayerActivepointModel FindElseCreatePlayerActivepointModel(int key, int cfgId)
	{
		return FindElseCreatePlayerActivepointModel(gPlayerActivepointModelSet, key, cfgId);
	}
	#endregion

	#region PlayerActivityFilter
	/// <summary>
	/// cfgId-tracking keyed fill for activity filters: entry id 55 becomes key 55 with cfgId 55.
	/// </summary>
	public static void FillAllPlayerActivityFilterModel(PlayerActivityFilterModelSet set)
	{
		var loader = CfgService.gPlayerActivityFilterModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey,akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Creates under key with cfgId recorded. An existing model whose cfgId differs is refilled
	/// from the requested row; otherwise it is returned as is.
	/// </summary>
	public static PlayerActivityFilterModel FindElseCreatePlayerActivityFilterModel(PlayerActivityFilterModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key, cfgId);
			CfgService.FillPlayerActivityFilterModel(model, cfgId);
		}
		else if (model.cfgId != cfgId)
			CfgService.FillPlayerActivityFilterModel(model, cfgId);
		return model;
	}

	/// <summary>
	/// Shared-set form over gPlayerActivityFilterModelSet.
	/// </summary>
	public static PlayerActivityFilterModel FindElseCreatePlayerActivityFilterModel(int key, int cfgId)
	{
		return FindElseCreatePlayerActivityFilterModel(gPlayerActivityFilterModelSet, key, cfgId);
	}
	#endregion
	#region PlayerAttrScore
	/// <summary>
	/// Keyed fill for attribute score models; entries with negative ids get no model.
	/// </summary>
	public static void FillAllPlayerAttrScoreModel(PlayerAttrScoreModelSet set)
	{
		var loader = CfgService.gPlayerAttrScoreModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Appends every sheet entry as a new model, with no dedupe against the list's existing items.
	/// </summary>
	public static void FillAllPlayerAttrScoreModelByList(List<PlayerAttrScoreModel> set)
	{
		var loader = CfgService.gPlayerAttrScoreModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PlayerAttrScoreModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// cfgId is consulted only when key is absent.
	/// </summary>
	public static PlayerAttrScoreModel FindElseCreatePlayerAttrScoreModel(PlayerAttrScoreModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPlayerAttrScoreModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPlayerAttrScoreModelSet.
	/// </summary>
	public static PlayerAttrScoreModel FindElseCreatePlayerAttrScoreModel(int key, int cfgId)
	{
		return FindElseCreatePlayerAttrScoreModel(gPlayerAttrScoreModelSet, key, cfgId);
	}
	#endregion
	#region PlayerDropCfg
	/// <summary>
	/// cfgId-tracking keyed fill for drop config: each created model's cfgId equals its key.
	/// </summary>
	public static void FillAllPlayerDropCfgModel(PlayerDropCfgModelSet set)
	{
		var loader = CfgService.gPlayerDropCfgModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey,akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Same refill-on-mismatch rule as the pet map lookup: a stored cfgId differing from the
	/// argument causes FillPlayerDropCfgModel to run on the existing object.
	/// </summary>
	public static PlayerDropCfgModel FindElseCreatePlayerDropCfgModel(PlayerDropCfgModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key, cfgId);
			CfgService.FillPlayerDropCfgModel(model, cfgId);
		}
		else if (model.cfgId != cfgId)
			CfgService.FillPlayerDropCfgModel(model, cfgId);
		return model;
	}

	/// <summary>
	/// Shared-set form over gPlayerDropCfgModelSet.
	/// </summary>
	public static PlayerDropCfgModel FindElseCreatePlayerDropCfgModel(int key, int cfgId)
	{
		return FindElseCreatePlayerDropCfgModel(gPlayerDropCfgModelSet, key, cfgId);
	}
	#endregion
	#region PlayerEquipmentEntry
	/// <summary>
	/// Keyed fill for equipment entry models; existing models are neither replaced nor refilled.
	/// </summary>
	public static void FillAllPlayerEquipmentEntryModel(PlayerEquipmentEntryModelSet set)
	{
		var loader = CfgService.gPlayerEquipmentEntryModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// List form; one model per entry, appended after current contents.
	/// </summary>
	public static void FillAllPlayerEquipmentEntryModelByList(List<PlayerEquipmentEntryModel> set)
	{
		var loader = CfgService.gPlayerEquipmentEntryModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PlayerEquipmentEntryModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// Lookup-or-create; cfgId only affects newly created models.
	/// </summary>
	public static PlayerEquipmentEntryModel FindElseCreatePlayerEquipmentEntryModel(PlayerEquipmentEntryModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPlayerEquipmentEntryModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPlayerEquipmentEntryModelSet.
	/// </summary>
	public static PlayerEquipmentEntryModel FindElseCreatePlayerEquipmentEntryModel(int key, int cfgId)
	{
		return FindElseCreatePlayerEquipmentEntryModel(gPlayerEquipmentEntryModelSet, key, cfgId);
	}
	#endregion
	#region PlayerEquipmentRank
	/// <summary>
	/// Keyed fill for equipment rank models, skipping negative ids.
	/// </summary>
	public static void FillAllPlayerEquipmentRankModel(PlayerEquipmentRankModelSet set)
	{
		var loader = CfgService.gPlayerEquipmentRankModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Positional list fill with no id checks.
	/// </summary>
	public static void FillAllPlayerEquipmentRankModelByList(List<PlayerEquipmentRankModel> set)
	{
		var loader = CfgService.gPlayerEquipmentRankModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PlayerEquipmentRankModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// Existing rank models are returned without refilling, even for a different cfgId.
	/// </summary>
	public static PlayerEquipmentRankModel FindElseCreatePlayerEquipmentRankModel(PlayerEquipmentRankModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPlayerEquipmentRankModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPlayerEquipmentRankModelSet.
	/// </summary>
	public static PlayerEquipmentRankModel FindElseCreatePlayerEquipmentRankModel(int key, int cfgId)
	{
		return FindElseCreatePlayerEquipmentRankModel(gPlayerEquipmentRankModelSet, key, cfgId);
	}
	#endregion
	#region PlayerEquipmentStrength
	/// <summary>
	/// Keyed fill for equipment strength models; an empty sheet leaves the set unchanged.
	/// </summary>
	public static void FillAllPlayerEquipmentStrengthModel(PlayerEquipmentStrengthModelSet set)
	{
		var loader = CfgService.gPlayerEquipmentStrengthModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Appends a new model per entry; repeated calls accumulate.
	/// </summary>
	public static void FillAllPlayerEquipmentStrengthModelByList(List<PlayerEquipmentStrengthModel> set)
	{
		var loader = CfgService.gPlayerEquipmentStrengthModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PlayerEquipmentStrengthModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// cfgId is used only on the create path.
	/// </summary>
	public static PlayerEquipmentStrengthModel FindElseCreatePlayerEquipmentStrengthModel(PlayerEquipmentStrengthModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPlayerEquipmentStrengthModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPlayerEquipmentStrengthModelSet.
	/// </summary>
	public static PlayerEquipmentStrengthModel FindElseCreatePlayerEquipmentStrengthModel(int key, int cfgId)
	{
		return FindElseCreatePlayerEquipmentStrengthModel(gPlayerEquipmentStrengthModelSet, key, cfgId);
	}
	#endregion
	#region PlayerEquipmentSuit
	/// <summary>
	/// Keyed fill for equipment suit models with the usual skip-negative, keep-existing rules.
	/// </summary>
	public static void FillAllPlayerEquipmentSuitModel(PlayerEquipmentSuitModelSet set)
	{
		var loader = CfgService.gPlayerEquipmentSuitModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// List form mirroring sheet order, with no dedupe.
	/// </summary>
	public static void FillAllPlayerEquipmentSuitModelByList(List<PlayerEquipmentSuitModel> set)
	{
		var loader = CfgService.gPlayerEquipmentSuitModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PlayerEquipmentSuitModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// Stored suit models are returned untouched; new ones are filled from row cfgId.
	/// </summary>
	public static PlayerEquipmentSuitModel FindElseCreatePlayerEquipmentSuitModel(PlayerEquipmentSuitModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPlayerEquipmentSuitModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPlayerEquipmentSuitModelSet.
	/// </summary>
	public static PlayerEquipmentSuitModel FindElseCreatePlayerEquipmentSuitModel(int key, int cfgId)
	{
		return FindElseCreatePlayerEquipmentSuitModel(gPlayerEquipmentSuitModelSet, key, cfgId);
	}
	#endregion
	#region PlayerExpCfg
	/// <summary>
	/// Keyed fill for experience config rows; each non-negative id not yet in the set gets a model.
	/// </summary>
	public static void FillAllPlayerExpCfg(PlayerExpCfgSet set)
	{
		var loader = CfgService.gPlayerExpCfgCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Appends one PlayerExpCfg per entry, negative ids included.
	/// </summary>
	public static void FillAllPlayerExpCfgByList(List<PlayerExpCfg> set)
	{
		var loader = CfgService.gPlayerExpCfgCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PlayerExpCfg();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// Lookup-or-create; an existing entry ignores cfgId.
	/// </summary>
	public static PlayerExpCfg FindElseCreatePlayerExpCfg(PlayerExpCfgSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPlayerExpCfg(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPlayerExpCfgSet.
	/// </summary>
	public static PlayerExpCfg FindElseCreatePlayerExpCfg(int key, int cfgId)
	{
		return FindElseCreatePlayerExpCfg(gPlayerExpCfgSet, key, cfgId);
	}
	#endregion

	#region PlayerGangActivityCfg
	/// <summary>
	/// Keyed fill for gang activity config; models already present keep their data.
	/// </summary>
	public static void FillAllPlayerGangActivityCfgModel(PlayerGangActivityCfgModelSet set)
	{
		var loader = CfgService.gPlayerGangActivityCfgModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Positional list fill appended to the given list.
	/// </summary>
	public static void FillAllPlayerGangActivityCfgModelByList(List<PlayerGangActivityCfgModel> set)
	{
		var loader = CfgService.gPlayerGangActivityCfgModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PlayerGangActivityCfgModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// cfgId fills only a newly created model.
	/// </summary>
	public static PlayerGangActivityCfgModel FindElseCreatePlayerGangActivityCfgModel(PlayerGangActivityCfgModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPlayerGangActivityCfgModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPlayerGangActivityCfgModelSet.
	/// </summary>
	public static PlayerGangActivityCfgModel FindElseCreatePlayerGangActivityCfgModel(int key, int cfgId)
	{
		return FindElseCreatePlayerGangActivityCfgModel(gPlayerGangActivityCfgModelSet, key, cfgId);
	}
	#endregion
	#region PlayerGangBuildLevelCfg
	/// <summary>
	/// Keyed fill for gang building level config, skipping negative ids.
	/// </summary>
	public static void FillAllPlayerGangBuildLevelCfgModel(PlayerGangBuildLevelCfgModelSet set)
	{
		var loader = CfgService.gPlayerGangBuildLevelCfgModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}

	/// <summary>
	/// Appends every entry as a fresh model, in sheet order.
	/// </summary>
	public static void FillAllPlayerGangBuildLevelCfgModelByList(List<PlayerGangBuildLevelCfgModel> set)
	{
		var loader = CfgService.gPlayerGangBuildLevelCfgModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var model = new PlayerGangBuildLevelCfgModel();
			set.Add(model);
			loader.FillModelByEntryIndex(model, entryIndex);
		}
	}

	/// <summary>
	/// Existing level models are returned as is; new ones are filled from row cfgId.
	/// </summary>
	public static PlayerGangBuildLevelCfgModel FindElseCreatePlayerGangBuildLevelCfgModel(PlayerGangBuildLevelCfgModelSet set, int key, int cfgId)
	{
		var model = set.GetModel(key);
		if (model == null)
		{
			model = set.CreateModel(key);
			CfgService.FillPlayerGangBuildLevelCfgModel(model, cfgId);
		}
		return model;
	}

	/// <summary>
	/// Shared-set form over gPlayerGangBuildLevelCfgModelSet.
	/// </summary>
	public static PlayerGangBuildLevelCfgModel FindElseCreatePlayerGangBuildLevelCfgModel(int key, int cfgId)
	{
		return FindElseCreatePlayerGangBuildLevelCfgModel(gPlayerGangBuildLevelCfgModelSet, key, cfgId);
	}
	#endregion

	#region PlayerGangBuildTypeCfg
	/// <summary>
	/// This region offers only the keyed fill for gang building types: negative ids are skipped,
	/// existing models are kept, and new ones are filled by entry index.
	/// </summary>
	public static void FillAllPlayerGangBuildTypeCfgModel(PlayerGangBuildTypeCfgModelSet set)
	{
		var loader = CfgService.gPlayerGangBuildTypeCfgModelCSVCfgLoader;
		for (int entryIndex = 0, count = loader.sheet.entryCount; entryIndex < count; entryIndex++)
		{
			var akey = loader.sheet.FindEntryId(entryIndex);
			if (akey < 0)
				continue;

			var model = set.GetModel(akey);
			if (model == null)
			{
				model = set.CreateModel(akey);
				loader.FillModelByEntryIndex(model, entryIndex);
			}
		}
	}
	#endregion
}
