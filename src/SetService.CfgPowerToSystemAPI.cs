/*
 * Builds and looks up config-backed model objects for a run of tables by pairing each table's CSV
 * loader in CfgService with its model set. Three shapes recur. FillAll* walks every sheet entry
 * and creates a keyed model only when the set lacks that id. FillAll*ByList appends one freshly
 * filled model per entry to a plain list. FindElseCreate* returns the model stored under a key,
 * creating and filling it from a config id on a miss; where the set's CreateModel also takes a
 * config id, it refills an existing model whose cfgId differs. Each FindElseCreate* has a shorter
 * overload that targets the class-level g*Set for that type, and every fill dereferences a
 * CfgService loader and its sheet.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class SetService : Singleton<SetService>
{
    /// <summary>
    /// Looks up by key and, on a miss, creates a model under that key and fills it from config row
    /// cfgId. Key and cfgId are separate, so a model can be stored under one number and filled from
    /// another. A hit is returned unchanged even when cfgId differs from the row it was first
    /// filled from, because no cfgId comparison is made on this path.
    /// </summary>
    public static PowerAwardModel FindElseCreatePowerAwardModel(PowerAwardModelSet currSet, int key, int cfgId)
    {
        // A null from GetModel is the only thing that triggers creation; any non-null model skips
        // all filling.
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key);
            // The object returned by CreateModel is the one filled and returned. Example: key 7
            // with cfgId 300 on an empty set gives a model stored under 7 holding the values of
            // row 300.
            CfgService.FillPowerAwardModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Routes to gPowerAwardModelSet, so every caller of this overload reads and grows the same
    /// class-level set under the same key and cfgId rules.
    /// </summary>
    public static PowerAwardModel FindElseCreatePowerAwardModel(int key, int cfgId)
    {
		return FindElseCreatePowerAwardModel(gPowerAwardModelSet, key, cfgId);
    }

    /// <summary>
    /// Walks the sheet by entry index and creates a model for each entry id the set does not yet
    /// hold. Models already present are not refilled, so a second call only adds ids that were
    /// missing. Example with entry ids 10, -1, 10, 20: index 0 creates 10, index 1 is skipped,
    /// index 2 finds 10 and does nothing, and index 3 creates 20.
    /// </summary>
    public static void FillAllPowerRatingModel(PowerRatingModelSet currSet)
    {
        var csvLoader = CfgService.gPowerRatingModelCSVCfgLoader;
        // entryCount bounds the index range; an empty sheet leaves the set untouched.
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            // FindEntryId maps a row index to its config id. A negative result is treated as
            // having no id, so the row is skipped.
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId);
                // Filling by index i reads the row this id came from. When an id is duplicated,
                // only its first row is used, because later rows find the model already in the
                // set.
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Unlike the keyed fill, this appends one new model per sheet entry in row order, with no id
    /// lookup and no skipping of negative ids. The list is not cleared first, so calling it on a
    /// non-empty list adds all rows again after the existing items.
    /// </summary>
    public static void FillAllPowerRatingModelByList(List<PowerRatingModel> currSet)
    {
        var csvLoader = CfgService.gPowerRatingModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var model = new PowerRatingModel();
            // The model is added before it is filled, so if filling throws partway through, the
            // list still holds that partly filled model.
            currSet.Add(model);
            csvLoader.FillModelByEntryIndex(model, i);
        }
    }

    /// <summary>
    /// Same find-or-create rule as the power award lookup, applied to power rating models. cfgId is
    /// read only when a new model must be built.
    /// </summary>
    public static PowerRatingModel FindElseCreatePowerRatingModel(PowerRatingModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key);
            // Only the freshly created model is filled; an existing model under key keeps whatever
            // row it was filled from before.
            CfgService.FillPowerRatingModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand for the lookup against the class-level gPowerRatingModelSet.
    /// </summary>
    public static PowerRatingModel FindElseCreatePowerRatingModel(int key, int cfgId)
    {
		return FindElseCreatePowerRatingModel(gPowerRatingModelSet, key, cfgId);
    }

    /// <summary>
    /// Keyed pass over the power score sheet. Ids that are negative or already present in the set
    /// are passed over, and existing models keep their current values.
    /// </summary>
    public static void FillAllPowerScoreModel(PowerScoreModelSet currSet)
    {
        var csvLoader = CfgService.gPowerScoreModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            // Rows without a usable id are dropped here, but the list form below still turns them
            // into models.
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Appends every power score row as a new model, including rows the keyed fill would skip
    /// because of a negative id.
    /// </summary>
    public static void FillAllPowerScoreModelByList(List<PowerScoreModel> currSet)
    {
        var csvLoader = CfgService.gPowerScoreModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var model = new PowerScoreModel();
            currSet.Add(model);
            csvLoader.FillModelByEntryIndex(model, i);
        }
    }

    /// <summary>
    /// Returns the power score model under key, building it from row cfgId only on a miss; repeated
    /// calls with the same key return the same cached object.
    /// </summary>
    public static PowerScoreModel FindElseCreatePowerScoreModel(PowerScoreModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key);
            CfgService.FillPowerScoreModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Targets gPowerScoreModelSet so the lookup and any creation share the class-level cache.
    /// </summary>
    public static PowerScoreModel FindElseCreatePowerScoreModel(int key, int cfgId)
    {
		return FindElseCreatePowerScoreModel(gPowerScoreModelSet, key, cfgId);
    }

    /// <summary>
    /// Preload models are not keyed: CreateModel takes no argument and GetModel is never consulted.
    /// Each call therefore asks the set for one new model per sheet entry without checking what it
    /// already holds.
    /// </summary>
    public static void FillAllPreloadModel(PreloadModelSet currSet)
    {
        var csvLoader = CfgService.gPreloadModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            // Entry ids are never read, so rows that the keyed fills would skip for a negative id
            // are included here.
            var model = currSet.CreateModel();
            csvLoader.FillModelByEntryIndex(model, i);
        }
    }

    /// <summary>
    /// List form of the preload fill; apart from the target being a caller-owned list, it follows
    /// the same one-model-per-row creation.
    /// </summary>
    public static void FillAllPreloadModelByList(List<PreloadModel> currSet)
    {
        var csvLoader = CfgService.gPreloadModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var model = new PreloadModel();
            currSet.Add(model);
            csvLoader.FillModelByEntryIndex(model, i);
        }
    }

    /// <summary>
    /// Keyed pass over the promote item sheet with the same skip rules: negative ids and ids
    /// already in the set produce no new model.
    /// </summary>
    public static void FillAllPromoteItemCfg(PromoteItemCfgSet currSet)
    {
        var csvLoader = CfgService.gPromoteItemCfgCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId);
                // Filled from row i, the same row FindEntryId just read, so the model matches the
                // id it is stored under.
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Row-order list copy of the promote item sheet; every entry becomes a model whatever its id.
    /// </summary>
    public static void FillAllPromoteItemCfgByList(List<PromoteItemCfg> currSet)
    {
        var csvLoader = CfgService.gPromoteItemCfgCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var model = new PromoteItemCfg();
            currSet.Add(model);
            csvLoader.FillModelByEntryIndex(model, i);
        }
    }

    /// <summary>
    /// Find-or-create for promote item configs; the cfgId argument matters only when key is absent
    /// from the set.
    /// </summary>
    public static PromoteItemCfg FindElseCreatePromoteItemCfg(PromoteItemCfgSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key);
            CfgService.FillPromoteItemCfg(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Uses gPromoteItemCfgSet, the shared cache for promote item configs.
    /// </summary>
    public static PromoteItemCfg FindElseCreatePromoteItemCfg(int key, int cfgId)
    {
		return FindElseCreatePromoteItemCfg(gPromoteItemCfgSet, key, cfgId);
    }

    /// <summary>
    /// This set's CreateModel takes both a key and a config id. For a full load both are the entry
    /// id, so each model is stored under the same number it was filled from.
    /// </summary>
    public static void FillAllPvp3v3LevelModel(Pvp3v3LevelModelSet currSet)
    {
        var csvLoader = CfgService.gPvp3v3LevelModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                // Passing cfgId twice keeps key and config id equal, which later lookups through
                // FindElseCreatePvp3v3LevelModel can rely on when they compare cfgId.
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Besides creating on a miss, this compares the stored model's cfgId with the requested one
    /// and refills the existing model in place when they differ, keeping it under the same key.
    /// Example: key 4 holding a model with cfgId 100, called with cfgId 200, is refilled from row
    /// 200; called with 100, it is returned untouched.
    /// </summary>
    public static Pvp3v3LevelModel FindElseCreatePvp3v3LevelModel(Pvp3v3LevelModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            // cfgId goes to CreateModel as well as to the fill, unlike the sets whose CreateModel
            // takes only a key.
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillPvp3v3LevelModel(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            // The refill reuses the same object, so anything already holding a reference to it
            // sees the new row's values.
            CfgService.FillPvp3v3LevelModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand for the Pvp3v3 level lookup against gPowerRatingModelSet's counterpart,
    /// gPvp3v3LevelModelSet.
    /// </summary>
    public static Pvp3v3LevelModel FindElseCreatePvp3v3LevelModel(int key, int cfgId)
    {
		return FindElseCreatePvp3v3LevelModel(gPvp3v3LevelModelSet, key, cfgId);
    }

    /// <summary>
    /// Keyed pass over the quality definitions. A model is created only when GetModel finds nothing
    /// for the row's id.
    /// </summary>
    public static void FillAllQualityDef(QualityDefSet currSet)
    {
        var csvLoader = CfgService.gQualityDefCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Appends one QualityDef per sheet row to the caller's list, in sheet order, with no dedupe by
    /// id.
    /// </summary>
    public static void FillAllQualityDefByList(List<QualityDef> currSet)
    {
        var csvLoader = CfgService.gQualityDefCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var model = new QualityDef();
            currSet.Add(model);
            csvLoader.FillModelByEntryIndex(model, i);
        }
    }

    /// <summary>
    /// Find-or-create for quality definitions. An existing entry under key is returned as is,
    /// whatever cfgId is passed.
    /// </summary>
    public static QualityDef FindElseCreateQualityDef(QualityDefSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key);
            CfgService.FillQualityDef(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Looks up in gQualityDefSet, the class-level quality definition set.
    /// </summary>
    public static QualityDef FindElseCreateQualityDef(int key, int cfgId)
    {
		return FindElseCreateQualityDef(gQualityDefSet, key, cfgId);
    }

    /// <summary>
    /// Full load of rank menu models using the two-argument CreateModel, so each stored model's key
    /// equals its config id.
    /// </summary>
    public static void FillAllRankMenuModel(RankMenuModelSet currSet)
    {
        var csvLoader = CfgService.gRankMenuModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                // Example: a row with id 12 yields a model created under key 12 with config id 12,
                // then filled from that row.
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Returns the rank menu model under key, refilling it from row cfgId when its stored cfgId no
    /// longer matches, or creating it when absent.
    /// </summary>
    public static RankMenuModel FindElseCreateRankMenuModel(RankMenuModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillRankMenuModel(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            // Only a mismatch triggers this refill; a matching cfgId returns the model without
            // touching CfgService.
            CfgService.FillRankMenuModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gRankMenuModelSet.
    /// </summary>
    public static RankMenuModel FindElseCreateRankMenuModel(int key, int cfgId)
    {
		return FindElseCreateRankMenuModel(gRankMenuModelSet, key, cfgId);
    }

    /// <summary>
    /// Keyed pass over recycle item rows; ids already in the set keep their models and their
    /// values.
    /// </summary>
    public static void FillAllRecycleItemModel(RecycleItemModelSet currSet)
    {
        var csvLoader = CfgService.gRecycleItemModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Builds a standalone list with one recycle item model per row, independent of any keyed set.
    /// </summary>
    public static void FillAllRecycleItemModelByList(List<RecycleItemModel> currSet)
    {
        var csvLoader = CfgService.gRecycleItemModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var model = new RecycleItemModel();
            currSet.Add(model);
            csvLoader.FillModelByEntryIndex(model, i);
        }
    }

    /// <summary>
    /// Find-or-create for recycle items. Only the miss path reads row cfgId.
    /// </summary>
    public static RecycleItemModel FindElseCreateRecycleItemModel(RecycleItemModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key);
            CfgService.FillRecycleItemModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Uses gRecycleItemModelSet as the target set.
    /// </summary>
    public static RecycleItemModel FindElseCreateRecycleItemModel(int key, int cfgId)
    {
		return FindElseCreateRecycleItemModel(gRecycleItemModelSet, key, cfgId);
    }

    /// <summary>
    /// Full load of replace item models keyed by entry id, with key and config id both set to that
    /// id.
    /// </summary>
    public static void FillAllReplaceItemModel(ReplaceItemModelSet currSet)
    {
        var csvLoader = CfgService.gReplaceItemModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                // A negative id never reaches this call because of the check above, so no model is
                // created under a negative key by this pass.
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Replace item lookup that also keeps an existing model in step with the requested cfgId by
    /// refilling it when the two differ.
    /// </summary>
    public static ReplaceItemModel FindElseCreateReplaceItemModel(ReplaceItemModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillReplaceItemModel(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            // The key is unchanged by the refill, so the set still returns this object for the
            // same key afterwards.
            CfgService.FillReplaceItemModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gReplaceItemModelSet.
    /// </summary>
    public static ReplaceItemModel FindElseCreateReplaceItemModel(int key, int cfgId)
    {
		return FindElseCreateReplaceItemModel(gReplaceItemModelSet, key, cfgId);
    }

    /// <summary>
    /// Full load of sample copy models; rows whose id is already present in the set are skipped,
    /// not refreshed.
    /// </summary>
    public static void FillAllSampleCopyModel(SampleCopyModelSet currSet)
    {
        var csvLoader = CfgService.gSampleCopyModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Returns the sample copy model under key, creating it on a miss and refilling it from row
    /// cfgId when its stored cfgId differs.
    /// </summary>
    public static SampleCopyModel FindElseCreateSampleCopyModel(SampleCopyModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillSampleCopyModel(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            // Refilling in place avoids replacing the object held in the set under key.
            CfgService.FillSampleCopyModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gSampleCopyModelSet.
    /// </summary>
    public static SampleCopyModel FindElseCreateSampleCopyModel(int key, int cfgId)
    {
		return FindElseCreateSampleCopyModel(gSampleCopyModelSet, key, cfgId);
    }

    /// <summary>
    /// Full load of scene condition models keyed by their entry ids.
    /// </summary>
    public static void FillAllSceneCondModel(SceneCondModelSet currSet)
    {
        var csvLoader = CfgService.gSceneCondModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Scene condition lookup with create-on-miss and refill-on-cfgId-mismatch, matching the other
    /// two-argument sets.
    /// </summary>
    public static SceneCondModel FindElseCreateSceneCondModel(SceneCondModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillSceneCondModel(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            // Example: a stored cfgId of 30 and a requested cfgId of 31 cause a refill from row
            // 31; a requested 30 causes none.
            CfgService.FillSceneCondModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gSceneCondModelSet.
    /// </summary>
    public static SceneCondModel FindElseCreateSceneCondModel(int key, int cfgId)
    {
		return FindElseCreateSceneCondModel(gSceneCondModelSet, key, cfgId);
    }

    /// <summary>
    /// Full load of server status definitions; each new definition is keyed by, and filled from,
    /// the same entry id.
    /// </summary>
    public static void FillAllServStatusDef(ServStatusDefSet currSet)
    {
        var csvLoader = CfgService.gServStatusDefCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Server status lookup: create on a miss, refill when the stored cfgId differs from the
    /// requested one, otherwise return the cached object.
    /// </summary>
    public static ServStatusDef FindElseCreateServStatusDef(ServStatusDefSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillServStatusDef(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            CfgService.FillServStatusDef(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gServStatusDefSet.
    /// </summary>
    public static ServStatusDef FindElseCreateServStatusDef(int key, int cfgId)
    {
		return FindElseCreateServStatusDef(gServStatusDefSet, key, cfgId);
    }

    /// <summary>
    /// Full load of seven-aim models by entry id, skipping negative ids and ids already held.
    /// </summary>
    public static void FillAllSevenAimModel(SevenAimModelSet currSet)
    {
        var csvLoader = CfgService.gSevenAimModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Seven-aim lookup. The returned model always comes from the set under key, either found,
    /// newly created, or refilled in place.
    /// </summary>
    public static SevenAimModel FindElseCreateSevenAimModel(SevenAimModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillSevenAimModel(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            CfgService.FillSevenAimModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gSevenAimModelSet.
    /// </summary>
    public static SevenAimModel FindElseCreateSevenAimModel(int key, int cfgId)
    {
		return FindElseCreateSevenAimModel(gSevenAimModelSet, key, cfgId);
    }

    /// <summary>
    /// Full load of seven-aim type models, following the same skip-if-present rule as the other
    /// keyed passes.
    /// </summary>
    public static void FillAllSevenAimTypeModel(SevenAimTypeModelSet currSet)
    {
        var csvLoader = CfgService.gSevenAimTypeModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Seven-aim type lookup with refill when the requested cfgId differs from the one stored on
    /// the model.
    /// </summary>
    public static SevenAimTypeModel FindElseCreateSevenAimTypeModel(SevenAimTypeModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillSevenAimTypeModel(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            CfgService.FillSevenAimTypeModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gSevenAimTypeModelSet.
    /// </summary>
    public static SevenAimTypeModel FindElseCreateSevenAimTypeModel(int key, int cfgId)
    {
		return FindElseCreateSevenAimTypeModel(gSevenAimTypeModelSet, key, cfgId);
    }

    /// <summary>
    /// Full load of shop classification definitions keyed by entry id.
    /// </summary>
    public static void FillAllShopClassifyDef(ShopClassifyDefSet currSet)
    {
        var csvLoader = CfgService.gShopClassifyDefCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Shop classification lookup. Passing a different cfgId for an existing key changes that
    /// model's contents rather than adding a new entry.
    /// </summary>
    public static ShopClassifyDef FindElseCreateShopClassifyDef(ShopClassifyDefSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillShopClassifyDef(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            CfgService.FillShopClassifyDef(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gShopClassifyDefSet.
    /// </summary>
    public static ShopClassifyDef FindElseCreateShopClassifyDef(int key, int cfgId)
    {
		return FindElseCreateShopClassifyDef(gShopClassifyDefSet, key, cfgId);
    }

    /// <summary>
    /// Keyed pass over skill selector rows using the one-argument CreateModel, so stored models
    /// carry only the key here.
    /// </summary>
    public static void FillAllSkillSelectorModel(SkillSelectorModelSet currSet)
    {
        var csvLoader = CfgService.gSkillSelectorModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Appends all skill selector rows to the list as new models, even when two rows share an id.
    /// </summary>
    public static void FillAllSkillSelectorModelByList(List<SkillSelectorModel> currSet)
    {
        var csvLoader = CfgService.gSkillSelectorModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var model = new SkillSelectorModel();
            currSet.Add(model);
            csvLoader.FillModelByEntryIndex(model, i);
        }
    }

    /// <summary>
    /// Skill selector find-or-create. Since there is no cfgId check, a second call with a different
    /// cfgId for the same key still returns the first model unchanged.
    /// </summary>
    public static SkillSelectorModel FindElseCreateSkillSelectorModel(SkillSelectorModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key);
            CfgService.FillSkillSelectorModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gSkillSelectorModelSet.
    /// </summary>
    public static SkillSelectorModel FindElseCreateSkillSelectorModel(int key, int cfgId)
    {
		return FindElseCreateSkillSelectorModel(gSkillSelectorModelSet, key, cfgId);
    }

    /// <summary>
    /// Keyed pass over social extra rows; the first row for each non-negative id wins.
    /// </summary>
    public static void FillAllSocialExtraModel(SocialExtraModelSet currSet)
    {
        var csvLoader = CfgService.gSocialExtraModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// List form for social extra rows; the caller owns the list, and the models are not put in any
    /// keyed set.
    /// </summary>
    public static void FillAllSocialExtraModelByList(List<SocialExtraModel> currSet)
    {
        var csvLoader = CfgService.gSocialExtraModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var model = new SocialExtraModel();
            currSet.Add(model);
            csvLoader.FillModelByEntryIndex(model, i);
        }
    }

    /// <summary>
    /// Social extra find-or-create; only the creation path consults CfgService.
    /// </summary>
    public static SocialExtraModel FindElseCreateSocialExtraModel(SocialExtraModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key);
            CfgService.FillSocialExtraModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gSocialExtraModelSet.
    /// </summary>
    public static SocialExtraModel FindElseCreateSocialExtraModel(int key, int cfgId)
    {
		return FindElseCreateSocialExtraModel(gSocialExtraModelSet, key, cfgId);
    }

    /// <summary>
    /// Keyed pass over special shop purchase rows; existing entries are left alone.
    /// </summary>
    public static void FillAllSpecialShopBuyModel(SpecialShopBuyModelSet currSet)
    {
        var csvLoader = CfgService.gSpecialShopBuyModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Appends a special shop purchase model for every row, in sheet order, to the given list.
    /// </summary>
    public static void FillAllSpecialShopBuyModelByList(List<SpecialShopBuyModel> currSet)
    {
        var csvLoader = CfgService.gSpecialShopBuyModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var model = new SpecialShopBuyModel();
            currSet.Add(model);
            csvLoader.FillModelByEntryIndex(model, i);
        }
    }

    /// <summary>
    /// Special shop purchase find-or-create; an existing model under key is returned without
    /// comparing cfgId.
    /// </summary>
    public static SpecialShopBuyModel FindElseCreateSpecialShopBuyModel(SpecialShopBuyModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key);
            CfgService.FillSpecialShopBuyModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gSpecialShopBuyModelSet.
    /// </summary>
    public static SpecialShopBuyModel FindElseCreateSpecialShopBuyModel(int key, int cfgId)
    {
		return FindElseCreateSpecialShopBuyModel(gSpecialShopBuyModelSet, key, cfgId);
    }

    /// <summary>
    /// Keyed pass over special shop VIP rows, creating models only for ids the set is missing.
    /// </summary>
    public static void FillAllSpecialShopVipModel(SpecialShopVipModelSet currSet)
    {
        var csvLoader = CfgService.gSpecialShopVipModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Appends a special shop VIP model per row to the list; repeated calls keep appending.
    /// </summary>
    public static void FillAllSpecialShopVipModelByList(List<SpecialShopVipModel> currSet)
    {
        var csvLoader = CfgService.gSpecialShopVipModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var model = new SpecialShopVipModel();
            currSet.Add(model);
            csvLoader.FillModelByEntryIndex(model, i);
        }
    }

    /// <summary>
    /// Special shop VIP find-or-create; cfgId is used only to fill a model created on a miss.
    /// </summary>
    public static SpecialShopVipModel FindElseCreateSpecialShopVipModel(SpecialShopVipModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key);
            CfgService.FillSpecialShopVipModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gSpecialShopVipModelSet.
    /// </summary>
    public static SpecialShopVipModel FindElseCreateSpecialShopVipModel(int key, int cfgId)
    {
		return FindElseCreateSpecialShopVipModel(gSpecialShopVipModelSet, key, cfgId);
    }

    /// <summary>
    /// Full load of sprite models with the two-argument CreateModel, so each sprite is stored under
    /// its own entry id.
    /// </summary>
    public static void FillAllSpriteModel(SpriteModelSet currSet)
    {
        var csvLoader = CfgService.gSpriteModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Sprite lookup: creates on a miss, refills when the stored cfgId differs, and otherwise
    /// returns the cached sprite model.
    /// </summary>
    public static SpriteModel FindElseCreateSpriteModel(SpriteModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillSpriteModel(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            // This path reuses the object under key, so a sprite model already shared elsewhere
            // changes to the new row's data.
            CfgService.FillSpriteModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gSpriteModelSet.
    /// </summary>
    public static SpriteModel FindElseCreateSpriteModel(int key, int cfgId)
    {
		return FindElseCreateSpriteModel(gSpriteModelSet, key, cfgId);
    }

    /// <summary>
    /// Full load of strengthen menu models keyed and filled by entry id.
    /// </summary>
    public static void FillAllStrengthenMenuModel(StrengthenMenuModelSet currSet)
    {
        var csvLoader = CfgService.gStrengthenMenuModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Strengthen menu lookup with the same create, refill-on-mismatch, or return order as the
    /// other two-argument sets.
    /// </summary>
    public static StrengthenMenuModel FindElseCreateStrengthenMenuModel(StrengthenMenuModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillStrengthenMenuModel(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            CfgService.FillStrengthenMenuModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gStrengthenMenuModelSet.
    /// </summary>
    public static StrengthenMenuModel FindElseCreateStrengthenMenuModel(int key, int cfgId)
    {
		return FindElseCreateStrengthenMenuModel(gStrengthenMenuModelSet, key, cfgId);
    }

    /// <summary>
    /// Full load of strengthen type models; negative ids and ids already present produce no model.
    /// </summary>
    public static void FillAllStrengthenTypeModel(StrengthenTypeModelSet currSet)
    {
        var csvLoader = CfgService.gStrengthenTypeModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Strengthen type lookup that refills an existing model when asked for a different cfgId.
    /// </summary>
    public static StrengthenTypeModel FindElseCreateStrengthenTypeModel(StrengthenTypeModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillStrengthenTypeModel(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            CfgService.FillStrengthenTypeModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gStrengthenTypeModelSet.
    /// </summary>
    public static StrengthenTypeModel FindElseCreateStrengthenTypeModel(int key, int cfgId)
    {
		return FindElseCreateStrengthenTypeModel(gStrengthenTypeModelSet, key, cfgId);
    }

    /// <summary>
    /// Full load of sweep models keyed by entry id, leaving models that already exist as they are.
    /// </summary>
    public static void FillAllSweepModel(SweepModelSet currSet)
    {
        var csvLoader = CfgService.gSweepModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }

    /// <summary>
    /// Sweep lookup. A new model receives cfgId at creation and is filled from that row, and an
    /// existing one is refilled only on a cfgId mismatch.
    /// </summary>
    public static SweepModel FindElseCreateSweepModel(SweepModelSet currSet, int key, int cfgId)
    {
        var result = currSet.GetModel(key);
        if (result == null)
        {
            result = currSet.CreateModel(key, cfgId);
            CfgService.FillSweepModel(result, cfgId);
        }
        else if (result.cfgId != cfgId)
        {
            CfgService.FillSweepModel(result, cfgId);
        }
        return result;
    }

    /// <summary>
    /// Shorthand targeting gSweepModelSet.
    /// </summary>
    public static SweepModel FindElseCreateSweepModel(int key, int cfgId)
    {
		return FindElseCreateSweepModel(gSweepModelSet, key, cfgId);
    }

    /// <summary>
    /// Full load of system API models: each row with a non-negative id not yet in the set becomes a
    /// model under that id, filled from the same row.
    /// </summary>
    public static void FillAllSystemAPIModel(SystemAPIModelSet currSet)
    {
        var csvLoader = CfgService.gSystemAPIModelCSVCfgLoader;
        var entryCount = csvLoader.sheet.entryCount;
        for (int i = 0; i < entryCount; i++)
        {
            var cfgId = csvLoader.sheet.FindEntryId(i);
            if (cfgId < 0) continue;
            var model = currSet.GetModel(cfgId);
            if (model == null)
            {
                // Key and config id are both the entry id, the same pairing used by every
                // two-argument keyed pass in this class.
                model = currSet.CreateModel(cfgId, cfgId);
                csvLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
}
