public partial class SetService : Singleton<SetService> {
    /// <summary>
    /// Walks every row of the gang battle group sheet by index and adds a model for each row id the
    /// set does not yet hold. A negative id from FindEntryId skips the row, and an id that GetModel
    /// already returns is left as it is, so this only adds and never overwrites. Example: ids [10,
    /// -1, 10] on an empty set: row 0 creates 10 and fills it, row 1 is skipped, and row 2 leaves
    /// 10 untouched if GetModel now returns it.
    /// </summary>
    public static void FillAllGangBattleGroupModel (GangBattleGroupModelSet set) {
        // The loader is a static on CfgService, so every call reads the same shared sheet; an
        // entryCount of zero leaves the set unchanged.
        var cfgLoader = CfgService.gGangBattleGroupModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            // A negative id marks a row with no usable id, so such a row never gets a model here,
            // unlike in the ByList variant below.
            if (key < 0) {
                continue;
            }
            // A null from GetModel is the only sign that a model must be made; a non-null model is
            // kept even if its contents differ from row i.
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                // Filling by index i rather than by key reads exactly the row that produced key,
                // with no second id lookup.
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Builds one fresh model per sheet row with no id check, so rows with negative or repeated ids
    /// are all included. Example: rows with ids [10, -1, 10] append three models. The list is not
    /// cleared first, so a second call appends a second full copy.
    /// </summary>
    public static void FillAllGangBattleGroupModelByList (System.Collections.Generic.List<GangBattleGroupModel> set) {
        var cfgLoader = CfgService.gGangBattleGroupModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GangBattleGroupModel();
            // The model joins the list before it is filled, so if FillModelByEntryIndex throws,
            // the list keeps that partly filled model.
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Looks up by key but fills from cfgId, so a model can be stored under one number and
    /// described by another config row. Filling happens only on creation, and a model already held
    /// under key is returned unchanged even when cfgId differs. Example: a first call with (5, 200)
    /// creates model 5 filled from config 200, and a later call with (5, 300) returns that same
    /// model, still holding config 200's data.
    /// </summary>
    public static GangBattleGroupModel FindElseCreateGangBattleGroupModel (GangBattleGroupModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            // The fill goes through CfgService by config id, not by row index, so cfgId must name
            // a sheet entry; what happens for an unknown id is decided inside
            // CfgService.FillGangBattleGroupModel.
            CfgService.FillGangBattleGroupModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Same as the overload above, but against the shared static gGangBattleGroupModelSet, so all
    /// callers of this overload read and add to one set.
    /// </summary>
    public static GangBattleGroupModel FindElseCreateGangBattleGroupModel (int key, int cfgId) {
        return FindElseCreateGangBattleGroupModel(gGangBattleGroupModelSet, key, cfgId);
    }
    /// <summary>
    /// The same add-missing-only walk over the gang call sheet: negative ids are skipped, existing
    /// models are kept, and new ones are filled from their own row.
    /// </summary>
    public static void FillAllGangCallModel (GangCallModelSet set) {
        var cfgLoader = CfgService.gGangCallModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends one new gang call model per row whatever its id, and never clears the list first, so
    /// repeated calls pile up copies.
    /// </summary>
    public static void FillAllGangCallModelByList (System.Collections.Generic.List<GangCallModel> set) {
        var cfgLoader = CfgService.gGangCallModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GangCallModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// A gang call model is filled only when first created; asking again for the same key with
    /// another cfgId returns the stored model as it is.
    /// </summary>
    public static GangCallModel FindElseCreateGangCallModel (GangCallModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGangCallModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Delegates to the shared static gGangCallModelSet.
    /// </summary>
    public static GangCallModel FindElseCreateGangCallModel (int key, int cfgId) {
        return FindElseCreateGangCallModel(gGangCallModelSet, key, cfgId);
    }
    /// <summary>
    /// Unlike the walks above, this set's CreateModel takes a second argument, and the row id is
    /// passed as both key and that cfgId argument. Rows are still filled by index i, negative ids
    /// are skipped, and models already in the set are not touched.
    /// </summary>
    public static void FillAllGangCarryAwardsModel (GangCarryAwardsModelSet set) {
        var cfgLoader = CfgService.gGangCarryAwardsModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                // Key doubles as the cfgId argument because each sheet row is built from its own
                // entry.
                model = set.CreateModel(key, key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Unlike the earlier lookups, an existing model whose cfgId differs from the requested one is
    /// filled again from the new config, in place. Example: (7, 100) on an empty set creates model
    /// 7 and fills it from 100; a later (7, 101) sees 100 != 101 and fills the same object from
    /// 101. This method does not assign model.cfgId itself, so any update to it comes from the fill
    /// call.
    /// </summary>
    public static GangCarryAwardsModel FindElseCreateGangCarryAwardsModel (GangCarryAwardsModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            // The same fill call serves both the new-model path and the refill branch below, so a
            // change to how a model is filled affects both.
            CfgService.FillGangCarryAwardsModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            //变更cfgId时，尝试刷新描述
            CfgService.FillGangCarryAwardsModel(model, cfgId);
        }
        // Callers receive the object that GetModel or CreateModel returned, so anyone already
        // holding it sees a refill in place rather than a new model.
        return model;
    }
    /// <summary>
    /// Delegates to the shared static gGangCarryAwardsModelSet, so a refill through any caller
    /// changes the model every other holder sees.
    /// </summary>
    public static GangCarryAwardsModel FindElseCreateGangCarryAwardsModel (int key, int cfgId) {
        return FindElseCreateGangCarryAwardsModel(gGangCarryAwardsModelSet, key, cfgId);
    }
    /// <summary>
    /// Same add-missing-only walk as for carry awards: the row id goes to CreateModel as both
    /// arguments, negative ids are skipped and existing entries are kept.
    /// </summary>
    public static void FillAllGangCarryExtraAwardsModel (GangCarryExtraAwardsModelSet set) {
        var cfgLoader = CfgService.gGangCarryExtraAwardsModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key, key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// The cfgId check makes repeated lookups with a matching pair cheap, costing only the GetModel
    /// call. A different cfgId refills the existing object from the new config.
    /// </summary>
    public static GangCarryExtraAwardsModel FindElseCreateGangCarryExtraAwardsModel (GangCarryExtraAwardsModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGangCarryExtraAwardsModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            //变更cfgId时，尝试刷新描述
            CfgService.FillGangCarryExtraAwardsModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Delegates to the shared static gGangCarryExtraAwardsModelSet.
    /// </summary>
    public static GangCarryExtraAwardsModel FindElseCreateGangCarryExtraAwardsModel (int key, int cfgId) {
        return FindElseCreateGangCarryExtraAwardsModel(gGangCarryExtraAwardsModelSet, key, cfgId);
    }
    /// <summary>
    /// Walks the donate sheet the same way: the row id is used as both key and cfgId, negative ids
    /// are skipped, and models the set already holds stay unchanged.
    /// </summary>
    public static void FillAllGangDonateModel (GangDonateModelSet set) {
        var cfgLoader = CfgService.gGangDonateModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key, key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// A donate model is created with cfgId and filled from it. A model found under key is refilled
    /// only when its cfgId differs from the one requested.
    /// </summary>
    public static GangDonateModel FindElseCreateGangDonateModel (GangDonateModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGangDonateModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            //变更cfgId时，尝试刷新描述
            CfgService.FillGangDonateModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGangDonateModelSet.
    /// </summary>
    public static GangDonateModel FindElseCreateGangDonateModel (int key, int cfgId) {
        return FindElseCreateGangDonateModel(gGangDonateModelSet, key, cfgId);
    }
    /// <summary>
    /// Adds a get-item model for each non-negative row id the set lacks, filled from that row;
    /// models already present keep their contents.
    /// </summary>
    public static void FillAllGetItemModel (GetItemModelSet set) {
        var cfgLoader = CfgService.gGetItemModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends a new get-item model for every row, negative ids included, without clearing the
    /// list.
    /// </summary>
    public static void FillAllGetItemModelByList (System.Collections.Generic.List<GetItemModel> set) {
        var cfgLoader = CfgService.gGetItemModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GetItemModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Fills only on creation, so a later cfgId for an existing key has no effect on the returned
    /// model.
    /// </summary>
    public static GetItemModel FindElseCreateGetItemModel (GetItemModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGetItemModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGetItemModelSet.
    /// </summary>
    public static GetItemModel FindElseCreateGetItemModel (int key, int cfgId) {
        return FindElseCreateGetItemModel(gGetItemModelSet, key, cfgId);
    }
    /// <summary>
    /// The same add-missing-only walk over the GMCmd sheet, skipping negative ids.
    /// </summary>
    public static void FillAllGMCmdModel (GMCmdModelSet set) {
        var cfgLoader = CfgService.gGMCmdModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends one GMCmd model per row with no id filter; calling twice doubles the list.
    /// </summary>
    public static void FillAllGMCmdModelByList (System.Collections.Generic.List<GMCmdModel> set) {
        var cfgLoader = CfgService.gGMCmdModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GMCmdModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Only a newly created GMCmd model is filled from cfgId; an existing one comes back as it is.
    /// </summary>
    public static GMCmdModel FindElseCreateGMCmdModel (GMCmdModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGMCmdModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGMCmdModelSet.
    /// </summary>
    public static GMCmdModel FindElseCreateGMCmdModel (int key, int cfgId) {
        return FindElseCreateGMCmdModel(gGMCmdModelSet, key, cfgId);
    }
    /// <summary>
    /// Adds goblin adventure type entries for row ids that are non-negative and not yet in the set,
    /// each filled from its own row index.
    /// </summary>
    public static void FillAllGoblinAdventureTypeDef (GoblinAdventureTypeDefSet set) {
        var cfgLoader = CfgService.gGoblinAdventureTypeDefCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// One new entry per row is appended regardless of id, so the list length grows by entryCount
    /// on every call.
    /// </summary>
    public static void FillAllGoblinAdventureTypeDefByList (System.Collections.Generic.List<GoblinAdventureTypeDef> set) {
        var cfgLoader = CfgService.gGoblinAdventureTypeDefCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GoblinAdventureTypeDef();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Creates and fills from cfgId only when key is absent; no refill for a differing cfgId.
    /// </summary>
    public static GoblinAdventureTypeDef FindElseCreateGoblinAdventureTypeDef (GoblinAdventureTypeDefSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGoblinAdventureTypeDef(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGoblinAdventureTypeDefSet.
    /// </summary>
    public static GoblinAdventureTypeDef FindElseCreateGoblinAdventureTypeDef (int key, int cfgId) {
        return FindElseCreateGoblinAdventureTypeDef(gGoblinAdventureTypeDefSet, key, cfgId);
    }
    /// <summary>
    /// The same walk over the goblin box unlock sheet: negative ids are skipped and existing models
    /// are kept.
    /// </summary>
    public static void FillAllGoblinBoxUnlockModel (GoblinBoxUnlockModelSet set) {
        var cfgLoader = CfgService.gGoblinBoxUnlockModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends a box unlock model for each row, with no id check.
    /// </summary>
    public static void FillAllGoblinBoxUnlockModelByList (System.Collections.Generic.List<GoblinBoxUnlockModel> set) {
        var cfgLoader = CfgService.gGoblinBoxUnlockModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GoblinBoxUnlockModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Fills only a newly created model; an existing one is returned without reading cfgId.
    /// </summary>
    public static GoblinBoxUnlockModel FindElseCreateGoblinBoxUnlockModel (GoblinBoxUnlockModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGoblinBoxUnlockModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGoblinBoxUnlockModelSet.
    /// </summary>
    public static GoblinBoxUnlockModel FindElseCreateGoblinBoxUnlockModel (int key, int cfgId) {
        return FindElseCreateGoblinBoxUnlockModel(gGoblinBoxUnlockModelSet, key, cfgId);
    }
    /// <summary>
    /// Adds goblin character models for the row ids that are missing from the set, leaving present
    /// ones as they are.
    /// </summary>
    public static void FillAllGoblinCharacterModel (GoblinCharacterModelSet set) {
        var cfgLoader = CfgService.gGoblinCharacterModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends one character model per row, rows with negative ids included.
    /// </summary>
    public static void FillAllGoblinCharacterModelByList (System.Collections.Generic.List<GoblinCharacterModel> set) {
        var cfgLoader = CfgService.gGoblinCharacterModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GoblinCharacterModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Key chooses the slot and cfgId the config row, but cfgId is used only when the model is
    /// first made.
    /// </summary>
    public static GoblinCharacterModel FindElseCreateGoblinCharacterModel (GoblinCharacterModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGoblinCharacterModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGoblinCharacterModelSet.
    /// </summary>
    public static GoblinCharacterModel FindElseCreateGoblinCharacterModel (int key, int cfgId) {
        return FindElseCreateGoblinCharacterModel(gGoblinCharacterModelSet, key, cfgId);
    }
    /// <summary>
    /// The same add-missing-only walk over the goblin event sheet.
    /// </summary>
    public static void FillAllGoblinEventModel (GoblinEventModelSet set) {
        var cfgLoader = CfgService.gGoblinEventModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends every event row as a new model, with no de-duplication.
    /// </summary>
    public static void FillAllGoblinEventModelByList (System.Collections.Generic.List<GoblinEventModel> set) {
        var cfgLoader = CfgService.gGoblinEventModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GoblinEventModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// An existing event model is never refilled here, whatever cfgId is passed.
    /// </summary>
    public static GoblinEventModel FindElseCreateGoblinEventModel (GoblinEventModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGoblinEventModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGoblinEventModelSet.
    /// </summary>
    public static GoblinEventModel FindElseCreateGoblinEventModel (int key, int cfgId) {
        return FindElseCreateGoblinEventModel(gGoblinEventModelSet, key, cfgId);
    }
    /// <summary>
    /// Adds goblin fortune type entries for non-negative ids not yet held, each from its own row.
    /// </summary>
    public static void FillAllGoblinFortuneTypeDef (GoblinFortuneTypeDefSet set) {
        var cfgLoader = CfgService.gGoblinFortuneTypeDefCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends an entry for every row; the list is not cleared first.
    /// </summary>
    public static void FillAllGoblinFortuneTypeDefByList (System.Collections.Generic.List<GoblinFortuneTypeDef> set) {
        var cfgLoader = CfgService.gGoblinFortuneTypeDefCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GoblinFortuneTypeDef();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Fills on first creation only.
    /// </summary>
    public static GoblinFortuneTypeDef FindElseCreateGoblinFortuneTypeDef (GoblinFortuneTypeDefSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGoblinFortuneTypeDef(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGoblinFortuneTypeDefSet.
    /// </summary>
    public static GoblinFortuneTypeDef FindElseCreateGoblinFortuneTypeDef (int key, int cfgId) {
        return FindElseCreateGoblinFortuneTypeDef(gGoblinFortuneTypeDefSet, key, cfgId);
    }
    /// <summary>
    /// The same walk over the goblin level sheet, so reloading keeps any level model already in the
    /// set.
    /// </summary>
    public static void FillAllGoblinLevelModel (GoblinLevelModelSet set) {
        var cfgLoader = CfgService.gGoblinLevelModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends one level model per row, including rows with negative ids.
    /// </summary>
    public static void FillAllGoblinLevelModelByList (System.Collections.Generic.List<GoblinLevelModel> set) {
        var cfgLoader = CfgService.gGoblinLevelModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GoblinLevelModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Creates and fills from cfgId when key is absent, otherwise returns the stored model
    /// unchanged.
    /// </summary>
    public static GoblinLevelModel FindElseCreateGoblinLevelModel (GoblinLevelModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGoblinLevelModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGoblinLevelModelSet.
    /// </summary>
    public static GoblinLevelModel FindElseCreateGoblinLevelModel (int key, int cfgId) {
        return FindElseCreateGoblinLevelModel(gGoblinLevelModelSet, key, cfgId);
    }
    /// <summary>
    /// Adds goblin rank models for missing non-negative ids only.
    /// </summary>
    public static void FillAllGoblinRankModel (GoblinRankModelSet set) {
        var cfgLoader = CfgService.gGoblinRankModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends one rank model for each row.
    /// </summary>
    public static void FillAllGoblinRankModelByList (System.Collections.Generic.List<GoblinRankModel> set) {
        var cfgLoader = CfgService.gGoblinRankModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GoblinRankModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// No refill path: the cfgId argument matters only on creation.
    /// </summary>
    public static GoblinRankModel FindElseCreateGoblinRankModel (GoblinRankModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGoblinRankModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGoblinRankModelSet.
    /// </summary>
    public static GoblinRankModel FindElseCreateGoblinRankModel (int key, int cfgId) {
        return FindElseCreateGoblinRankModel(gGoblinRankModelSet, key, cfgId);
    }
    /// <summary>
    /// The same add-missing-only walk over the goto condition sheet.
    /// </summary>
    public static void FillAllGotoConditionModel (GotoConditionModelSet set) {
        var cfgLoader = CfgService.gGotoConditionModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends a condition model per row with no id filtering.
    /// </summary>
    public static void FillAllGotoConditionModelByList (System.Collections.Generic.List<GotoConditionModel> set) {
        var cfgLoader = CfgService.gGotoConditionModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GotoConditionModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Fills a new condition model from cfgId; existing ones are returned as they are.
    /// </summary>
    public static GotoConditionModel FindElseCreateGotoConditionModel (GotoConditionModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGotoConditionModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGotoConditionModelSet.
    /// </summary>
    public static GotoConditionModel FindElseCreateGotoConditionModel (int key, int cfgId) {
        return FindElseCreateGotoConditionModel(gGotoConditionModelSet, key, cfgId);
    }
    /// <summary>
    /// Goto models use the two-argument CreateModel, with the row id passed as both key and cfgId;
    /// negative ids are skipped and existing models are kept.
    /// </summary>
    public static void FillAllGotoModel (GotoModelSet set) {
        var cfgLoader = CfgService.gGotoModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key, key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Refills an existing goto model in place when its cfgId differs from the one asked for, so
    /// holders of the old reference see the new data.
    /// </summary>
    public static GotoModel FindElseCreateGotoModel (GotoModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillGotoModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            //变更cfgId时，尝试刷新描述
            CfgService.FillGotoModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGotoModelSet.
    /// </summary>
    public static GotoModel FindElseCreateGotoModel (int key, int cfgId) {
        return FindElseCreateGotoModel(gGotoModelSet, key, cfgId);
    }
    /// <summary>
    /// The same add-missing-only walk over the GSCmd sheet.
    /// </summary>
    public static void FillAllGSCmdModel (GSCmdModelSet set) {
        var cfgLoader = CfgService.gGSCmdModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends one GSCmd model per row, repeated ids included.
    /// </summary>
    public static void FillAllGSCmdModelByList (System.Collections.Generic.List<GSCmdModel> set) {
        var cfgLoader = CfgService.gGSCmdModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new GSCmdModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Fills only when the key was absent.
    /// </summary>
    public static GSCmdModel FindElseCreateGSCmdModel (GSCmdModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillGSCmdModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gGSCmdModelSet.
    /// </summary>
    public static GSCmdModel FindElseCreateGSCmdModel (int key, int cfgId) {
        return FindElseCreateGSCmdModel(gGSCmdModelSet, key, cfgId);
    }
    /// <summary>
    /// Input menu models are created with the row id as both arguments; rows with negative ids are
    /// skipped and models already present are left alone.
    /// </summary>
    public static void FillAllInputMenuModel (InputMenuModelSet set) {
        var cfgLoader = CfgService.gInputMenuModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key, key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// A matching cfgId returns at once, while a different one refills the same input menu object
    /// from the requested config.
    /// </summary>
    public static InputMenuModel FindElseCreateInputMenuModel (InputMenuModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillInputMenuModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            //变更cfgId时，尝试刷新描述
            CfgService.FillInputMenuModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gInputMenuModelSet.
    /// </summary>
    public static InputMenuModel FindElseCreateInputMenuModel (int key, int cfgId) {
        return FindElseCreateInputMenuModel(gInputMenuModelSet, key, cfgId);
    }
    /// <summary>
    /// Adds item config models for the row ids missing from the set, each filled from its own row.
    /// </summary>
    public static void FillAllItemCfgModel (ItemCfgModelSet set) {
        var cfgLoader = CfgService.gItemCfgModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends one item config model for each row with no id check.
    /// </summary>
    public static void FillAllItemCfgModelByList (System.Collections.Generic.List<ItemCfgModel> set) {
        var cfgLoader = CfgService.gItemCfgModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new ItemCfgModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// The cfgId argument is used only when the model is first made.
    /// </summary>
    public static ItemCfgModel FindElseCreateItemCfgModel (ItemCfgModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillItemCfgModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gItemCfgModelSet.
    /// </summary>
    public static ItemCfgModel FindElseCreateItemCfgModel (int key, int cfgId) {
        return FindElseCreateItemCfgModel(gItemCfgModelSet, key, cfgId);
    }
    /// <summary>
    /// The same add-missing-only walk over the language sheet; an entry already in the set keeps
    /// its current text.
    /// </summary>
    public static void FillAllLanguageModel (LanguageModelSet set) {
        var cfgLoader = CfgService.gLanguageModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends every language row as a new model, without clearing the list.
    /// </summary>
    public static void FillAllLanguageModelByList (System.Collections.Generic.List<LanguageModel> set) {
        var cfgLoader = CfgService.gLanguageModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new LanguageModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Fills only on creation, so an existing language entry is not reloaded for a new cfgId.
    /// </summary>
    public static LanguageModel FindElseCreateLanguageModel (LanguageModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillLanguageModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gLanguageModelSet.
    /// </summary>
    public static LanguageModel FindElseCreateLanguageModel (int key, int cfgId) {
        return FindElseCreateLanguageModel(gLanguageModelSet, key, cfgId);
    }
    /// <summary>
    /// Reads no id at all: CreateModel takes no key, so every row gets a model, including any that
    /// FindEntryId would report as negative. Nothing here stops a second call from adding another
    /// model per row. Example: a sheet of 4 rows makes 4 CreateModel calls each time this runs.
    /// </summary>
    public static void FillAllLastNameDef (LastNameDefSet set) {
        var cfgLoader = CfgService.gLastNameDefCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            // Without a key there is no GetModel check, so the add-missing-only rule of the other
            // walks does not apply here.
            var model = set.CreateModel();
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Appends one last-name entry per row, the same as the set variant above, but into a
    /// caller-owned list.
    /// </summary>
    public static void FillAllLastNameDefByList (System.Collections.Generic.List<LastNameDef> set) {
        var cfgLoader = CfgService.gLastNameDefCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var model = new LastNameDef();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Light effect levels use the two-argument CreateModel with the row id as both key and cfgId;
    /// negative ids are skipped and models already present are kept.
    /// </summary>
    public static void FillAllLightEffectLevelModel (LightEffectLevelModelSet set) {
        var cfgLoader = CfgService.gLightEffectLevelModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                model = set.CreateModel(key, key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Refills an existing light effect level model when the cfgId it holds differs from the
    /// request; otherwise it returns the model untouched.
    /// </summary>
    public static LightEffectLevelModel FindElseCreateLightEffectLevelModel (LightEffectLevelModelSet set, int key, int cfgId) {
        var model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillLightEffectLevelModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            //变更cfgId时，尝试刷新描述
            CfgService.FillLightEffectLevelModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Uses the shared static gLightEffectLevelModelSet.
    /// </summary>
    public static LightEffectLevelModel FindElseCreateLightEffectLevelModel (int key, int cfgId) {
        return FindElseCreateLightEffectLevelModel(gLightEffectLevelModelSet, key, cfgId);
    }
    /// <summary>
    /// Magical models follow the two-argument pattern: each non-negative row id not yet in the set
    /// becomes a model created with that id as both key and cfgId, then filled from its row.
    /// </summary>
    public static void FillAllMagicalModel (MagicalModelSet set) {
        var cfgLoader = CfgService.gMagicalModelCSVCfgLoader;
        var count = cfgLoader.sheet.entryCount;
        for (var i = 0; i < count; ++i) {
            var key = cfgLoader.sheet.FindEntryId(i);
            if (key < 0) {
                continue;
            }
            var model = set.GetModel(key);
            if (model == null) {
                // Key stands in for cfgId because the row describes itself; a magical model
                // already in the set is never refilled by this walk.
                model = set.CreateModel(key, key);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
}
