/*
 * Clears runtime model sets over several frames, and builds or looks up model objects from loaded
 * CSV config sheets. ClearModels is a coroutine that empties the global sets in fixed batches,
 * reports loading progress and yields a frame after each batch. CreateGlobalModel hangs
 * MonoBehaviour models on one shared GameObject under the SetService singleton. Each config type
 * has a FillAll method that creates a model for every sheet row with a valid id, and some also
 * append a fresh object per row to a plain list. Most also have FindElseCreate methods that return
 * the model for a key, creating and filling it from a config id when it is absent.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public partial class SetService : Singleton<SetService> {
    /// <summary>
    /// Iterator coroutine: nothing runs until the caller drives it, for example through
    /// StartCoroutine or by calling MoveNext. Each MoveNext runs one batch of ClearModel calls up
    /// to the next yield, so clearing is spread over frames instead of stalling a single frame. The
    /// batches run in the order written. A set cleared in a later batch can still hold data for a
    /// frame or more after the earlier sets are already empty.
    /// </summary>
    public static IEnumerator ClearModels() {
        gAchievementModelSet.ClearModel();
        gActorModelSet.ClearModel();
        gBattleFieldCampInfoModelSet.ClearModel();
        gBulletinModelSet.ClearModel();
        gCarryActivityItemModelSet.ClearModel();
        gDailyLotteryModelSet.ClearModel();
        gDemonKingModelSet.ClearModel();
        gDialogModelSet.ClearModel();
        gDropItemViewModelSet.ClearModel();
        gEquipHoleTypeStonesModelSet.ClearModel();
        gEquipModelSet.ClearModel();
        gEquipPartsSortDefSet.ClearModel();
        gEventReachModelSet.ClearModel();
// Reports one batch's share of progress. This value is passed eight times in all, once after each
// full batch, which makes 8 × 0.107438 = 0.859504 in total. The final SetProgress call then fixes
// the value to 1.
LoadingService.AddProgress(0.107438F);

        // Hands control back for a frame, and execution resumes with the next batch on a later
        // MoveNext. Code that runs in between can see some sets cleared and others not yet
        // cleared.
        yield return null;
        gFashionModelSet.ClearModel();
        gFixedPointBossModelSet.ClearModel();
        gFriendMeetLiteModelSet.ClearModel();
        gFriendModelSet.ClearModel();
        gFriendModelByBaseSet.ClearModel();
        gGameGroupBeInvitedModelSet.ClearModel();
        gGameGroupMemberHpInfoModelSet.ClearModel();
        gGameGroupMemberModelSet.ClearModel();
        gGameGroupModelSet.ClearModel();
        gGangBattle2DataModelSet.ClearModel();
        gGangCarryGoodsModelSet.ClearModel();
        gGangCarryServergoodsModelSet.ClearModel();
        gGangCheckMemberModelSet.ClearModel();
LoadingService.AddProgress(0.107438F);

        yield return null;
        gGangDonateEventModelSet.ClearModel();
        gGoblinAdventureModelSet.ClearModel();
        gGoblinEntityModelSet.ClearModel();
        gGoblinItemModelSet.ClearModel();
        gGoblinItemStaticModelSet.ClearModel();
        gGoblinLotModelSet.ClearModel();
        gLevelGiftModelSet.ClearModel();
        gLightEffectModelSet.ClearModel();
        gLineMapModelSet.ClearModel();
        gMarketAuctionBidderItemModelSet.ClearModel();
        gMarketAuctionDealInfoModelSet.ClearModel();
        gMarketAuctionItemModelSet.ClearModel();
        gMarketAuctionModelSet.ClearModel();
LoadingService.AddProgress(0.107438F);

        // The same batch pattern repeats from here: a group of ClearModel calls, a progress step,
        // then a yield.
        yield return null;
        gMarketGangAuctionDealInfoModelSet.ClearModel();
        gMarketSearchHistoryModelSet.ClearModel();
        gMarketSellAuctionItemModelSet.ClearModel();
        gMarketStallDealInfoModelSet.ClearModel();
        gMarketStallItemModelSet.ClearModel();
        gMarketStallModelSet.ClearModel();
        gMarketStallSellItemModelSet.ClearModel();
        gMarriageTimeModelSet.ClearModel();
        gMasterRelationModelSet.ClearModel();
        gMessageLogModelSet.ClearModel();
        gNPCDialogModelSet.ClearModel();
        gObjectLiteInfoModelSet.ClearModel();
        gOnLineModelSet.ClearModel();
LoadingService.AddProgress(0.107438F);

        yield return null;
        gOperationModelSet.ClearModel();
        gOperationTaskModelSet.ClearModel();
        gPackageItemModelSet.ClearModel();
        gPetFormationEyeModelSet.ClearModel();
        gPetFormationModelSet.ClearModel();
        gPlayerActivityModelSet.ClearModel();
        gPlayerBattleFieldFightingModelSet.ClearModel();
        gPlayerBattleFieldInfoModelSet.ClearModel();
        gPlayerBattlefieldModelSet.ClearModel();
        gPlayerBuffModelSet.ClearModel();
        gPlayerDropModelSet.ClearModel();
        gPlayerEquipmentModelSet.ClearModel();
        gPlayerGangApplyMemberModelSet.ClearModel();
LoadingService.AddProgress(0.107438F);

        yield return null;
        gPlayerGangBuildModelSet.ClearModel();
        gPlayerGangEventModelSet.ClearModel();
        gPlayerGangMemberModelSet.ClearModel();
        gPlayerGangModelSet.ClearModel();
        gPlayerGangServenDragonRivalListModelSet.ClearModel();
        gPlayerGangSevenDragonModelSet.ClearModel();
        gPlayerGangSkillModelSet.ClearModel();
        gPlayerGemStoneModelSet.ClearModel();
        gPlayerItemModelSet.ClearModel();
        gPlayerMailModelSet.ClearModel();
        gPlayerMarketItemModelSet.ClearModel();
        gPlayerMountModelSet.ClearModel();
        gPlayerPetBarModelSet.ClearModel();
LoadingService.AddProgress(0.107438F);

        yield return null;
        gPlayerPetModelSet.ClearModel();
        gPlayerPvpRankAwardModelSet.ClearModel();
        gPlayerSkillModelSet.ClearModel();
        gPlayerSpecialItemModelSet.ClearModel();
        gPlayerStallItemModelSet.ClearModel();
        gPlayerTalismanModelSet.ClearModel();
        gPreviewNewModelSet.ClearModel();
        gProductModelSet.ClearModel();
        gPromoteItemModelSet.ClearModel();
        gPvp1v1HistroyModelSet.ClearModel();
        gPvp1v1PlayerInfoModelSet.ClearModel();
        gPvp20TimeModelSet.ClearModel();
        gPvpPlayerInfoModelSet.ClearModel();
LoadingService.AddProgress(0.107438F);

        yield return null;
        gPvpPlayerResultModelSet.ClearModel();
        gQuestionRankModelSet.ClearModel();
        gRandomMerchantItemModelSet.ClearModel();
        gRecoverModelSet.ClearModel();
        gRoleModelSet.ClearModel();
        gRuYiItemModelSet.ClearModel();
        gSevenDayModelSet.ClearModel();
        gSevenTargetModelSet.ClearModel();
        gShopItemModelSet.ClearModel();
        gShortTargetModelSet.ClearModel();
        gSimpleQuestionAwardModelSet.ClearModel();
        gStoneHoleModelSet.ClearModel();
        gSystemPlayerModelSet.ClearModel();
LoadingService.AddProgress(0.107438F);

        yield return null;
        // The last batch holds fewer sets than the others, and no AddProgress call follows it.
        // SetProgress(1F) below stands in for its step.
        gTaskModelSet.ClearModel();
        gTeamCopyMemberModelSet.ClearModel();
        gTipsModelSet.ClearModel();
        gTriggerCmdSet.ClearModel();
        gZoneObjectSet.ClearModel();

// Sets the value outright rather than adding to it, so the loading bar ends at 1 whatever the
// earlier AddProgress calls summed to.
LoadingService.SetProgress(1F);
        // Yields one more frame after progress reaches 1 before the coroutine finishes, so
        // observers get a frame in which the value is complete.
        yield return null;
    }
    /// <summary>
    /// Lazily creates one holder object named "GlobalModelSet" under the SetService singleton's
    /// transform, then adds a new T component to it on every call. It does not look for an existing
    /// T, so two calls with the same T return two separate components on the same object. The
    /// singleton instance must already exist, because its transform is read when the holder is
    /// first made.
    /// </summary>
    public static T CreateGlobalModel<T>() where T : MonoBehaviour {
        // The holder is made only when gGlobalModelSet is null, so later calls reuse the same
        // object and share its lifetime.
        if (gGlobalModelSet == null) {
            gGlobalModelSet = GoHelper.CreateGameObject(Singleton<SetService>.instance.transform, "GlobalModelSet");
        }
        return gGlobalModelSet.AddComponent<T>();
    }
    /// <summary>
    /// Builds models for every usable row of the achievement-type sheet. Rows are read by position
    /// i, and FindEntryId maps each position to its id. The id serves as both key and cfgId, and
    /// the model is filled straight from row i rather than through a second lookup by id. For
    /// example, if row 3 has id 1005, the set gains key 1005 with cfgId 1005, filled from row 3.
    /// Calling it again leaves existing models untouched, so repeated calls only add rows that are
    /// still missing.
    /// </summary>
    public static void FillAllAchievementTypeModel(AchievementTypeModelSet set) {
        AchievementTypeModelCSVCfgLoader cfgLoader = CfgService.gAchievementTypeModelCSVCfgLoader;
        // entryCount is read once, so the loop covers exactly the rows present at the start. An
        // empty sheet (count 0) creates nothing.
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            // A negative id marks a row that has no usable entry, and that row is skipped without
            // creating a model.
            if (entryId < 0) {
                continue;
            }
            AchievementTypeModel model = set.GetModel(entryId);
            // Models already in the set are neither refilled nor checked against the row, even if
            // their cfgId differs from the entry id. FindElseCreate below handles that case
            // differently.
            if (model == null) {
                model = set.CreateModel(entryId, entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Key and cfgId are separate, so several keys can share one config row. On a miss the model is
    /// created with both values and filled through CfgService by cfgId. On a hit with a different
    /// cfgId the same instance is refilled in place, so references held elsewhere see the new data.
    /// For example, if key 7 was made with cfgId 100, a call with (7, 200) refills it from 200,
    /// while (7, 100) returns it unchanged.
    /// </summary>
    public static AchievementTypeModel FindElseCreateAchievementTypeModel(AchievementTypeModelSet set, int key, int cfgId) {
        AchievementTypeModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillAchievementTypeModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            CfgService.FillAchievementTypeModel(model, cfgId);
        }
        return model;
    }
    /// <summary>
    /// Convenience overload that works on the global gAchievementTypeModelSet. The other single-set
    /// overloads below follow the same pattern with their own global set.
    /// </summary>
    public static AchievementTypeModel FindElseCreateAchievementTypeModel(int key, int cfgId) {
        return FindElseCreateAchievementTypeModel(gAchievementTypeModelSet, key, cfgId);
    }
    /// <summary>
    /// Same row walk as the achievement-type fill, but CreateModel takes only the key. No cfgId is
    /// passed at creation, and existing entries are left as they are.
    /// </summary>
    public static void FillAllActivityDiary(ActivityDiarySet set) {
        ActivityDiaryCSVCfgLoader cfgLoader = CfgService.gActivityDiaryCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ActivityDiary model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends one new ActivityDiary per sheet row, with no FindEntryId check and no duplicate
    /// check. Rows that FillAll would skip are included, and the list is not cleared first, so
    /// calling this twice on the same list gives two copies of every row. The model is added before
    /// it is filled, so if filling throws, the list keeps a partly filled object.
    /// </summary>
    public static void FillAllActivityDiaryByList(List<ActivityDiary> set) {
        ActivityDiaryCSVCfgLoader cfgLoader = CfgService.gActivityDiaryCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            ActivityDiary model = new ActivityDiary();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Unlike the two-argument variants, a hit is returned as is and is never compared with cfgId,
    /// so cfgId only matters the first time a key is created. For example, (5, 100) followed by (5,
    /// 200) returns the model filled from 100 both times.
    /// </summary>
    public static ActivityDiary FindElseCreateActivityDiary(ActivityDiarySet set, int key, int cfgId) {
        ActivityDiary model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillActivityDiary(model, cfgId);
        }
        return model;
    }
    public static ActivityDiary FindElseCreateActivityDiary(int key, int cfgId) {
        return FindElseCreateActivityDiary(gActivityDiarySet, key, cfgId);
    }
    /// <summary>
    /// Follows the keyed pattern: each valid row id becomes both key and cfgId, and rows already in
    /// the set are skipped.
    /// </summary>
    public static void FillAllActivityEnterModel(ActivityEnterModelSet set) {
        ActivityEnterModelCSVCfgLoader cfgLoader = CfgService.gActivityEnterModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ActivityEnterModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId, entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// A hit whose cfgId differs from the argument is refilled through
    /// CfgService.FillActivityEnterModel. A matching cfgId returns the model with no work done.
    /// </summary>
    public static ActivityEnterModel FindElseCreateActivityEnterModel(ActivityEnterModelSet set, int key, int cfgId) {
        ActivityEnterModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillActivityEnterModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            CfgService.FillActivityEnterModel(model, cfgId);
        }
        return model;
    }
    public static ActivityEnterModel FindElseCreateActivityEnterModel(int key, int cfgId) {
        return FindElseCreateActivityEnterModel(gActivityEnterModelSet, key, cfgId);
    }
    /// <summary>
    /// Career definitions use the two-argument CreateModel, so each model records the entry id as
    /// its cfgId, which the lookup below compares against.
    /// </summary>
    public static void FillAllActorCareerDef(ActorCareerDefSet set) {
        ActorCareerDefCSVCfgLoader cfgLoader = CfgService.gActorCareerDefCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ActorCareerDef model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId, entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Refills an existing career definition in place when asked for a different cfgId, and creates
    /// and fills it when the key is missing.
    /// </summary>
    public static ActorCareerDef FindElseCreateActorCareerDef(ActorCareerDefSet set, int key, int cfgId) {
        ActorCareerDef model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillActorCareerDef(model, cfgId);
        } else if (model.cfgId != cfgId) {
            CfgService.FillActorCareerDef(model, cfgId);
        }
        return model;
    }
    public static ActorCareerDef FindElseCreateActorCareerDef(int key, int cfgId) {
        return FindElseCreateActorCareerDef(gActorCareerDefSet, key, cfgId);
    }
    /// <summary>
    /// The art-text set is keyed only, so new models are created from the id alone and filled from
    /// row i.
    /// </summary>
    public static void FillAllArtTxtDef(ArtTxtDefSet set) {
        ArtTxtDefCSVCfgLoader cfgLoader = CfgService.gArtTxtDefCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ArtTxtDef model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends every row, including rows whose id FindEntryId would reject, and keeps whatever the
    /// list already held.
    /// </summary>
    public static void FillAllArtTxtDefByList(List<ArtTxtDef> set) {
        ArtTxtDefCSVCfgLoader cfgLoader = CfgService.gArtTxtDefCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            ArtTxtDef model = new ArtTxtDef();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// The first cfgId used for a key wins. Later calls with another cfgId get the existing
    /// art-text model unchanged.
    /// </summary>
    public static ArtTxtDef FindElseCreateArtTxtDef(ArtTxtDefSet set, int key, int cfgId) {
        ArtTxtDef model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillArtTxtDef(model, cfgId);
        }
        return model;
    }
    public static ArtTxtDef FindElseCreateArtTxtDef(int key, int cfgId) {
        return FindElseCreateArtTxtDef(gArtTxtDefSet, key, cfgId);
    }
    /// <summary>
    /// Attribute entries take the two-argument form, with the entry id as both key and cfgId.
    /// </summary>
    public static void FillAllAttrEntryModel(AttrEntryModelSet set) {
        AttrEntryModelCSVCfgLoader cfgLoader = CfgService.gAttrEntryModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            AttrEntryModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId, entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Same find, create or refill rule as the other two-argument lookups, here filling through
    /// CfgService.FillAttrEntryModel.
    /// </summary>
    public static AttrEntryModel FindElseCreateAttrEntryModel(AttrEntryModelSet set, int key, int cfgId) {
        AttrEntryModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillAttrEntryModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            CfgService.FillAttrEntryModel(model, cfgId);
        }
        return model;
    }
    public static AttrEntryModel FindElseCreateAttrEntryModel(int key, int cfgId) {
        return FindElseCreateAttrEntryModel(gAttrEntryModelSet, key, cfgId);
    }
    /// <summary>
    /// Builds condition models for every row with a non-negative id. Models already in the set are
    /// kept rather than overwritten.
    /// </summary>
    public static void FillAllAutoCheckCondModel(AutoCheckCondModelSet set) {
        AutoCheckCondModelCSVCfgLoader cfgLoader = CfgService.gAutoCheckCondModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            AutoCheckCondModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId, entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// If key 3 was first made from cfgId 30, asking for (3, 31) refills that same instance from
    /// config 31.
    /// </summary>
    public static AutoCheckCondModel FindElseCreateAutoCheckCondModel(AutoCheckCondModelSet set, int key, int cfgId) {
        AutoCheckCondModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillAutoCheckCondModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            CfgService.FillAutoCheckCondModel(model, cfgId);
        }
        return model;
    }
    public static AutoCheckCondModel FindElseCreateAutoCheckCondModel(int key, int cfgId) {
        return FindElseCreateAutoCheckCondModel(gAutoCheckCondModelSet, key, cfgId);
    }
    /// <summary>
    /// Bonus models use the key-only CreateModel, so the stored model carries no cfgId that later
    /// lookups could compare.
    /// </summary>
    public static void FillAllBonusModel(BonusModelSet set) {
        BonusModelCSVCfgLoader cfgLoader = CfgService.gBonusModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            BonusModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Each sheet row yields one fresh BonusModel at the end of the list, in sheet order.
    /// </summary>
    public static void FillAllBonusModelByList(List<BonusModel> set) {
        BonusModelCSVCfgLoader cfgLoader = CfgService.gBonusModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            BonusModel model = new BonusModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Creates and fills only on a miss. An existing bonus model is returned without any refill.
    /// </summary>
    public static BonusModel FindElseCreateBonusModel(BonusModelSet set, int key, int cfgId) {
        BonusModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillBonusModel(model, cfgId);
        }
        return model;
    }
    public static BonusModel FindElseCreateBonusModel(int key, int cfgId) {
        return FindElseCreateBonusModel(gBonusModelSet, key, cfgId);
    }
    /// <summary>
    /// Same keyed walk as the others: new career definitions get key and cfgId both equal to the
    /// row's id.
    /// </summary>
    public static void FillAllCareerDef(CareerDefSet set) {
        CareerDefCSVCfgLoader cfgLoader = CfgService.gCareerDefCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            CareerDef model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId, entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Compares the stored cfgId and refills the existing career definition when it differs.
    /// </summary>
    public static CareerDef FindElseCreateCareerDef(CareerDefSet set, int key, int cfgId) {
        CareerDef model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillCareerDef(model, cfgId);
        } else if (model.cfgId != cfgId) {
            CfgService.FillCareerDef(model, cfgId);
        }
        return model;
    }
    public static CareerDef FindElseCreateCareerDef(int key, int cfgId) {
        return FindElseCreateCareerDef(gCareerDefSet, key, cfgId);
    }
    /// <summary>
    /// Fills only the keys still missing, so it can be called after some models were already made
    /// by the lookup below.
    /// </summary>
    public static void FillAllCarryActivityAwardsModel(CarryActivityAwardsModelSet set) {
        CarryActivityAwardsModelCSVCfgLoader cfgLoader = CfgService.gCarryActivityAwardsModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            CarryActivityAwardsModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId, entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// The returned model is always the instance stored under key, whether it was found, refilled
    /// or newly created.
    /// </summary>
    public static CarryActivityAwardsModel FindElseCreateCarryActivityAwardsModel(CarryActivityAwardsModelSet set, int key, int cfgId) {
        CarryActivityAwardsModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillCarryActivityAwardsModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            CfgService.FillCarryActivityAwardsModel(model, cfgId);
        }
        return model;
    }
    public static CarryActivityAwardsModel FindElseCreateCarryActivityAwardsModel(int key, int cfgId) {
        return FindElseCreateCarryActivityAwardsModel(gCarryActivityAwardsModelSet, key, cfgId);
    }
    /// <summary>
    /// Goods models are created with the entry id as key and cfgId, and filled from row i.
    /// </summary>
    public static void FillAllCarryActivityGoodsModel(CarryActivityGoodsModelSet set) {
        CarryActivityGoodsModelCSVCfgLoader cfgLoader = CfgService.gCarryActivityGoodsModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            CarryActivityGoodsModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId, entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Refills in place on a cfgId mismatch, so references to the old content see the new row's
    /// data.
    /// </summary>
    public static CarryActivityGoodsModel FindElseCreateCarryActivityGoodsModel(CarryActivityGoodsModelSet set, int key, int cfgId) {
        CarryActivityGoodsModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillCarryActivityGoodsModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            CfgService.FillCarryActivityGoodsModel(model, cfgId);
        }
        return model;
    }
    public static CarryActivityGoodsModel FindElseCreateCarryActivityGoodsModel(int key, int cfgId) {
        return FindElseCreateCarryActivityGoodsModel(gCarryActivityGoodsModelSet, key, cfgId);
    }
    /// <summary>
    /// Chapter models follow the two-argument keyed pattern, and rows with a negative id are
    /// skipped.
    /// </summary>
    public static void FillAllChapterModel(ChapterModelSet set) {
        ChapterModelCSVCfgLoader cfgLoader = CfgService.gChapterModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ChapterModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId, entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// With the set holding key 2 from cfgId 2, a call with (2, 2) returns it untouched, while (2,
    /// 9) refills it from config 9.
    /// </summary>
    public static ChapterModel FindElseCreateChapterModel(ChapterModelSet set, int key, int cfgId) {
        ChapterModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillChapterModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            CfgService.FillChapterModel(model, cfgId);
        }
        return model;
    }
    public static ChapterModel FindElseCreateChapterModel(int key, int cfgId) {
        return FindElseCreateChapterModel(gChapterModelSet, key, cfgId);
    }
    /// <summary>
    /// ChapterNewModel uses the key-only form, unlike ChapterModel above, so it has no cfgId to
    /// compare later.
    /// </summary>
    public static void FillAllChapterNewModel(ChapterNewModelSet set) {
        ChapterNewModelCSVCfgLoader cfgLoader = CfgService.gChapterNewModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ChapterNewModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Produces one entry per sheet row with no id filter. The list can therefore be longer than
    /// the keyed set that FillAll builds.
    /// </summary>
    public static void FillAllChapterNewModelByList(List<ChapterNewModel> set) {
        ChapterNewModelCSVCfgLoader cfgLoader = CfgService.gChapterNewModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            ChapterNewModel model = new ChapterNewModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// cfgId is read only when the key is absent, and a hit returns the stored model as it is.
    /// </summary>
    public static ChapterNewModel FindElseCreateChapterNewModel(ChapterNewModelSet set, int key, int cfgId) {
        ChapterNewModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillChapterNewModel(model, cfgId);
        }
        return model;
    }
    public static ChapterNewModel FindElseCreateChapterNewModel(int key, int cfgId) {
        return FindElseCreateChapterNewModel(gChapterNewModelSet, key, cfgId);
    }
    /// <summary>
    /// Chat channels are created by key alone and filled from row position i.
    /// </summary>
    public static void FillAllChatChannelModel(ChatChannelModelSet set) {
        ChatChannelModelCSVCfgLoader cfgLoader = CfgService.gChatChannelModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ChatChannelModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Row order in the sheet decides list order. The list is appended to, never cleared.
    /// </summary>
    public static void FillAllChatChannelModelByList(List<ChatChannelModel> set) {
        ChatChannelModelCSVCfgLoader cfgLoader = CfgService.gChatChannelModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            ChatChannelModel model = new ChatChannelModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// The first fill for a key is kept. Later calls with a different cfgId do not refill it.
    /// </summary>
    public static ChatChannelModel FindElseCreateChatChannelModel(ChatChannelModelSet set, int key, int cfgId) {
        ChatChannelModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillChatChannelModel(model, cfgId);
        }
        return model;
    }
    public static ChatChannelModel FindElseCreateChatChannelModel(int key, int cfgId) {
        return FindElseCreateChatChannelModel(gChatChannelModelSet, key, cfgId);
    }
    /// <summary>
    /// Chat picture definitions are keyed only, and existing entries are skipped, not refreshed.
    /// </summary>
    public static void FillAllChatPicDef(ChatPicDefSet set) {
        ChatPicDefCSVCfgLoader cfgLoader = CfgService.gChatPicDefCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ChatPicDef model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Adds one object per row even when FindEntryId would return a negative id for that row.
    /// </summary>
    public static void FillAllChatPicDefByList(List<ChatPicDef> set) {
        ChatPicDefCSVCfgLoader cfgLoader = CfgService.gChatPicDefCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            ChatPicDef model = new ChatPicDef();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Creates and fills only on a miss, and ignores cfgId for models that already exist.
    /// </summary>
    public static ChatPicDef FindElseCreateChatPicDef(ChatPicDefSet set, int key, int cfgId) {
        ChatPicDef model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillChatPicDef(model, cfgId);
        }
        return model;
    }
    public static ChatPicDef FindElseCreateChatPicDef(int key, int cfgId) {
        return FindElseCreateChatPicDef(gChatPicDefSet, key, cfgId);
    }
    /// <summary>
    /// Keyed-only pattern: a new model per valid row id, filled from that row.
    /// </summary>
    public static void FillAllChatSonsumeType(ChatSonsumeTypeSet set) {
        ChatSonsumeTypeCSVCfgLoader cfgLoader = CfgService.gChatSonsumeTypeCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ChatSonsumeType model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Appends a copy of every row to the caller's list, so repeated calls duplicate entries.
    /// </summary>
    public static void FillAllChatSonsumeTypeByList(List<ChatSonsumeType> set) {
        ChatSonsumeTypeCSVCfgLoader cfgLoader = CfgService.gChatSonsumeTypeCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            ChatSonsumeType model = new ChatSonsumeType();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Returns the existing model for key without comparing cfgId, and fills from cfgId only on
    /// creation.
    /// </summary>
    public static ChatSonsumeType FindElseCreateChatSonsumeType(ChatSonsumeTypeSet set, int key, int cfgId) {
        ChatSonsumeType model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillChatSonsumeType(model, cfgId);
        }
        return model;
    }
    public static ChatSonsumeType FindElseCreateChatSonsumeType(int key, int cfgId) {
        return FindElseCreateChatSonsumeType(gChatSonsumeTypeSet, key, cfgId);
    }
    /// <summary>
    /// Tab items take the two-argument CreateModel, so each stores its row id as cfgId.
    /// </summary>
    public static void FillAllChatTabItemModel(ChatTabItemModelSet set) {
        ChatTabItemModelCSVCfgLoader cfgLoader = CfgService.gChatTabItemModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ChatTabItemModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId, entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Refills the stored tab item when the requested cfgId differs, and creates and fills it when
    /// the key is missing.
    /// </summary>
    public static ChatTabItemModel FindElseCreateChatTabItemModel(ChatTabItemModelSet set, int key, int cfgId) {
        ChatTabItemModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key, cfgId);
            CfgService.FillChatTabItemModel(model, cfgId);
        } else if (model.cfgId != cfgId) {
            CfgService.FillChatTabItemModel(model, cfgId);
        }
        return model;
    }
    public static ChatTabItemModel FindElseCreateChatTabItemModel(int key, int cfgId) {
        return FindElseCreateChatTabItemModel(gChatTabItemModelSet, key, cfgId);
    }
    /// <summary>
    /// Voice menu models are created by key alone and filled straight from row i.
    /// </summary>
    public static void FillAllChatVoiceMenuModel(ChatVoiceMenuModelSet set) {
        ChatVoiceMenuModelCSVCfgLoader cfgLoader = CfgService.gChatVoiceMenuModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ChatVoiceMenuModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
    /// <summary>
    /// Includes every sheet row regardless of id, in sheet order, and keeps the existing list
    /// contents.
    /// </summary>
    public static void FillAllChatVoiceMenuModelByList(List<ChatVoiceMenuModel> set) {
        ChatVoiceMenuModelCSVCfgLoader cfgLoader = CfgService.gChatVoiceMenuModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            ChatVoiceMenuModel model = new ChatVoiceMenuModel();
            set.Add(model);
            cfgLoader.FillModelByEntryIndex(model, i);
        }
    }
    /// <summary>
    /// Only the first cfgId for a key is applied. An existing menu model is never refilled here.
    /// </summary>
    public static ChatVoiceMenuModel FindElseCreateChatVoiceMenuModel(ChatVoiceMenuModelSet set, int key, int cfgId) {
        ChatVoiceMenuModel model = set.GetModel(key);
        if (model == null) {
            model = set.CreateModel(key);
            CfgService.FillChatVoiceMenuModel(model, cfgId);
        }
        return model;
    }
    public static ChatVoiceMenuModel FindElseCreateChatVoiceMenuModel(int key, int cfgId) {
        return FindElseCreateChatVoiceMenuModel(gChatVoiceMenuModelSet, key, cfgId);
    }
    /// <summary>
    /// Two-argument keyed pattern: each valid row id becomes key and cfgId, and existing models
    /// stay as they are.
    /// </summary>
    public static void FillAllChengWeiModel(ChengWeiModelSet set) {
        ChengWeiModelCSVCfgLoader cfgLoader = CfgService.gChengWeiModelCSVCfgLoader;
        for (int i = 0, size = cfgLoader.sheet.entryCount; i < size; ++i) {
            int entryId = cfgLoader.sheet.FindEntryId(i);
            if (entryId < 0) {
                continue;
            }
            ChengWeiModel model = set.GetModel(entryId);
            if (model == null) {
                model = set.CreateModel(entryId, entryId);
                cfgLoader.FillModelByEntryIndex(model, i);
            }
        }
    }
}
