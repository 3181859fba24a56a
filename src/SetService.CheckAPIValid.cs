/*
 * Recomputes the API validity masks of the global model sets and caches one merged mask per set.
 * CheckAPIValid visits the static g-prefixed sets one block at a time. For each set, it either has
 * SystemService.CalSystemValid refresh every entry's validAPIMask and ORs those into the set's own
 * mask, or only asks the set to update its grouped mask. The state that steers this lives on each
 * set (needCheck, isDirty_All and what ClearDirty resets), while strict applies to the whole call.
 * No block reads another set, so the blocks depend on each other only through their fixed order.
 */
using DG.Tweening;
using System.Net.Sockets;
using System.Security.Cryptography;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Policy;

public partial class SetService : Singleton<SetService>
{
    /// <summary>
    /// Refreshes the availability of entries in every model set that asks for it. Each set is
    /// handled the same way and in a fixed order. If strict is true, or the set is marked fully
    /// dirty, every entry is recomputed and the set's API mask is rebuilt from scratch. Otherwise
    /// only the grouped mask is refreshed from what the set already holds. If any call throws, the
    /// sets after it are not visited in this pass, and that set keeps its dirty flag.
    /// </summary>
    public static void CheckAPIValid(bool strict)
    {
        // Sets that do not ask for a check are skipped entirely, even when strict is true, so
        // strict never forces work on a set with needCheck off.
        if (gAchievementTypeModelSet.needCheck)
        {
            // strict forces a full rebuild even when the set is clean. Without strict, a full
            // rebuild happens only when isDirty_All is set; a partly dirty set takes the cheaper
            // group-mask path below.
            if (strict || gAchievementTypeModelSet.isDirty_All)
            {
                // The mask is cleared before the loop because the loop only ORs bits in. Without
                // this step, bits from entries that are no longer valid, or no longer present,
                // would survive the rebuild. With an empty set the loop does nothing, so the mask
                // stays cleared.
                gAchievementTypeModelSet.ClearAPIValidMask();

                // The count is read once, so the loop covers exactly the entries present when the
                // rebuild starts.
                int jSetEleLength = gAchievementTypeModelSet.count;
                // For a set of three entries the body runs for indexes 0, 1 and 2, each recomputed
                // and merged before the next. With count 0 the body never runs, but ClearDirty
                // below still does, so an empty dirty set also ends clean.
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    // Entries are visited by index from 0 to count - 1.
                    ModelBase cModel = gAchievementTypeModelSet.GetModelAt(j);
                    // Each entry's validAPIMask is recomputed first, from the set's classify and
                    // validViewMask. The union on the next line reads that field, so the two calls
                    // must stay in this order or the set would merge stale bits.
                    SystemService.CalSystemValid(gAchievementTypeModelSet.classify, gAchievementTypeModelSet.validViewMask, cModel);
                    // The set mask is the OR of all entry masks. For example, entries with masks
                    // 0b0001 and 0b0100 give a set mask of 0b0101.
                    gAchievementTypeModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                // The dirty flag is cleared only after every entry has been merged. If the loop
                // throws, the set stays dirty and gets a full rebuild on the next pass.
                gAchievementTypeModelSet.ClearDirty();
            }
            else
            {
                // No entry is recomputed here. Entry masks from earlier rebuilds are reused and
                // only the grouped flags are brought up to date.
                gAchievementTypeModelSet.UpdateAPIGroupMask();
            }
        }
        // Same rebuild-or-group-update pattern as the set above. Each set keeps its own mask and
        // dirty state, so results never mix across sets.
        if (gActivityEnterModelSet.needCheck)
        {
            if (strict || gActivityEnterModelSet.isDirty_All)
            {
                gActivityEnterModelSet.ClearAPIValidMask();

                // With count 0 the test 0 < 0 fails at once and control goes straight to
                // ClearDirty.
                int jSetEleLength = gActivityEnterModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gActivityEnterModelSet.GetModelAt(j);
                    // classify and validViewMask come from gActivityEnterModelSet itself, so all
                    // its entries are judged against the same pair. The values of
                    // gAchievementTypeModelSet above play no part here.
                    SystemService.CalSystemValid(gActivityEnterModelSet.classify, gActivityEnterModelSet.validViewMask, cModel);
                    gActivityEnterModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                // From here gActivityEnterModelSet counts as clean, so later non-strict calls take
                // the UpdateAPIGroupMask path until its isDirty_All is set again.
                gActivityEnterModelSet.ClearDirty();
            }
            else
            {
                gActivityEnterModelSet.UpdateAPIGroupMask();
            }
        }
        // Same pattern. Sets are processed strictly one after another, so an exception here leaves
        // every later set unrefreshed in this call.
        if (gActorCareerDefSet.needCheck)
        {
            // When strict is true, the || short-circuits and isDirty_All on gActorCareerDefSet is
            // not even read. A strict pass rebuilds this set whatever its dirty state.
            if (strict || gActorCareerDefSet.isDirty_All)
            {
                gActorCareerDefSet.ClearAPIValidMask();

                int jSetEleLength = gActorCareerDefSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gActorCareerDefSet.GetModelAt(j);
                    SystemService.CalSystemValid(gActorCareerDefSet.classify, gActorCareerDefSet.validViewMask, cModel);
                    gActorCareerDefSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                // Reached only after all jSetEleLength entries of gActorCareerDefSet were merged
                // without a throw, so clean here means the mask covers every entry counted.
                gActorCareerDefSet.ClearDirty();
            }
            else
            {
                // Within this method, entries of gActorCareerDefSet are recomputed only in the
                // branch above. A change to single entries reaches their masks here only on a
                // strict call or once isDirty_All is set.
                gActorCareerDefSet.UpdateAPIGroupMask();
            }
        }
        // With needCheck off, gAttrEntryModelSet is left exactly as it was. Its API mask, entry
        // masks and dirty flags are neither read nor written by this call, whatever strict is.
        if (gAttrEntryModelSet.needCheck)
        {
            if (strict || gAttrEntryModelSet.isDirty_All)
            {
                gAttrEntryModelSet.ClearAPIValidMask();

                int jSetEleLength = gAttrEntryModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gAttrEntryModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gAttrEntryModelSet.classify, gAttrEntryModelSet.validViewMask, cModel);
                    gAttrEntryModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gAttrEntryModelSet.ClearDirty();
            }
            else
            {
                gAttrEntryModelSet.UpdateAPIGroupMask();
            }
        }
        // With strict false, gAutoCheckCondModelSet takes the full rebuild and ends clean if
        // isDirty_All is true. If isDirty_All is false it gets only UpdateAPIGroupMask, and
        // ClearDirty is not called.
        if (gAutoCheckCondModelSet.needCheck)
        {
            if (strict || gAutoCheckCondModelSet.isDirty_All)
            {
                gAutoCheckCondModelSet.ClearAPIValidMask();

                int jSetEleLength = gAutoCheckCondModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gAutoCheckCondModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gAutoCheckCondModelSet.classify, gAutoCheckCondModelSet.validViewMask, cModel);
                    gAutoCheckCondModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gAutoCheckCondModelSet.ClearDirty();
            }
            else
            {
                // This one call is all this method does for gAutoCheckCondModelSet on the cheap
                // path, and its cost here does not depend on the entry count.
                gAutoCheckCondModelSet.UpdateAPIGroupMask();
            }
        }
        // Same pattern. The full path runs when strict is true or isDirty_All is set; otherwise
        // only UpdateAPIGroupMask runs.
        if (gCareerDefSet.needCheck)
        {
            if (strict || gCareerDefSet.isDirty_All)
            {
                gCareerDefSet.ClearAPIValidMask();

                int jSetEleLength = gCareerDefSet.count;
                // jSetEleLength is a fresh local in each block, so the count of gCareerDefSet
                // never reaches another set's loop; each bound comes only from its own set.
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gCareerDefSet.GetModelAt(j);
                    SystemService.CalSystemValid(gCareerDefSet.classify, gCareerDefSet.validViewMask, cModel);
                    gCareerDefSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                // ClearDirty runs whatever masks the entries came out with. A gCareerDefSet whose
                // every entry got mask 0 still ends clean, with an API mask of 0.
                gCareerDefSet.ClearDirty();
            }
            else
            {
                gCareerDefSet.UpdateAPIGroupMask();
            }
        }
        // OR merging never removes bits. For gCarryActivityAwardsModelSet, entries with 0b0110 and
        // 0b0011 give 0b0111, and a bit leaves the set mask only through the clear at the start of
        // a rebuild.
        if (gCarryActivityAwardsModelSet.needCheck)
        {
            if (strict || gCarryActivityAwardsModelSet.isDirty_All)
            {
                gCarryActivityAwardsModelSet.ClearAPIValidMask();

                int jSetEleLength = gCarryActivityAwardsModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gCarryActivityAwardsModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gCarryActivityAwardsModelSet.classify, gCarryActivityAwardsModelSet.validViewMask, cModel);
                    gCarryActivityAwardsModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gCarryActivityAwardsModelSet.ClearDirty();
            }
            else
            {
                gCarryActivityAwardsModelSet.UpdateAPIGroupMask();
            }
        }
        // If CalSystemValid throws for an entry of gCarryActivityGoodsModelSet, the set mask holds
        // only the bits merged before that entry and ClearDirty is skipped. If isDirty_All forced
        // the rebuild, it stays set, so the next non-strict call rebuilds the set in full.
        if (gCarryActivityGoodsModelSet.needCheck)
        {
            if (strict || gCarryActivityGoodsModelSet.isDirty_All)
            {
                gCarryActivityGoodsModelSet.ClearAPIValidMask();

                int jSetEleLength = gCarryActivityGoodsModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gCarryActivityGoodsModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gCarryActivityGoodsModelSet.classify, gCarryActivityGoodsModelSet.validViewMask, cModel);
                    gCarryActivityGoodsModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gCarryActivityGoodsModelSet.ClearDirty();
            }
            else
            {
                gCarryActivityGoodsModelSet.UpdateAPIGroupMask();
            }
        }
        // Same pattern. An empty set ends with a cleared mask and a cleared dirty flag after a
        // full rebuild.
        if (gChapterModelSet.needCheck)
        {
            // A non-strict call on a clean gChapterModelSet takes the else branch every time, so
            // repeated calls keep reusing the entry masks from the last full rebuild.
            if (strict || gChapterModelSet.isDirty_All)
            {
                gChapterModelSet.ClearAPIValidMask();

                int jSetEleLength = gChapterModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gChapterModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gChapterModelSet.classify, gChapterModelSet.validViewMask, cModel);
                    gChapterModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gChapterModelSet.ClearDirty();
            }
            else
            {
                gChapterModelSet.UpdateAPIGroupMask();
            }
        }
        // Entry masks of gChatTabItemModelSet are recomputed in index order and merged one at a
        // time. While an entry is being recomputed, the set mask holds only the bits of the
        // entries before it.
        if (gChatTabItemModelSet.needCheck)
        {
            if (strict || gChatTabItemModelSet.isDirty_All)
            {
                gChatTabItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gChatTabItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gChatTabItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gChatTabItemModelSet.classify, gChatTabItemModelSet.validViewMask, cModel);
                    gChatTabItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gChatTabItemModelSet.ClearDirty();
            }
            else
            {
                gChatTabItemModelSet.UpdateAPIGroupMask();
            }
        }
        // The entry is handed over as ModelBase, so CalSystemValid and the merge use only what
        // ModelBase exposes; the concrete type of a gChengWeiModelSet entry makes no difference in
        // this method.
        if (gChengWeiModelSet.needCheck)
        {
            if (strict || gChengWeiModelSet.isDirty_All)
            {
                gChengWeiModelSet.ClearAPIValidMask();

                int jSetEleLength = gChengWeiModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gChengWeiModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gChengWeiModelSet.classify, gChengWeiModelSet.validViewMask, cModel);
                    gChengWeiModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gChengWeiModelSet.ClearDirty();
            }
            else
            {
                gChengWeiModelSet.UpdateAPIGroupMask();
            }
        }
        // A duplicate bit adds nothing: entries of gCommonConsumeItemModelSet with masks 0b0100
        // and 0b0100 merge to 0b0100, the same as a single entry.
        if (gCommonConsumeItemModelSet.needCheck)
        {
            if (strict || gCommonConsumeItemModelSet.isDirty_All)
            {
                gCommonConsumeItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gCommonConsumeItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gCommonConsumeItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gCommonConsumeItemModelSet.classify, gCommonConsumeItemModelSet.validViewMask, cModel);
                    gCommonConsumeItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gCommonConsumeItemModelSet.ClearDirty();
            }
            else
            {
                gCommonConsumeItemModelSet.UpdateAPIGroupMask();
            }
        }
        // A copy of this block without ClearAPIValidMask would let gCompositeModelSet keep bits
        // from its previous rebuild, because the loop below can only add bits. When adding a set,
        // keep the clear first.
        if (gCompositeModelSet.needCheck)
        {
            if (strict || gCompositeModelSet.isDirty_All)
            {
                gCompositeModelSet.ClearAPIValidMask();

                int jSetEleLength = gCompositeModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gCompositeModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gCompositeModelSet.classify, gCompositeModelSet.validViewMask, cModel);
                    gCompositeModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gCompositeModelSet.ClearDirty();
            }
            else
            {
                gCompositeModelSet.UpdateAPIGroupMask();
            }
        }
        // Without ClearDirty, an isDirty_All that triggered a rebuild of gCutSceneModelSet would
        // stay set, and every later non-strict call would repeat the full loop instead of the
        // group-mask update.
        if (gCutSceneModelSet.needCheck)
        {
            if (strict || gCutSceneModelSet.isDirty_All)
            {
                gCutSceneModelSet.ClearAPIValidMask();

                int jSetEleLength = gCutSceneModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gCutSceneModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gCutSceneModelSet.classify, gCutSceneModelSet.validViewMask, cModel);
                    gCutSceneModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gCutSceneModelSet.ClearDirty();
            }
            else
            {
                gCutSceneModelSet.UpdateAPIGroupMask();
            }
        }
        // With strict true, gDamageTypeModelSet is rebuilt even when nothing marked it dirty. For
        // example, 40 entries cost 40 CalSystemValid calls and 40 merges.
        if (gDamageTypeModelSet.needCheck)
        {
            if (strict || gDamageTypeModelSet.isDirty_All)
            {
                gDamageTypeModelSet.ClearAPIValidMask();

                int jSetEleLength = gDamageTypeModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gDamageTypeModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gDamageTypeModelSet.classify, gDamageTypeModelSet.validViewMask, cModel);
                    gDamageTypeModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gDamageTypeModelSet.ClearDirty();
            }
            else
            {
                gDamageTypeModelSet.UpdateAPIGroupMask();
            }
        }
        // Same pattern. CalSystemValid must run before the union so the merged bits are current.
        if (gEquipQualityModelSet.needCheck)
        {
            if (strict || gEquipQualityModelSet.isDirty_All)
            {
                gEquipQualityModelSet.ClearAPIValidMask();

                int jSetEleLength = gEquipQualityModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gEquipQualityModelSet.GetModelAt(j);
                    // CalSystemValid takes the set's classify and validViewMask plus the entry
                    // itself. As the merge line shows, it leaves its answer in the entry's
                    // validAPIMask rather than returning it.
                    SystemService.CalSystemValid(gEquipQualityModelSet.classify, gEquipQualityModelSet.validViewMask, cModel);
                    gEquipQualityModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gEquipQualityModelSet.ClearDirty();
            }
            else
            {
                gEquipQualityModelSet.UpdateAPIGroupMask();
            }
        }
        // Nothing in the gEquipSoulModelSet block reads another set, so its outcome does not
        // depend on how the sets before it were refreshed.
        if (gEquipSoulModelSet.needCheck)
        {
            if (strict || gEquipSoulModelSet.isDirty_All)
            {
                gEquipSoulModelSet.ClearAPIValidMask();

                int jSetEleLength = gEquipSoulModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gEquipSoulModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gEquipSoulModelSet.classify, gEquipSoulModelSet.validViewMask, cModel);
                    gEquipSoulModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gEquipSoulModelSet.ClearDirty();
            }
            else
            {
                gEquipSoulModelSet.UpdateAPIGroupMask();
            }
        }
        // The index walk over gFashionLevelModelSet assumes GetModelAt(j) is valid for every j
        // below the count read before the loop. Entries must not be removed from the set while the
        // loop runs.
        if (gFashionLevelModelSet.needCheck)
        {
            if (strict || gFashionLevelModelSet.isDirty_All)
            {
                gFashionLevelModelSet.ClearAPIValidMask();

                int jSetEleLength = gFashionLevelModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gFashionLevelModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gFashionLevelModelSet.classify, gFashionLevelModelSet.validViewMask, cModel);
                    gFashionLevelModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gFashionLevelModelSet.ClearDirty();
            }
            else
            {
                gFashionLevelModelSet.UpdateAPIGroupMask();
            }
        }
        // In this branch gFlowersModelSet gets UpdateAPIGroupMask with no ClearAPIValidMask first,
        // so the API mask from the last full rebuild is not cleared.
        if (gFlowersModelSet.needCheck)
        {
            if (strict || gFlowersModelSet.isDirty_All)
            {
                gFlowersModelSet.ClearAPIValidMask();

                int jSetEleLength = gFlowersModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gFlowersModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gFlowersModelSet.classify, gFlowersModelSet.validViewMask, cModel);
                    gFlowersModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gFlowersModelSet.ClearDirty();
            }
            else
            {
                gFlowersModelSet.UpdateAPIGroupMask();
            }
        }
        // Trace for gGangCarryAwardsModelSet with needCheck on, strict true and two entries: the
        // mask is cleared, entry 0 is recomputed and merged, then entry 1, and the set is marked
        // clean.
        if (gGangCarryAwardsModelSet.needCheck)
        {
            if (strict || gGangCarryAwardsModelSet.isDirty_All)
            {
                gGangCarryAwardsModelSet.ClearAPIValidMask();

                int jSetEleLength = gGangCarryAwardsModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGangCarryAwardsModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGangCarryAwardsModelSet.classify, gGangCarryAwardsModelSet.validViewMask, cModel);
                    gGangCarryAwardsModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGangCarryAwardsModelSet.ClearDirty();
            }
            else
            {
                gGangCarryAwardsModelSet.UpdateAPIGroupMask();
            }
        }
        // gGangCarryExtraAwardsModelSet keeps its own mask even though it sits next to
        // gGangCarryAwardsModelSet; bits merged here never reach the other set.
        if (gGangCarryExtraAwardsModelSet.needCheck)
        {
            if (strict || gGangCarryExtraAwardsModelSet.isDirty_All)
            {
                gGangCarryExtraAwardsModelSet.ClearAPIValidMask();

                int jSetEleLength = gGangCarryExtraAwardsModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGangCarryExtraAwardsModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGangCarryExtraAwardsModelSet.classify, gGangCarryExtraAwardsModelSet.validViewMask, cModel);
                    gGangCarryExtraAwardsModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGangCarryExtraAwardsModelSet.ClearDirty();
            }
            else
            {
                gGangCarryExtraAwardsModelSet.UpdateAPIGroupMask();
            }
        }
        // An entry of gGangDonateModelSet whose recomputed validAPIMask is 0 is still visited and
        // merged. OR with 0 leaves the set mask unchanged, so that entry contributes nothing.
        if (gGangDonateModelSet.needCheck)
        {
            if (strict || gGangDonateModelSet.isDirty_All)
            {
                gGangDonateModelSet.ClearAPIValidMask();

                int jSetEleLength = gGangDonateModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGangDonateModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGangDonateModelSet.classify, gGangDonateModelSet.validViewMask, cModel);
                    gGangDonateModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGangDonateModelSet.ClearDirty();
            }
            else
            {
                gGangDonateModelSet.UpdateAPIGroupMask();
            }
        }
        // gGotoModelSet comes between gGangDonateModelSet and gInputMenuModelSet. If any earlier
        // block throws, this block does not run in that call, and its dirty flag carries over to
        // the next call.
        if (gGotoModelSet.needCheck)
        {
            if (strict || gGotoModelSet.isDirty_All)
            {
                gGotoModelSet.ClearAPIValidMask();

                int jSetEleLength = gGotoModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGotoModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGotoModelSet.classify, gGotoModelSet.validViewMask, cModel);
                    gGotoModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGotoModelSet.ClearDirty();
            }
            else
            {
                gGotoModelSet.UpdateAPIGroupMask();
            }
        }
        // strict is the same for every block. One call either forces a rebuild of
        // gInputMenuModelSet and every other set with needCheck on, or leaves each set to its own
        // isDirty_All.
        if (gInputMenuModelSet.needCheck)
        {
            if (strict || gInputMenuModelSet.isDirty_All)
            {
                gInputMenuModelSet.ClearAPIValidMask();

                int jSetEleLength = gInputMenuModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gInputMenuModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gInputMenuModelSet.classify, gInputMenuModelSet.validViewMask, cModel);
                    gInputMenuModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gInputMenuModelSet.ClearDirty();
            }
            else
            {
                gInputMenuModelSet.UpdateAPIGroupMask();
            }
        }
        // gLightEffectLevelModelSet and gLightEffectModelSet are separate sets visited at
        // different points of the pass, each with its own needCheck, mask and dirty flag.
        if (gLightEffectLevelModelSet.needCheck)
        {
            if (strict || gLightEffectLevelModelSet.isDirty_All)
            {
                gLightEffectLevelModelSet.ClearAPIValidMask();

                int jSetEleLength = gLightEffectLevelModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gLightEffectLevelModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gLightEffectLevelModelSet.classify, gLightEffectLevelModelSet.validViewMask, cModel);
                    gLightEffectLevelModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gLightEffectLevelModelSet.ClearDirty();
            }
            else
            {
                gLightEffectLevelModelSet.UpdateAPIGroupMask();
            }
        }
        // For gMagicalModelSet, entries with masks 0b1000, 0b0001 and 0b0000 give a set mask of
        // 0b1001 after the rebuild; the third entry changes nothing.
        if (gMagicalModelSet.needCheck)
        {
            if (strict || gMagicalModelSet.isDirty_All)
            {
                gMagicalModelSet.ClearAPIValidMask();

                int jSetEleLength = gMagicalModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMagicalModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMagicalModelSet.classify, gMagicalModelSet.validViewMask, cModel);
                    gMagicalModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMagicalModelSet.ClearDirty();
            }
            else
            {
                gMagicalModelSet.UpdateAPIGroupMask();
            }
        }
        // Same pattern. The mask is cleared before merging so that removed or newly invalid
        // entries drop out.
        if (gMapModelBaseSet.needCheck)
        {
            if (strict || gMapModelBaseSet.isDirty_All)
            {
                gMapModelBaseSet.ClearAPIValidMask();

                int jSetEleLength = gMapModelBaseSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMapModelBaseSet.GetModelAt(j);
                    // Every entry of gMapModelBaseSet gets one CalSystemValid call per rebuild.
                    // There is no early exit, so a large set costs that many calls even when the
                    // first entries already set every bit.
                    SystemService.CalSystemValid(gMapModelBaseSet.classify, gMapModelBaseSet.validViewMask, cModel);
                    gMapModelBaseSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMapModelBaseSet.ClearDirty();
            }
            else
            {
                gMapModelBaseSet.UpdateAPIGroupMask();
            }
        }
        // needCheck is tested before strict, so a strict pass still skips
        // gMarketAuctionItemTypeCfgModelSet while its needCheck is false, and its dirty flag
        // survives the call.
        if (gMarketAuctionItemTypeCfgModelSet.needCheck)
        {
            if (strict || gMarketAuctionItemTypeCfgModelSet.isDirty_All)
            {
                gMarketAuctionItemTypeCfgModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketAuctionItemTypeCfgModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketAuctionItemTypeCfgModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketAuctionItemTypeCfgModelSet.classify, gMarketAuctionItemTypeCfgModelSet.validViewMask, cModel);
                    gMarketAuctionItemTypeCfgModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketAuctionItemTypeCfgModelSet.ClearDirty();
            }
            else
            {
                gMarketAuctionItemTypeCfgModelSet.UpdateAPIGroupMask();
            }
        }
        // A caller that needs fresh entry masks for gMarketStallItemTypeCfgModelSet must pass
        // strict true or see that isDirty_All is set before calling. Otherwise its entries are not
        // revisited here.
        if (gMarketStallItemTypeCfgModelSet.needCheck)
        {
            if (strict || gMarketStallItemTypeCfgModelSet.isDirty_All)
            {
                gMarketStallItemTypeCfgModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketStallItemTypeCfgModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketStallItemTypeCfgModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketStallItemTypeCfgModelSet.classify, gMarketStallItemTypeCfgModelSet.validViewMask, cModel);
                    gMarketStallItemTypeCfgModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketStallItemTypeCfgModelSet.ClearDirty();
            }
            else
            {
                gMarketStallItemTypeCfgModelSet.UpdateAPIGroupMask();
            }
        }
        // The set mask of gMaterialModelSet after a rebuild depends only on which entries are
        // present. Their order does not matter, because OR gives the same result in any order.
        if (gMaterialModelSet.needCheck)
        {
            if (strict || gMaterialModelSet.isDirty_All)
            {
                gMaterialModelSet.ClearAPIValidMask();

                int jSetEleLength = gMaterialModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMaterialModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMaterialModelSet.classify, gMaterialModelSet.validViewMask, cModel);
                    gMaterialModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMaterialModelSet.ClearDirty();
            }
            else
            {
                gMaterialModelSet.UpdateAPIGroupMask();
            }
        }
        // gMissionClassifyDefSet takes part only while needCheck is true. Turning needCheck off
        // freezes whatever mask and dirty state it had at that point.
        if (gMissionClassifyDefSet.needCheck)
        {
            if (strict || gMissionClassifyDefSet.isDirty_All)
            {
                gMissionClassifyDefSet.ClearAPIValidMask();

                int jSetEleLength = gMissionClassifyDefSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMissionClassifyDefSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMissionClassifyDefSet.classify, gMissionClassifyDefSet.validViewMask, cModel);
                    gMissionClassifyDefSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMissionClassifyDefSet.ClearDirty();
            }
            else
            {
                gMissionClassifyDefSet.UpdateAPIGroupMask();
            }
        }
        // Two strict calls in a row rebuild gMountMountFateModelSet twice. The second call repeats
        // the clear and the loop, and its result replaces the first.
        if (gMountMountFateModelSet.needCheck)
        {
            if (strict || gMountMountFateModelSet.isDirty_All)
            {
                gMountMountFateModelSet.ClearAPIValidMask();

                int jSetEleLength = gMountMountFateModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMountMountFateModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMountMountFateModelSet.classify, gMountMountFateModelSet.validViewMask, cModel);
                    gMountMountFateModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMountMountFateModelSet.ClearDirty();
            }
            else
            {
                gMountMountFateModelSet.UpdateAPIGroupMask();
            }
        }
        // gNPCCmdModelSet and gNPCDialogModelSet are both checked, far apart in the pass, and the
        // mask of one is never consulted when the other is rebuilt here.
        if (gNPCCmdModelSet.needCheck)
        {
            if (strict || gNPCCmdModelSet.isDirty_All)
            {
                gNPCCmdModelSet.ClearAPIValidMask();

                int jSetEleLength = gNPCCmdModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gNPCCmdModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gNPCCmdModelSet.classify, gNPCCmdModelSet.validViewMask, cModel);
                    gNPCCmdModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gNPCCmdModelSet.ClearDirty();
            }
            else
            {
                gNPCCmdModelSet.UpdateAPIGroupMask();
            }
        }
        // A partly dirty gPetMapModelSet still takes the else branch when strict is false. Only
        // isDirty_All, not any finer dirty state, sends it through the full loop.
        if (gPetMapModelSet.needCheck)
        {
            if (strict || gPetMapModelSet.isDirty_All)
            {
                gPetMapModelSet.ClearAPIValidMask();

                int jSetEleLength = gPetMapModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPetMapModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPetMapModelSet.classify, gPetMapModelSet.validViewMask, cModel);
                    gPetMapModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPetMapModelSet.ClearDirty();
            }
            else
            {
                gPetMapModelSet.UpdateAPIGroupMask();
            }
        }
        // The bit values come from CalSystemValid. This block only moves them from entries of
        // gPlayerActivepointModelSet into the set mask and never sets or tests a bit itself.
        if (gPlayerActivepointModelSet.needCheck)
        {
            if (strict || gPlayerActivepointModelSet.isDirty_All)
            {
                gPlayerActivepointModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerActivepointModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerActivepointModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerActivepointModelSet.classify, gPlayerActivepointModelSet.validViewMask, cModel);
                    gPlayerActivepointModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerActivepointModelSet.ClearDirty();
            }
            else
            {
                gPlayerActivepointModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerActivityFilterModelSet is refreshed in the first group of blocks and
        // gPlayerActivityModelSet much later, so within one call the filter set's result is always
        // in place first.
        if (gPlayerActivityFilterModelSet.needCheck)
        {
            if (strict || gPlayerActivityFilterModelSet.isDirty_All)
            {
                gPlayerActivityFilterModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerActivityFilterModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerActivityFilterModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerActivityFilterModelSet.classify, gPlayerActivityFilterModelSet.validViewMask, cModel);
                    gPlayerActivityFilterModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerActivityFilterModelSet.ClearDirty();
            }
            else
            {
                gPlayerActivityFilterModelSet.UpdateAPIGroupMask();
            }
        }
        // A full rebuild of gPlayerDropCfgModelSet handles each entry twice in a row, once to
        // recompute it and once to read the result, before moving to the next index.
        if (gPlayerDropCfgModelSet.needCheck)
        {
            if (strict || gPlayerDropCfgModelSet.isDirty_All)
            {
                gPlayerDropCfgModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerDropCfgModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerDropCfgModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerDropCfgModelSet.classify, gPlayerDropCfgModelSet.validViewMask, cModel);
                    gPlayerDropCfgModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerDropCfgModelSet.ClearDirty();
            }
            else
            {
                gPlayerDropCfgModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerGangSkillLevelModelSet is refreshed well before gPlayerGangSkillModelSet. An
        // exception in any block between them leaves the skill set unrefreshed in that call.
        if (gPlayerGangSkillLevelModelSet.needCheck)
        {
            if (strict || gPlayerGangSkillLevelModelSet.isDirty_All)
            {
                gPlayerGangSkillLevelModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerGangSkillLevelModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerGangSkillLevelModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerGangSkillLevelModelSet.classify, gPlayerGangSkillLevelModelSet.validViewMask, cModel);
                    gPlayerGangSkillLevelModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerGangSkillLevelModelSet.ClearDirty();
            }
            else
            {
                gPlayerGangSkillLevelModelSet.UpdateAPIGroupMask();
            }
        }
        // With strict false and isDirty_All false, gPlayerGangSkillTypeCfgModelSet costs one
        // UpdateAPIGroupMask call however many entries it holds. The per-entry cost applies only
        // to full rebuilds.
        if (gPlayerGangSkillTypeCfgModelSet.needCheck)
        {
            if (strict || gPlayerGangSkillTypeCfgModelSet.isDirty_All)
            {
                gPlayerGangSkillTypeCfgModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerGangSkillTypeCfgModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerGangSkillTypeCfgModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerGangSkillTypeCfgModelSet.classify, gPlayerGangSkillTypeCfgModelSet.validViewMask, cModel);
                    gPlayerGangSkillTypeCfgModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerGangSkillTypeCfgModelSet.ClearDirty();
            }
            else
            {
                gPlayerGangSkillTypeCfgModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerHeadIconFilterModelSet and gPlayerHeadIconModelSet right after it are judged
        // separately, each against its own classify and validViewMask; a bit set in one says
        // nothing about the other.
        if (gPlayerHeadIconFilterModelSet.needCheck)
        {
            if (strict || gPlayerHeadIconFilterModelSet.isDirty_All)
            {
                gPlayerHeadIconFilterModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerHeadIconFilterModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerHeadIconFilterModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerHeadIconFilterModelSet.classify, gPlayerHeadIconFilterModelSet.validViewMask, cModel);
                    gPlayerHeadIconFilterModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerHeadIconFilterModelSet.ClearDirty();
            }
            else
            {
                gPlayerHeadIconFilterModelSet.UpdateAPIGroupMask();
            }
        }
        // This rebuild starts right after the filter set's block, so when both need rebuilding the
        // filter set is already clean when gPlayerHeadIconModelSet starts.
        if (gPlayerHeadIconModelSet.needCheck)
        {
            if (strict || gPlayerHeadIconModelSet.isDirty_All)
            {
                gPlayerHeadIconModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerHeadIconModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerHeadIconModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerHeadIconModelSet.classify, gPlayerHeadIconModelSet.validViewMask, cModel);
                    gPlayerHeadIconModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerHeadIconModelSet.ClearDirty();
            }
            else
            {
                gPlayerHeadIconModelSet.UpdateAPIGroupMask();
            }
        }
        // For gPlayerMonsterCfgModelSet the branch is chosen by strict || isDirty_All: false and
        // false takes the update, while every other combination takes the rebuild.
        if (gPlayerMonsterCfgModelSet.needCheck)
        {
            if (strict || gPlayerMonsterCfgModelSet.isDirty_All)
            {
                gPlayerMonsterCfgModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerMonsterCfgModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerMonsterCfgModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerMonsterCfgModelSet.classify, gPlayerMonsterCfgModelSet.validViewMask, cModel);
                    gPlayerMonsterCfgModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerMonsterCfgModelSet.ClearDirty();
            }
            else
            {
                gPlayerMonsterCfgModelSet.UpdateAPIGroupMask();
            }
        }
        // Same pattern. The count is read once before the loop.
        if (gPlayerStallCfgSet.needCheck)
        {
            if (strict || gPlayerStallCfgSet.isDirty_All)
            {
                gPlayerStallCfgSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerStallCfgSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerStallCfgSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerStallCfgSet.classify, gPlayerStallCfgSet.validViewMask, cModel);
                    // Each merge into gPlayerStallCfgSet's mask uses the value CalSystemValid has
                    // just written. With entries 0b0010 then 0b0100, the mask goes from 0 to
                    // 0b0010 to 0b0110.
                    gPlayerStallCfgSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerStallCfgSet.ClearDirty();
            }
            else
            {
                gPlayerStallCfgSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerTalismanAttrEntryModelSet is a different set from gAttrEntryModelSet near the top
        // of the pass. A rebuild of one leaves the other's mask and dirty flag alone.
        if (gPlayerTalismanAttrEntryModelSet.needCheck)
        {
            if (strict || gPlayerTalismanAttrEntryModelSet.isDirty_All)
            {
                gPlayerTalismanAttrEntryModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerTalismanAttrEntryModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerTalismanAttrEntryModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerTalismanAttrEntryModelSet.classify, gPlayerTalismanAttrEntryModelSet.validViewMask, cModel);
                    gPlayerTalismanAttrEntryModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerTalismanAttrEntryModelSet.ClearDirty();
            }
            else
            {
                gPlayerTalismanAttrEntryModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerTalismanSuitCfgSet is refreshed right after gPlayerTalismanAttrEntryModelSet and
        // long before gPlayerTalismanModelSet; the three never share a mask in this method.
        if (gPlayerTalismanSuitCfgSet.needCheck)
        {
            if (strict || gPlayerTalismanSuitCfgSet.isDirty_All)
            {
                gPlayerTalismanSuitCfgSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerTalismanSuitCfgSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerTalismanSuitCfgSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerTalismanSuitCfgSet.classify, gPlayerTalismanSuitCfgSet.validViewMask, cModel);
                    gPlayerTalismanSuitCfgSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerTalismanSuitCfgSet.ClearDirty();
            }
            else
            {
                gPlayerTalismanSuitCfgSet.UpdateAPIGroupMask();
            }
        }
        // If gPlayingMethodModelSet has needCheck on and isDirty_All set, a non-strict call
        // rebuilds it and clears the flag. The next non-strict call then takes the cheap update
        // unless something sets isDirty_All again.
        if (gPlayingMethodModelSet.needCheck)
        {
            if (strict || gPlayingMethodModelSet.isDirty_All)
            {
                gPlayingMethodModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayingMethodModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayingMethodModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayingMethodModelSet.classify, gPlayingMethodModelSet.validViewMask, cModel);
                    gPlayingMethodModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayingMethodModelSet.ClearDirty();
            }
            else
            {
                gPlayingMethodModelSet.UpdateAPIGroupMask();
            }
        }
        // gPopupCmdModelSet is rebuilt from index 0 up with no early return. An entry with mask 0
        // in the middle does not stop later entries from being merged.
        if (gPopupCmdModelSet.needCheck)
        {
            if (strict || gPopupCmdModelSet.isDirty_All)
            {
                gPopupCmdModelSet.ClearAPIValidMask();

                int jSetEleLength = gPopupCmdModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPopupCmdModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPopupCmdModelSet.classify, gPopupCmdModelSet.validViewMask, cModel);
                    gPopupCmdModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPopupCmdModelSet.ClearDirty();
            }
            else
            {
                gPopupCmdModelSet.UpdateAPIGroupMask();
            }
        }
        // Every reference in this block names gPositionTrigerModelSet. A copied block that misses
        // one rename would test, clear or merge into the wrong set.
        if (gPositionTrigerModelSet.needCheck)
        {
            if (strict || gPositionTrigerModelSet.isDirty_All)
            {
                gPositionTrigerModelSet.ClearAPIValidMask();

                int jSetEleLength = gPositionTrigerModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPositionTrigerModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPositionTrigerModelSet.classify, gPositionTrigerModelSet.validViewMask, cModel);
                    gPositionTrigerModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPositionTrigerModelSet.ClearDirty();
            }
            else
            {
                gPositionTrigerModelSet.UpdateAPIGroupMask();
            }
        }
        // gPvp3v3LevelModelSet, gPvp1v1PlayerInfoModelSet and gPvp20TimeModelSet are independent
        // blocks; only their position in this method decides which is refreshed first.
        if (gPvp3v3LevelModelSet.needCheck)
        {
            if (strict || gPvp3v3LevelModelSet.isDirty_All)
            {
                gPvp3v3LevelModelSet.ClearAPIValidMask();

                int jSetEleLength = gPvp3v3LevelModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPvp3v3LevelModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPvp3v3LevelModelSet.classify, gPvp3v3LevelModelSet.validViewMask, cModel);
                    gPvp3v3LevelModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPvp3v3LevelModelSet.ClearDirty();
            }
            else
            {
                gPvp3v3LevelModelSet.UpdateAPIGroupMask();
            }
        }
        // When gRankMenuModelSet needs no full rebuild, its entry masks remain whatever the last
        // CalSystemValid pass over it produced, however many calls ago that was.
        if (gRankMenuModelSet.needCheck)
        {
            if (strict || gRankMenuModelSet.isDirty_All)
            {
                gRankMenuModelSet.ClearAPIValidMask();

                int jSetEleLength = gRankMenuModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gRankMenuModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gRankMenuModelSet.classify, gRankMenuModelSet.validViewMask, cModel);
                    gRankMenuModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gRankMenuModelSet.ClearDirty();
            }
            else
            {
                gRankMenuModelSet.UpdateAPIGroupMask();
            }
        }
        // The set mask of gReplaceItemModelSet is the bitwise union of its entries. A bit is set
        // exactly when at least one entry has it, and the mask does not record which entry that
        // was.
        if (gReplaceItemModelSet.needCheck)
        {
            if (strict || gReplaceItemModelSet.isDirty_All)
            {
                gReplaceItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gReplaceItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gReplaceItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gReplaceItemModelSet.classify, gReplaceItemModelSet.validViewMask, cModel);
                    gReplaceItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gReplaceItemModelSet.ClearDirty();
            }
            else
            {
                gReplaceItemModelSet.UpdateAPIGroupMask();
            }
        }
        // For a gSampleCopyModelSet with 5 entries, a full rebuild makes 5 CalSystemValid calls, 5
        // merges and one ClearDirty, while the else branch makes a single call.
        if (gSampleCopyModelSet.needCheck)
        {
            if (strict || gSampleCopyModelSet.isDirty_All)
            {
                gSampleCopyModelSet.ClearAPIValidMask();

                int jSetEleLength = gSampleCopyModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gSampleCopyModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gSampleCopyModelSet.classify, gSampleCopyModelSet.validViewMask, cModel);
                    gSampleCopyModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gSampleCopyModelSet.ClearDirty();
            }
            else
            {
                gSampleCopyModelSet.UpdateAPIGroupMask();
            }
        }
        // While its needCheck is false, gSceneCondModelSet sits out the pass entirely, so its
        // masks can be older than those of sets refreshed in the same call.
        if (gSceneCondModelSet.needCheck)
        {
            if (strict || gSceneCondModelSet.isDirty_All)
            {
                gSceneCondModelSet.ClearAPIValidMask();

                int jSetEleLength = gSceneCondModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gSceneCondModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gSceneCondModelSet.classify, gSceneCondModelSet.validViewMask, cModel);
                    gSceneCondModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gSceneCondModelSet.ClearDirty();
            }
            else
            {
                gSceneCondModelSet.UpdateAPIGroupMask();
            }
        }
        // The rebuild of gServStatusDefSet either merges every counted entry and marks the set
        // clean, or an exception ends the method part way; there is no early return in between.
        if (gServStatusDefSet.needCheck)
        {
            if (strict || gServStatusDefSet.isDirty_All)
            {
                gServStatusDefSet.ClearAPIValidMask();

                int jSetEleLength = gServStatusDefSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gServStatusDefSet.GetModelAt(j);
                    SystemService.CalSystemValid(gServStatusDefSet.classify, gServStatusDefSet.validViewMask, cModel);
                    gServStatusDefSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gServStatusDefSet.ClearDirty();
            }
            else
            {
                gServStatusDefSet.UpdateAPIGroupMask();
            }
        }
        // gSevenAimModelSet comes just before gSevenAimTypeModelSet. Both are refreshed in the
        // same call only if neither an earlier block nor this one throws.
        if (gSevenAimModelSet.needCheck)
        {
            if (strict || gSevenAimModelSet.isDirty_All)
            {
                gSevenAimModelSet.ClearAPIValidMask();

                int jSetEleLength = gSevenAimModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gSevenAimModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gSevenAimModelSet.classify, gSevenAimModelSet.validViewMask, cModel);
                    gSevenAimModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gSevenAimModelSet.ClearDirty();
            }
            else
            {
                gSevenAimModelSet.UpdateAPIGroupMask();
            }
        }
        // gSevenAimTypeModelSet and gSevenAimModelSet above it share no state in this method;
        // swapping the two blocks would change only which one finishes first.
        if (gSevenAimTypeModelSet.needCheck)
        {
            if (strict || gSevenAimTypeModelSet.isDirty_All)
            {
                gSevenAimTypeModelSet.ClearAPIValidMask();

                int jSetEleLength = gSevenAimTypeModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gSevenAimTypeModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gSevenAimTypeModelSet.classify, gSevenAimTypeModelSet.validViewMask, cModel);
                    gSevenAimTypeModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gSevenAimTypeModelSet.ClearDirty();
            }
            else
            {
                gSevenAimTypeModelSet.UpdateAPIGroupMask();
            }
        }
        // gShopClassifyDefSet and gShopItemModelSet are refreshed far apart. With strict false,
        // each is rebuilt only if its own isDirty_All is set, regardless of the other.
        if (gShopClassifyDefSet.needCheck)
        {
            if (strict || gShopClassifyDefSet.isDirty_All)
            {
                gShopClassifyDefSet.ClearAPIValidMask();

                int jSetEleLength = gShopClassifyDefSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gShopClassifyDefSet.GetModelAt(j);
                    SystemService.CalSystemValid(gShopClassifyDefSet.classify, gShopClassifyDefSet.validViewMask, cModel);
                    gShopClassifyDefSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gShopClassifyDefSet.ClearDirty();
            }
            else
            {
                gShopClassifyDefSet.UpdateAPIGroupMask();
            }
        }
        // The loop over gSpriteModelSet starts at 0 with a strict less-than test. With count 1 it
        // runs once, for index 0, and never asks for index 1.
        if (gSpriteModelSet.needCheck)
        {
            if (strict || gSpriteModelSet.isDirty_All)
            {
                gSpriteModelSet.ClearAPIValidMask();

                int jSetEleLength = gSpriteModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gSpriteModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gSpriteModelSet.classify, gSpriteModelSet.validViewMask, cModel);
                    gSpriteModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gSpriteModelSet.ClearDirty();
            }
            else
            {
                gSpriteModelSet.UpdateAPIGroupMask();
            }
        }
        // The else branch never calls ClearDirty, so this method leaves any partial dirty state of
        // gStrengthenMenuModelSet in place when it takes that branch.
        if (gStrengthenMenuModelSet.needCheck)
        {
            if (strict || gStrengthenMenuModelSet.isDirty_All)
            {
                gStrengthenMenuModelSet.ClearAPIValidMask();

                int jSetEleLength = gStrengthenMenuModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gStrengthenMenuModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gStrengthenMenuModelSet.classify, gStrengthenMenuModelSet.validViewMask, cModel);
                    gStrengthenMenuModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gStrengthenMenuModelSet.ClearDirty();
            }
            else
            {
                gStrengthenMenuModelSet.UpdateAPIGroupMask();
            }
        }
        // gStrengthenTypeModelSet follows gStrengthenMenuModelSet directly. If the menu set's
        // rebuild throws, this set is not refreshed in that call.
        if (gStrengthenTypeModelSet.needCheck)
        {
            if (strict || gStrengthenTypeModelSet.isDirty_All)
            {
                gStrengthenTypeModelSet.ClearAPIValidMask();

                int jSetEleLength = gStrengthenTypeModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gStrengthenTypeModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gStrengthenTypeModelSet.classify, gStrengthenTypeModelSet.validViewMask, cModel);
                    gStrengthenTypeModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gStrengthenTypeModelSet.ClearDirty();
            }
            else
            {
                gStrengthenTypeModelSet.UpdateAPIGroupMask();
            }
        }
        // A gSweepModelSet entry is merged only after its own CalSystemValid call returns. If that
        // call throws, the entry's bits never reach the set mask in this pass.
        if (gSweepModelSet.needCheck)
        {
            if (strict || gSweepModelSet.isDirty_All)
            {
                gSweepModelSet.ClearAPIValidMask();

                int jSetEleLength = gSweepModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gSweepModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gSweepModelSet.classify, gSweepModelSet.validViewMask, cModel);
                    gSweepModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gSweepModelSet.ClearDirty();
            }
            else
            {
                gSweepModelSet.UpdateAPIGroupMask();
            }
        }
        // gSystemMenuModelSet and gSystemPlayerModelSet are refreshed in separate blocks of the
        // same pass, so a rebuild of the menu set neither reads nor changes the player set.
        if (gSystemMenuModelSet.needCheck)
        {
            if (strict || gSystemMenuModelSet.isDirty_All)
            {
                gSystemMenuModelSet.ClearAPIValidMask();

                int jSetEleLength = gSystemMenuModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gSystemMenuModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gSystemMenuModelSet.classify, gSystemMenuModelSet.validViewMask, cModel);
                    gSystemMenuModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gSystemMenuModelSet.ClearDirty();
            }
            else
            {
                gSystemMenuModelSet.UpdateAPIGroupMask();
            }
        }
        // gTargetRoleMenuItemSet is walked through GetModelAt like the rest, so its entries are
        // recomputed in the set's index order, not in any order by value.
        if (gTargetRoleMenuItemSet.needCheck)
        {
            if (strict || gTargetRoleMenuItemSet.isDirty_All)
            {
                gTargetRoleMenuItemSet.ClearAPIValidMask();

                int jSetEleLength = gTargetRoleMenuItemSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gTargetRoleMenuItemSet.GetModelAt(j);
                    SystemService.CalSystemValid(gTargetRoleMenuItemSet.classify, gTargetRoleMenuItemSet.validViewMask, cModel);
                    gTargetRoleMenuItemSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gTargetRoleMenuItemSet.ClearDirty();
            }
            else
            {
                gTargetRoleMenuItemSet.UpdateAPIGroupMask();
            }
        }
        // gTeamCopyModelSet is refreshed here and gTeamCopyMemberModelSet only near the end of the
        // pass, and their masks are built independently.
        if (gTeamCopyModelSet.needCheck)
        {
            if (strict || gTeamCopyModelSet.isDirty_All)
            {
                gTeamCopyModelSet.ClearAPIValidMask();

                int jSetEleLength = gTeamCopyModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gTeamCopyModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gTeamCopyModelSet.classify, gTeamCopyModelSet.validViewMask, cModel);
                    gTeamCopyModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gTeamCopyModelSet.ClearDirty();
            }
            else
            {
                gTeamCopyModelSet.UpdateAPIGroupMask();
            }
        }
        // The gTitleMenuModelSet block, like every other, ends in one of three states: untouched
        // when needCheck is off, rebuilt and clean, or group mask updated with the dirty state
        // left alone.
        if (gTitleMenuModelSet.needCheck)
        {
            if (strict || gTitleMenuModelSet.isDirty_All)
            {
                gTitleMenuModelSet.ClearAPIValidMask();

                int jSetEleLength = gTitleMenuModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gTitleMenuModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gTitleMenuModelSet.classify, gTitleMenuModelSet.validViewMask, cModel);
                    gTitleMenuModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gTitleMenuModelSet.ClearDirty();
            }
            else
            {
                gTitleMenuModelSet.UpdateAPIGroupMask();
            }
        }
        // gUIEffectModelSet and gUISpineModelSet are consecutive blocks. Once this block finishes,
        // its mask is final for the call even though later sets are still to come.
        if (gUIEffectModelSet.needCheck)
        {
            if (strict || gUIEffectModelSet.isDirty_All)
            {
                gUIEffectModelSet.ClearAPIValidMask();

                int jSetEleLength = gUIEffectModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gUIEffectModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gUIEffectModelSet.classify, gUIEffectModelSet.validViewMask, cModel);
                    gUIEffectModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gUIEffectModelSet.ClearDirty();
            }
            else
            {
                gUIEffectModelSet.UpdateAPIGroupMask();
            }
        }
        // Entry masks of gUISpineModelSet with bits 0b0001, 0b0010, 0b0100 and 0b1000 merge to
        // 0b1111. Any further entry could add nothing within those four bits.
        if (gUISpineModelSet.needCheck)
        {
            if (strict || gUISpineModelSet.isDirty_All)
            {
                gUISpineModelSet.ClearAPIValidMask();

                int jSetEleLength = gUISpineModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gUISpineModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gUISpineModelSet.classify, gUISpineModelSet.validViewMask, cModel);
                    gUISpineModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gUISpineModelSet.ClearDirty();
            }
            else
            {
                gUISpineModelSet.UpdateAPIGroupMask();
            }
        }
        // With strict false, gVipModelSet is rebuilt on the first call after something sets its
        // isDirty_All, and then stays on the cheap branch until the flag is set again.
        if (gVipModelSet.needCheck)
        {
            if (strict || gVipModelSet.isDirty_All)
            {
                gVipModelSet.ClearAPIValidMask();

                int jSetEleLength = gVipModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gVipModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gVipModelSet.classify, gVipModelSet.validViewMask, cModel);
                    gVipModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gVipModelSet.ClearDirty();
            }
            else
            {
                gVipModelSet.UpdateAPIGroupMask();
            }
        }
        // All of gWarningModelSet's handling sits inside this one static method with no per-set
        // hook, so changing how this set is refreshed means editing its block here.
        if (gWarningModelSet.needCheck)
        {
            if (strict || gWarningModelSet.isDirty_All)
            {
                gWarningModelSet.ClearAPIValidMask();

                int jSetEleLength = gWarningModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gWarningModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gWarningModelSet.classify, gWarningModelSet.validViewMask, cModel);
                    gWarningModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gWarningModelSet.ClearDirty();
            }
            else
            {
                gWarningModelSet.UpdateAPIGroupMask();
            }
        }
        // gWorldBossModelSet and gFixedPointBossModelSet are refreshed in different parts of the
        // pass and keep separate masks; neither block reads the other's result.
        if (gWorldBossModelSet.needCheck)
        {
            if (strict || gWorldBossModelSet.isDirty_All)
            {
                gWorldBossModelSet.ClearAPIValidMask();

                int jSetEleLength = gWorldBossModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gWorldBossModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gWorldBossModelSet.classify, gWorldBossModelSet.validViewMask, cModel);
                    gWorldBossModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gWorldBossModelSet.ClearDirty();
            }
            else
            {
                gWorldBossModelSet.UpdateAPIGroupMask();
            }
        }
        // Same pattern. The order of sets is fixed by their position in this method; moving a
        // block changes only when its set is refreshed within the pass.
        if (gAchievementModelSet.needCheck)
        {
            // gAchievementModelSet is a different set from gAchievementTypeModelSet at the start
            // of the pass; the type set is already refreshed before this block begins.
            if (strict || gAchievementModelSet.isDirty_All)
            {
                gAchievementModelSet.ClearAPIValidMask();

                int jSetEleLength = gAchievementModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gAchievementModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gAchievementModelSet.classify, gAchievementModelSet.validViewMask, cModel);
                    gAchievementModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gAchievementModelSet.ClearDirty();
            }
            else
            {
                gAchievementModelSet.UpdateAPIGroupMask();
            }
        }
        // Entries of gActorModelSet are recomputed against gActorModelSet.classify, not against
        // the classify of gActorCareerDefSet refreshed earlier.
        if (gActorModelSet.needCheck)
        {
            if (strict || gActorModelSet.isDirty_All)
            {
                gActorModelSet.ClearAPIValidMask();

                int jSetEleLength = gActorModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gActorModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gActorModelSet.classify, gActorModelSet.validViewMask, cModel);
                    gActorModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gActorModelSet.ClearDirty();
            }
            else
            {
                gActorModelSet.UpdateAPIGroupMask();
            }
        }
        // gBattleFieldCampInfoModelSet is refreshed before gPlayerBattleFieldFightingModelSet,
        // gPlayerBattleFieldInfoModelSet and gPlayerBattlefieldModelSet, and all four keep
        // separate masks.
        if (gBattleFieldCampInfoModelSet.needCheck)
        {
            if (strict || gBattleFieldCampInfoModelSet.isDirty_All)
            {
                gBattleFieldCampInfoModelSet.ClearAPIValidMask();

                int jSetEleLength = gBattleFieldCampInfoModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gBattleFieldCampInfoModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gBattleFieldCampInfoModelSet.classify, gBattleFieldCampInfoModelSet.validViewMask, cModel);
                    gBattleFieldCampInfoModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gBattleFieldCampInfoModelSet.ClearDirty();
            }
            else
            {
                gBattleFieldCampInfoModelSet.UpdateAPIGroupMask();
            }
        }
        // If gBulletinModelSet has isDirty_All set but needCheck off, this method never clears the
        // flag. Turning needCheck on later makes the next non-strict call rebuild the set at once.
        if (gBulletinModelSet.needCheck)
        {
            if (strict || gBulletinModelSet.isDirty_All)
            {
                gBulletinModelSet.ClearAPIValidMask();

                int jSetEleLength = gBulletinModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gBulletinModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gBulletinModelSet.classify, gBulletinModelSet.validViewMask, cModel);
                    gBulletinModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gBulletinModelSet.ClearDirty();
            }
            else
            {
                gBulletinModelSet.UpdateAPIGroupMask();
            }
        }
        // gCarryActivityItemModelSet is refreshed much later than gCarryActivityAwardsModelSet and
        // gCarryActivityGoodsModelSet, which sit in the first group of blocks.
        if (gCarryActivityItemModelSet.needCheck)
        {
            if (strict || gCarryActivityItemModelSet.isDirty_All)
            {
                gCarryActivityItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gCarryActivityItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gCarryActivityItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gCarryActivityItemModelSet.classify, gCarryActivityItemModelSet.validViewMask, cModel);
                    gCarryActivityItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gCarryActivityItemModelSet.ClearDirty();
            }
            else
            {
                gCarryActivityItemModelSet.UpdateAPIGroupMask();
            }
        }
        // A rebuild of gDailyLotteryModelSet with entry masks 0b0011 and 0b0101 yields 0b0111: the
        // shared low bit appears once and each entry adds its other bit.
        if (gDailyLotteryModelSet.needCheck)
        {
            if (strict || gDailyLotteryModelSet.isDirty_All)
            {
                gDailyLotteryModelSet.ClearAPIValidMask();

                int jSetEleLength = gDailyLotteryModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gDailyLotteryModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gDailyLotteryModelSet.classify, gDailyLotteryModelSet.validViewMask, cModel);
                    gDailyLotteryModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gDailyLotteryModelSet.ClearDirty();
            }
            else
            {
                gDailyLotteryModelSet.UpdateAPIGroupMask();
            }
        }
        // gDemonKingModelSet is cleared, recomputed and marked clean in one run unless an
        // exception escapes; nothing between those steps returns early.
        if (gDemonKingModelSet.needCheck)
        {
            if (strict || gDemonKingModelSet.isDirty_All)
            {
                gDemonKingModelSet.ClearAPIValidMask();

                int jSetEleLength = gDemonKingModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gDemonKingModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gDemonKingModelSet.classify, gDemonKingModelSet.validViewMask, cModel);
                    gDemonKingModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gDemonKingModelSet.ClearDirty();
            }
            else
            {
                gDemonKingModelSet.UpdateAPIGroupMask();
            }
        }
        // gDialogModelSet is independent of gNPCDialogModelSet, which is refreshed later; a
        // rebuild of this set does not make the other one clean.
        if (gDialogModelSet.needCheck)
        {
            if (strict || gDialogModelSet.isDirty_All)
            {
                gDialogModelSet.ClearAPIValidMask();

                int jSetEleLength = gDialogModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gDialogModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gDialogModelSet.classify, gDialogModelSet.validViewMask, cModel);
                    gDialogModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gDialogModelSet.ClearDirty();
            }
            else
            {
                gDialogModelSet.UpdateAPIGroupMask();
            }
        }
        // The same SystemService.CalSystemValid routine handles entries of gDropItemViewModelSet
        // and every other set; only the classify and validViewMask passed in differ from block to
        // block.
        if (gDropItemViewModelSet.needCheck)
        {
            if (strict || gDropItemViewModelSet.isDirty_All)
            {
                gDropItemViewModelSet.ClearAPIValidMask();

                int jSetEleLength = gDropItemViewModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gDropItemViewModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gDropItemViewModelSet.classify, gDropItemViewModelSet.validViewMask, cModel);
                    gDropItemViewModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gDropItemViewModelSet.ClearDirty();
            }
            else
            {
                gDropItemViewModelSet.UpdateAPIGroupMask();
            }
        }
        // gEquipHoleTypeStonesModelSet and gStoneHoleModelSet near the end are separate sets;
        // refreshing one has no effect on the other's masks or dirty flag.
        if (gEquipHoleTypeStonesModelSet.needCheck)
        {
            if (strict || gEquipHoleTypeStonesModelSet.isDirty_All)
            {
                gEquipHoleTypeStonesModelSet.ClearAPIValidMask();

                int jSetEleLength = gEquipHoleTypeStonesModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gEquipHoleTypeStonesModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gEquipHoleTypeStonesModelSet.classify, gEquipHoleTypeStonesModelSet.validViewMask, cModel);
                    gEquipHoleTypeStonesModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gEquipHoleTypeStonesModelSet.ClearDirty();
            }
            else
            {
                gEquipHoleTypeStonesModelSet.UpdateAPIGroupMask();
            }
        }
        // gEquipModelSet is refreshed between gEquipHoleTypeStonesModelSet and
        // gEquipPartsSortDefSet, well after gEquipQualityModelSet and gEquipSoulModelSet in the
        // first group.
        if (gEquipModelSet.needCheck)
        {
            if (strict || gEquipModelSet.isDirty_All)
            {
                gEquipModelSet.ClearAPIValidMask();

                int jSetEleLength = gEquipModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gEquipModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gEquipModelSet.classify, gEquipModelSet.validViewMask, cModel);
                    gEquipModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gEquipModelSet.ClearDirty();
            }
            else
            {
                gEquipModelSet.UpdateAPIGroupMask();
            }
        }
        // With needCheck on, gEquipPartsSortDefSet always gets one of the two refresh paths in any
        // call that reaches this block; it is never checked and then left alone.
        if (gEquipPartsSortDefSet.needCheck)
        {
            if (strict || gEquipPartsSortDefSet.isDirty_All)
            {
                gEquipPartsSortDefSet.ClearAPIValidMask();

                int jSetEleLength = gEquipPartsSortDefSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gEquipPartsSortDefSet.GetModelAt(j);
                    SystemService.CalSystemValid(gEquipPartsSortDefSet.classify, gEquipPartsSortDefSet.validViewMask, cModel);
                    gEquipPartsSortDefSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gEquipPartsSortDefSet.ClearDirty();
            }
            else
            {
                gEquipPartsSortDefSet.UpdateAPIGroupMask();
            }
        }
        // gFashionModelSet and gFashionLevelModelSet are independent. The level set was refreshed
        // in the first group, and nothing here reads its mask.
        if (gFashionModelSet.needCheck)
        {
            if (strict || gFashionModelSet.isDirty_All)
            {
                gFashionModelSet.ClearAPIValidMask();

                int jSetEleLength = gFashionModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gFashionModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gFashionModelSet.classify, gFashionModelSet.validViewMask, cModel);
                    gFashionModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gFashionModelSet.ClearDirty();
            }
            else
            {
                gFashionModelSet.UpdateAPIGroupMask();
            }
        }
        // A rebuild of gFixedPointBossModelSet with 3 entries whose masks are all 0 ends with a
        // set mask of 0 and a clean set, the same result as an empty set.
        if (gFixedPointBossModelSet.needCheck)
        {
            if (strict || gFixedPointBossModelSet.isDirty_All)
            {
                gFixedPointBossModelSet.ClearAPIValidMask();

                int jSetEleLength = gFixedPointBossModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gFixedPointBossModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gFixedPointBossModelSet.classify, gFixedPointBossModelSet.validViewMask, cModel);
                    gFixedPointBossModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gFixedPointBossModelSet.ClearDirty();
            }
            else
            {
                gFixedPointBossModelSet.UpdateAPIGroupMask();
            }
        }
        // The cost of rebuilding gFriendModelByBaseSet grows with its count: one CalSystemValid
        // call and one merge per entry, plus a single clear before and a single ClearDirty after.
        if (gFriendModelByBaseSet.needCheck)
        {
            if (strict || gFriendModelByBaseSet.isDirty_All)
            {
                gFriendModelByBaseSet.ClearAPIValidMask();

                int jSetEleLength = gFriendModelByBaseSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gFriendModelByBaseSet.GetModelAt(j);
                    SystemService.CalSystemValid(gFriendModelByBaseSet.classify, gFriendModelByBaseSet.validViewMask, cModel);
                    gFriendModelByBaseSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gFriendModelByBaseSet.ClearDirty();
            }
            else
            {
                gFriendModelByBaseSet.UpdateAPIGroupMask();
            }
        }
        // gGameGroupMemberModelSet is refreshed just before gGameGroupModelSet, so the member
        // set's mask is already final when the group set's block starts.
        if (gGameGroupMemberModelSet.needCheck)
        {
            if (strict || gGameGroupMemberModelSet.isDirty_All)
            {
                gGameGroupMemberModelSet.ClearAPIValidMask();

                int jSetEleLength = gGameGroupMemberModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGameGroupMemberModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGameGroupMemberModelSet.classify, gGameGroupMemberModelSet.validViewMask, cModel);
                    gGameGroupMemberModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGameGroupMemberModelSet.ClearDirty();
            }
            else
            {
                gGameGroupMemberModelSet.UpdateAPIGroupMask();
            }
        }
        // gGameGroupModelSet does not read the member set's mask from the block above; each set's
        // mask is built only from its own entries.
        if (gGameGroupModelSet.needCheck)
        {
            if (strict || gGameGroupModelSet.isDirty_All)
            {
                gGameGroupModelSet.ClearAPIValidMask();

                int jSetEleLength = gGameGroupModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGameGroupModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGameGroupModelSet.classify, gGameGroupModelSet.validViewMask, cModel);
                    gGameGroupModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGameGroupModelSet.ClearDirty();
            }
            else
            {
                gGameGroupModelSet.UpdateAPIGroupMask();
            }
        }
        // gGangBattle2DataModelSet is done before gGangCarryGoodsModelSet starts, so an exception
        // in this block skips all the gang sets after it in this call.
        if (gGangBattle2DataModelSet.needCheck)
        {
            if (strict || gGangBattle2DataModelSet.isDirty_All)
            {
                gGangBattle2DataModelSet.ClearAPIValidMask();

                int jSetEleLength = gGangBattle2DataModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGangBattle2DataModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGangBattle2DataModelSet.classify, gGangBattle2DataModelSet.validViewMask, cModel);
                    gGangBattle2DataModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGangBattle2DataModelSet.ClearDirty();
            }
            else
            {
                gGangBattle2DataModelSet.UpdateAPIGroupMask();
            }
        }
        // gGangCarryGoodsModelSet and gGangCarryServergoodsModelSet below it have separate dirty
        // flags; marking one dirty does not trigger a rebuild of the other.
        if (gGangCarryGoodsModelSet.needCheck)
        {
            if (strict || gGangCarryGoodsModelSet.isDirty_All)
            {
                gGangCarryGoodsModelSet.ClearAPIValidMask();

                int jSetEleLength = gGangCarryGoodsModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGangCarryGoodsModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGangCarryGoodsModelSet.classify, gGangCarryGoodsModelSet.validViewMask, cModel);
                    gGangCarryGoodsModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGangCarryGoodsModelSet.ClearDirty();
            }
            else
            {
                gGangCarryGoodsModelSet.UpdateAPIGroupMask();
            }
        }
        // gGangCarryServergoodsModelSet is rebuilt only when strict is passed or its own
        // isDirty_All is set; its neighbour's state does not enter the test.
        if (gGangCarryServergoodsModelSet.needCheck)
        {
            if (strict || gGangCarryServergoodsModelSet.isDirty_All)
            {
                gGangCarryServergoodsModelSet.ClearAPIValidMask();

                int jSetEleLength = gGangCarryServergoodsModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGangCarryServergoodsModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGangCarryServergoodsModelSet.classify, gGangCarryServergoodsModelSet.validViewMask, cModel);
                    gGangCarryServergoodsModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGangCarryServergoodsModelSet.ClearDirty();
            }
            else
            {
                gGangCarryServergoodsModelSet.UpdateAPIGroupMask();
            }
        }
        // gGangCheckMemberModelSet comes after gGangCarryServergoodsModelSet and before
        // gGangDonateEventModelSet, and all three have their own needCheck, so any one can be
        // skipped while the others are refreshed.
        if (gGangCheckMemberModelSet.needCheck)
        {
            if (strict || gGangCheckMemberModelSet.isDirty_All)
            {
                gGangCheckMemberModelSet.ClearAPIValidMask();

                int jSetEleLength = gGangCheckMemberModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGangCheckMemberModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGangCheckMemberModelSet.classify, gGangCheckMemberModelSet.validViewMask, cModel);
                    gGangCheckMemberModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGangCheckMemberModelSet.ClearDirty();
            }
            else
            {
                gGangCheckMemberModelSet.UpdateAPIGroupMask();
            }
        }
        // gGangDonateEventModelSet is separate from gGangDonateModelSet in the first group; the
        // earlier set's rebuild leaves this set's dirty flag untouched.
        if (gGangDonateEventModelSet.needCheck)
        {
            if (strict || gGangDonateEventModelSet.isDirty_All)
            {
                gGangDonateEventModelSet.ClearAPIValidMask();

                int jSetEleLength = gGangDonateEventModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGangDonateEventModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGangDonateEventModelSet.classify, gGangDonateEventModelSet.validViewMask, cModel);
                    gGangDonateEventModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGangDonateEventModelSet.ClearDirty();
            }
            else
            {
                gGangDonateEventModelSet.UpdateAPIGroupMask();
            }
        }
        // gGoblinAdventureModelSet and the three gGoblin sets after it are refreshed in this
        // order. Each makes its own branch choice, so one non-strict call may rebuild some of them
        // and only update others.
        if (gGoblinAdventureModelSet.needCheck)
        {
            if (strict || gGoblinAdventureModelSet.isDirty_All)
            {
                gGoblinAdventureModelSet.ClearAPIValidMask();

                int jSetEleLength = gGoblinAdventureModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGoblinAdventureModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGoblinAdventureModelSet.classify, gGoblinAdventureModelSet.validViewMask, cModel);
                    gGoblinAdventureModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGoblinAdventureModelSet.ClearDirty();
            }
            else
            {
                gGoblinAdventureModelSet.UpdateAPIGroupMask();
            }
        }
        // After a rebuild, the mask of gGoblinEntityModelSet holds every bit that any entry holds
        // and no others; for entries 0b1010 and 0b0010 that is 0b1010.
        if (gGoblinEntityModelSet.needCheck)
        {
            if (strict || gGoblinEntityModelSet.isDirty_All)
            {
                gGoblinEntityModelSet.ClearAPIValidMask();

                int jSetEleLength = gGoblinEntityModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGoblinEntityModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGoblinEntityModelSet.classify, gGoblinEntityModelSet.validViewMask, cModel);
                    gGoblinEntityModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGoblinEntityModelSet.ClearDirty();
            }
            else
            {
                gGoblinEntityModelSet.UpdateAPIGroupMask();
            }
        }
        // gGoblinItemModelSet and gGoblinItemStaticModelSet are consecutive but separate. With
        // strict false, only a set whose own isDirty_All is set gets the full loop.
        if (gGoblinItemModelSet.needCheck)
        {
            if (strict || gGoblinItemModelSet.isDirty_All)
            {
                gGoblinItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gGoblinItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGoblinItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGoblinItemModelSet.classify, gGoblinItemModelSet.validViewMask, cModel);
                    gGoblinItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGoblinItemModelSet.ClearDirty();
            }
            else
            {
                gGoblinItemModelSet.UpdateAPIGroupMask();
            }
        }
        // gGoblinItemStaticModelSet ends the run of gGoblin sets. A throw inside its loop leaves
        // the three sets refreshed before it as they are and stops the rest of the pass.
        if (gGoblinItemStaticModelSet.needCheck)
        {
            if (strict || gGoblinItemStaticModelSet.isDirty_All)
            {
                gGoblinItemStaticModelSet.ClearAPIValidMask();

                int jSetEleLength = gGoblinItemStaticModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gGoblinItemStaticModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gGoblinItemStaticModelSet.classify, gGoblinItemStaticModelSet.validViewMask, cModel);
                    gGoblinItemStaticModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gGoblinItemStaticModelSet.ClearDirty();
            }
            else
            {
                gGoblinItemStaticModelSet.UpdateAPIGroupMask();
            }
        }
        // gLevelGiftModelSet is the set whose onDataChangeEvts LevelGiftAdapter subscribes to. The
        // calls here ask only for mask and dirty-flag work, while the adapter reads its list from
        // WelfareService.GetAllLevelGift.
        if (gLevelGiftModelSet.needCheck)
        {
            if (strict || gLevelGiftModelSet.isDirty_All)
            {
                gLevelGiftModelSet.ClearAPIValidMask();

                int jSetEleLength = gLevelGiftModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gLevelGiftModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gLevelGiftModelSet.classify, gLevelGiftModelSet.validViewMask, cModel);
                    gLevelGiftModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gLevelGiftModelSet.ClearDirty();
            }
            else
            {
                gLevelGiftModelSet.UpdateAPIGroupMask();
            }
        }
        // gLightEffectModelSet is refreshed long after gLightEffectLevelModelSet. Both follow the
        // same rebuild-or-update rule, and neither reads the other's result.
        if (gLightEffectModelSet.needCheck)
        {
            if (strict || gLightEffectModelSet.isDirty_All)
            {
                gLightEffectModelSet.ClearAPIValidMask();

                int jSetEleLength = gLightEffectModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gLightEffectModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gLightEffectModelSet.classify, gLightEffectModelSet.validViewMask, cModel);
                    gLightEffectModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gLightEffectModelSet.ClearDirty();
            }
            else
            {
                gLightEffectModelSet.UpdateAPIGroupMask();
            }
        }
        // gLineMapModelSet, gMapModelBaseSet and gPetMapModelSet are separate blocks, each judged
        // against its own classify and validViewMask.
        if (gLineMapModelSet.needCheck)
        {
            if (strict || gLineMapModelSet.isDirty_All)
            {
                gLineMapModelSet.ClearAPIValidMask();

                int jSetEleLength = gLineMapModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gLineMapModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gLineMapModelSet.classify, gLineMapModelSet.validViewMask, cModel);
                    gLineMapModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gLineMapModelSet.ClearDirty();
            }
            else
            {
                gLineMapModelSet.UpdateAPIGroupMask();
            }
        }
        // Same pattern. The dirty flag is cleared only after a full successful merge.
        if (gMarketAuctionBidderItemModelSet.needCheck)
        {
            // The rebuild condition for gMarketAuctionBidderItemModelSet is tested once per call.
            // If anything sets isDirty_All while the loop runs, the ClearDirty after the loop
            // clears it again.
            if (strict || gMarketAuctionBidderItemModelSet.isDirty_All)
            {
                gMarketAuctionBidderItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketAuctionBidderItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketAuctionBidderItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketAuctionBidderItemModelSet.classify, gMarketAuctionBidderItemModelSet.validViewMask, cModel);
                    gMarketAuctionBidderItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketAuctionBidderItemModelSet.ClearDirty();
            }
            else
            {
                gMarketAuctionBidderItemModelSet.UpdateAPIGroupMask();
            }
        }
        // gMarketAuctionDealInfoModelSet and gMarketGangAuctionDealInfoModelSet two blocks later
        // are distinct sets, each with its own mask.
        if (gMarketAuctionDealInfoModelSet.needCheck)
        {
            if (strict || gMarketAuctionDealInfoModelSet.isDirty_All)
            {
                gMarketAuctionDealInfoModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketAuctionDealInfoModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketAuctionDealInfoModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketAuctionDealInfoModelSet.classify, gMarketAuctionDealInfoModelSet.validViewMask, cModel);
                    gMarketAuctionDealInfoModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketAuctionDealInfoModelSet.ClearDirty();
            }
            else
            {
                gMarketAuctionDealInfoModelSet.UpdateAPIGroupMask();
            }
        }
        // gMarketAuctionItemModelSet is separate from gMarketAuctionItemTypeCfgModelSet in the
        // first group and from gMarketSellAuctionItemModelSet below; none of them reads another's
        // mask here.
        if (gMarketAuctionItemModelSet.needCheck)
        {
            if (strict || gMarketAuctionItemModelSet.isDirty_All)
            {
                gMarketAuctionItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketAuctionItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketAuctionItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketAuctionItemModelSet.classify, gMarketAuctionItemModelSet.validViewMask, cModel);
                    gMarketAuctionItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketAuctionItemModelSet.ClearDirty();
            }
            else
            {
                gMarketAuctionItemModelSet.UpdateAPIGroupMask();
            }
        }
        // If gMarketAuctionModelSet throws during its rebuild, the market sets after it, and every
        // later set, are not refreshed in that call.
        if (gMarketAuctionModelSet.needCheck)
        {
            if (strict || gMarketAuctionModelSet.isDirty_All)
            {
                gMarketAuctionModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketAuctionModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketAuctionModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketAuctionModelSet.classify, gMarketAuctionModelSet.validViewMask, cModel);
                    gMarketAuctionModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketAuctionModelSet.ClearDirty();
            }
            else
            {
                gMarketAuctionModelSet.UpdateAPIGroupMask();
            }
        }
        // gMarketGangAuctionDealInfoModelSet is refreshed between gMarketAuctionModelSet and
        // gMarketSellAuctionItemModelSet. With needCheck off, it is passed over and its dirty flag
        // is not touched.
        if (gMarketGangAuctionDealInfoModelSet.needCheck)
        {
            if (strict || gMarketGangAuctionDealInfoModelSet.isDirty_All)
            {
                gMarketGangAuctionDealInfoModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketGangAuctionDealInfoModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketGangAuctionDealInfoModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketGangAuctionDealInfoModelSet.classify, gMarketGangAuctionDealInfoModelSet.validViewMask, cModel);
                    gMarketGangAuctionDealInfoModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketGangAuctionDealInfoModelSet.ClearDirty();
            }
            else
            {
                gMarketGangAuctionDealInfoModelSet.UpdateAPIGroupMask();
            }
        }
        // With count 2, masks 0b0001 and 0b1000, and strict true, gMarketSellAuctionItemModelSet
        // ends with a set mask of 0b1001 and a cleared dirty flag.
        if (gMarketSellAuctionItemModelSet.needCheck)
        {
            if (strict || gMarketSellAuctionItemModelSet.isDirty_All)
            {
                gMarketSellAuctionItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketSellAuctionItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketSellAuctionItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketSellAuctionItemModelSet.classify, gMarketSellAuctionItemModelSet.validViewMask, cModel);
                    gMarketSellAuctionItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketSellAuctionItemModelSet.ClearDirty();
            }
            else
            {
                gMarketSellAuctionItemModelSet.UpdateAPIGroupMask();
            }
        }
        // gMarketStallDealInfoModelSet starts the four gMarketStall blocks, which run in the order
        // shown, each with its own branch choice.
        if (gMarketStallDealInfoModelSet.needCheck)
        {
            if (strict || gMarketStallDealInfoModelSet.isDirty_All)
            {
                gMarketStallDealInfoModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketStallDealInfoModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketStallDealInfoModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketStallDealInfoModelSet.classify, gMarketStallDealInfoModelSet.validViewMask, cModel);
                    gMarketStallDealInfoModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketStallDealInfoModelSet.ClearDirty();
            }
            else
            {
                gMarketStallDealInfoModelSet.UpdateAPIGroupMask();
            }
        }
        // gMarketStallItemModelSet is separate from gMarketStallItemTypeCfgModelSet and
        // gPlayerStallItemModelSet; its rebuild changes neither of their masks.
        if (gMarketStallItemModelSet.needCheck)
        {
            if (strict || gMarketStallItemModelSet.isDirty_All)
            {
                gMarketStallItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketStallItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketStallItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketStallItemModelSet.classify, gMarketStallItemModelSet.validViewMask, cModel);
                    gMarketStallItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketStallItemModelSet.ClearDirty();
            }
            else
            {
                gMarketStallItemModelSet.UpdateAPIGroupMask();
            }
        }
        // A non-strict call recomputes the entries of gMarketStallModelSet only if isDirty_All is
        // set, so its entry masks can be older than those of a neighbour rebuilt in the same call.
        if (gMarketStallModelSet.needCheck)
        {
            if (strict || gMarketStallModelSet.isDirty_All)
            {
                gMarketStallModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketStallModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketStallModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketStallModelSet.classify, gMarketStallModelSet.validViewMask, cModel);
                    gMarketStallModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketStallModelSet.ClearDirty();
            }
            else
            {
                gMarketStallModelSet.UpdateAPIGroupMask();
            }
        }
        // gMarketStallSellItemModelSet closes the run of gMarket sets. Once this block finishes,
        // every gMarket set with needCheck on has been refreshed in this call.
        if (gMarketStallSellItemModelSet.needCheck)
        {
            if (strict || gMarketStallSellItemModelSet.isDirty_All)
            {
                gMarketStallSellItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gMarketStallSellItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMarketStallSellItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMarketStallSellItemModelSet.classify, gMarketStallSellItemModelSet.validViewMask, cModel);
                    gMarketStallSellItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMarketStallSellItemModelSet.ClearDirty();
            }
            else
            {
                gMarketStallSellItemModelSet.UpdateAPIGroupMask();
            }
        }
        // The full rebuild is the only place where this method clears the dirty flag of
        // gMasterRelationModelSet. The update branch is reached only with isDirty_All already
        // false and does not change it.
        if (gMasterRelationModelSet.needCheck)
        {
            if (strict || gMasterRelationModelSet.isDirty_All)
            {
                gMasterRelationModelSet.ClearAPIValidMask();

                int jSetEleLength = gMasterRelationModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gMasterRelationModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gMasterRelationModelSet.classify, gMasterRelationModelSet.validViewMask, cModel);
                    gMasterRelationModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gMasterRelationModelSet.ClearDirty();
            }
            else
            {
                gMasterRelationModelSet.UpdateAPIGroupMask();
            }
        }
        // gNPCDialogModelSet is refreshed long after gNPCCmdModelSet and gDialogModelSet, and the
        // three never share a mask or dirty flag in this method.
        if (gNPCDialogModelSet.needCheck)
        {
            if (strict || gNPCDialogModelSet.isDirty_All)
            {
                gNPCDialogModelSet.ClearAPIValidMask();

                int jSetEleLength = gNPCDialogModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gNPCDialogModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gNPCDialogModelSet.classify, gNPCDialogModelSet.validViewMask, cModel);
                    gNPCDialogModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gNPCDialogModelSet.ClearDirty();
            }
            else
            {
                gNPCDialogModelSet.UpdateAPIGroupMask();
            }
        }
        // gOnLineModelSet is the set whose onDataChangeEvts OnLineAdapter listens to. This block
        // asks only for mask and dirty-flag work, while the adapter takes its list from
        // WelfareService.GetAllOnLine.
        if (gOnLineModelSet.needCheck)
        {
            if (strict || gOnLineModelSet.isDirty_All)
            {
                gOnLineModelSet.ClearAPIValidMask();

                int jSetEleLength = gOnLineModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gOnLineModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gOnLineModelSet.classify, gOnLineModelSet.validViewMask, cModel);
                    gOnLineModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gOnLineModelSet.ClearDirty();
            }
            else
            {
                gOnLineModelSet.UpdateAPIGroupMask();
            }
        }
        // gOperationModelSet and gOperationTaskModelSet right after it are separate sets; a strict
        // call rebuilds both if both have needCheck on.
        if (gOperationModelSet.needCheck)
        {
            if (strict || gOperationModelSet.isDirty_All)
            {
                gOperationModelSet.ClearAPIValidMask();

                int jSetEleLength = gOperationModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gOperationModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gOperationModelSet.classify, gOperationModelSet.validViewMask, cModel);
                    gOperationModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gOperationModelSet.ClearDirty();
            }
            else
            {
                gOperationModelSet.UpdateAPIGroupMask();
            }
        }
        // With strict false, gOperationTaskModelSet is rebuilt only for its own isDirty_All, even
        // if gOperationModelSet above it was just rebuilt.
        if (gOperationTaskModelSet.needCheck)
        {
            if (strict || gOperationTaskModelSet.isDirty_All)
            {
                gOperationTaskModelSet.ClearAPIValidMask();

                int jSetEleLength = gOperationTaskModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gOperationTaskModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gOperationTaskModelSet.classify, gOperationTaskModelSet.validViewMask, cModel);
                    gOperationTaskModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gOperationTaskModelSet.ClearDirty();
            }
            else
            {
                gOperationTaskModelSet.UpdateAPIGroupMask();
            }
        }
        // A rebuild of gPackageItemModelSet with 100 entries makes 100 CalSystemValid calls in one
        // go. There is no batching or early stop, so large sets cost the most on strict calls.
        if (gPackageItemModelSet.needCheck)
        {
            if (strict || gPackageItemModelSet.isDirty_All)
            {
                gPackageItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gPackageItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPackageItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPackageItemModelSet.classify, gPackageItemModelSet.validViewMask, cModel);
                    gPackageItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPackageItemModelSet.ClearDirty();
            }
            else
            {
                gPackageItemModelSet.UpdateAPIGroupMask();
            }
        }
        // gPetFormationEyeModelSet is refreshed just before gPetFormationModelSet, and each keeps
        // its own classify, view mask, API mask and dirty flag.
        if (gPetFormationEyeModelSet.needCheck)
        {
            if (strict || gPetFormationEyeModelSet.isDirty_All)
            {
                gPetFormationEyeModelSet.ClearAPIValidMask();

                int jSetEleLength = gPetFormationEyeModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPetFormationEyeModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPetFormationEyeModelSet.classify, gPetFormationEyeModelSet.validViewMask, cModel);
                    gPetFormationEyeModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPetFormationEyeModelSet.ClearDirty();
            }
            else
            {
                gPetFormationEyeModelSet.UpdateAPIGroupMask();
            }
        }
        // gPetFormationModelSet is independent of gPlayerPetModelSet and gPlayerPetBarModelSet,
        // which are refreshed later; rebuilding this set does not mark them clean.
        if (gPetFormationModelSet.needCheck)
        {
            if (strict || gPetFormationModelSet.isDirty_All)
            {
                gPetFormationModelSet.ClearAPIValidMask();

                int jSetEleLength = gPetFormationModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPetFormationModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPetFormationModelSet.classify, gPetFormationModelSet.validViewMask, cModel);
                    gPetFormationModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPetFormationModelSet.ClearDirty();
            }
            else
            {
                gPetFormationModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerActivityModelSet comes long after gPlayerActivityFilterModelSet and
        // gActivityEnterModelSet, and each of the three is rebuilt or updated by its own flags.
        if (gPlayerActivityModelSet.needCheck)
        {
            if (strict || gPlayerActivityModelSet.isDirty_All)
            {
                gPlayerActivityModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerActivityModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerActivityModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerActivityModelSet.classify, gPlayerActivityModelSet.validViewMask, cModel);
                    gPlayerActivityModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerActivityModelSet.ClearDirty();
            }
            else
            {
                gPlayerActivityModelSet.UpdateAPIGroupMask();
            }
        }
        // The three gPlayerBattle blocks from here run back to back. A throw in this one leaves
        // gPlayerBattleFieldInfoModelSet, gPlayerBattlefieldModelSet and every set after them
        // unrefreshed.
        if (gPlayerBattleFieldFightingModelSet.needCheck)
        {
            if (strict || gPlayerBattleFieldFightingModelSet.isDirty_All)
            {
                gPlayerBattleFieldFightingModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerBattleFieldFightingModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerBattleFieldFightingModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerBattleFieldFightingModelSet.classify, gPlayerBattleFieldFightingModelSet.validViewMask, cModel);
                    gPlayerBattleFieldFightingModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerBattleFieldFightingModelSet.ClearDirty();
            }
            else
            {
                gPlayerBattleFieldFightingModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerBattleFieldInfoModelSet keeps its own mask, separate from
        // gBattleFieldCampInfoModelSet, which is refreshed earlier in the pass.
        if (gPlayerBattleFieldInfoModelSet.needCheck)
        {
            if (strict || gPlayerBattleFieldInfoModelSet.isDirty_All)
            {
                gPlayerBattleFieldInfoModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerBattleFieldInfoModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerBattleFieldInfoModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerBattleFieldInfoModelSet.classify, gPlayerBattleFieldInfoModelSet.validViewMask, cModel);
                    gPlayerBattleFieldInfoModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerBattleFieldInfoModelSet.ClearDirty();
            }
            else
            {
                gPlayerBattleFieldInfoModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerBattlefieldModelSet is a separate set from the two gPlayerBattleField sets above,
        // with its own needCheck, mask and dirty flag.
        if (gPlayerBattlefieldModelSet.needCheck)
        {
            if (strict || gPlayerBattlefieldModelSet.isDirty_All)
            {
                gPlayerBattlefieldModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerBattlefieldModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerBattlefieldModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerBattlefieldModelSet.classify, gPlayerBattlefieldModelSet.validViewMask, cModel);
                    gPlayerBattlefieldModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerBattlefieldModelSet.ClearDirty();
            }
            else
            {
                gPlayerBattlefieldModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerBuffModelSet with entries 0b0100, 0b0100 and 0b0001 ends with 0b0101; a bit
        // shared by several entries counts once.
        if (gPlayerBuffModelSet.needCheck)
        {
            if (strict || gPlayerBuffModelSet.isDirty_All)
            {
                gPlayerBuffModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerBuffModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerBuffModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerBuffModelSet.classify, gPlayerBuffModelSet.validViewMask, cModel);
                    gPlayerBuffModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerBuffModelSet.ClearDirty();
            }
            else
            {
                gPlayerBuffModelSet.UpdateAPIGroupMask();
            }
        }
        // Same pattern. With strict false and a set that is not fully dirty, entry masks are left
        // as they were.
        if (gPlayerEquipmentModelSet.needCheck)
        {
            if (strict || gPlayerEquipmentModelSet.isDirty_All)
            {
                gPlayerEquipmentModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerEquipmentModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerEquipmentModelSet.GetModelAt(j);
                    // Entries of gPlayerEquipmentModelSet are recomputed against this set's own
                    // classify, not that of gEquipModelSet refreshed earlier, so the two sets'
                    // masks are computed independently.
                    SystemService.CalSystemValid(gPlayerEquipmentModelSet.classify, gPlayerEquipmentModelSet.validViewMask, cModel);
                    gPlayerEquipmentModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerEquipmentModelSet.ClearDirty();
            }
            else
            {
                gPlayerEquipmentModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerGangApplyMemberModelSet begins the run of gPlayerGang sets, and each of the seven
        // gPlayerGang blocks after it runs only after this one completes.
        if (gPlayerGangApplyMemberModelSet.needCheck)
        {
            if (strict || gPlayerGangApplyMemberModelSet.isDirty_All)
            {
                gPlayerGangApplyMemberModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerGangApplyMemberModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerGangApplyMemberModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerGangApplyMemberModelSet.classify, gPlayerGangApplyMemberModelSet.validViewMask, cModel);
                    gPlayerGangApplyMemberModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerGangApplyMemberModelSet.ClearDirty();
            }
            else
            {
                gPlayerGangApplyMemberModelSet.UpdateAPIGroupMask();
            }
        }
        // The mask of gPlayerGangBuildModelSet is built only from its own entries; a bit set in
        // gPlayerGangModelSet or any other gang set never appears here.
        if (gPlayerGangBuildModelSet.needCheck)
        {
            if (strict || gPlayerGangBuildModelSet.isDirty_All)
            {
                gPlayerGangBuildModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerGangBuildModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerGangBuildModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerGangBuildModelSet.classify, gPlayerGangBuildModelSet.validViewMask, cModel);
                    gPlayerGangBuildModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerGangBuildModelSet.ClearDirty();
            }
            else
            {
                gPlayerGangBuildModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerGangEventModelSet is a separate set from gGangDonateEventModelSet; the two are
        // refreshed far apart and share no state here.
        if (gPlayerGangEventModelSet.needCheck)
        {
            if (strict || gPlayerGangEventModelSet.isDirty_All)
            {
                gPlayerGangEventModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerGangEventModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerGangEventModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerGangEventModelSet.classify, gPlayerGangEventModelSet.validViewMask, cModel);
                    gPlayerGangEventModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerGangEventModelSet.ClearDirty();
            }
            else
            {
                gPlayerGangEventModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerGangMemberModelSet, gGangCheckMemberModelSet and gPlayerGangApplyMemberModelSet
        // are three separate sets, each refreshed in its own block with its own flags.
        if (gPlayerGangMemberModelSet.needCheck)
        {
            if (strict || gPlayerGangMemberModelSet.isDirty_All)
            {
                gPlayerGangMemberModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerGangMemberModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerGangMemberModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerGangMemberModelSet.classify, gPlayerGangMemberModelSet.validViewMask, cModel);
                    gPlayerGangMemberModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerGangMemberModelSet.ClearDirty();
            }
            else
            {
                gPlayerGangMemberModelSet.UpdateAPIGroupMask();
            }
        }
        // For gPlayerGangModelSet with needCheck on, strict false and isDirty_All false, there is
        // no clear, no loop and no ClearDirty, just one UpdateAPIGroupMask call.
        if (gPlayerGangModelSet.needCheck)
        {
            if (strict || gPlayerGangModelSet.isDirty_All)
            {
                gPlayerGangModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerGangModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerGangModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerGangModelSet.classify, gPlayerGangModelSet.validViewMask, cModel);
                    gPlayerGangModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerGangModelSet.ClearDirty();
            }
            else
            {
                gPlayerGangModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerGangServenDragonRivalListModelSet and gPlayerGangSevenDragonModelSet after it are
        // refreshed back to back as separate sets; a rebuild of the first does not clear the
        // second's dirty flag.
        if (gPlayerGangServenDragonRivalListModelSet.needCheck)
        {
            if (strict || gPlayerGangServenDragonRivalListModelSet.isDirty_All)
            {
                gPlayerGangServenDragonRivalListModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerGangServenDragonRivalListModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerGangServenDragonRivalListModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerGangServenDragonRivalListModelSet.classify, gPlayerGangServenDragonRivalListModelSet.validViewMask, cModel);
                    gPlayerGangServenDragonRivalListModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerGangServenDragonRivalListModelSet.ClearDirty();
            }
            else
            {
                gPlayerGangServenDragonRivalListModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerGangSevenDragonModelSet is rebuilt if strict is true or its own isDirty_All is
        // set; the state of the set above does not enter that test.
        if (gPlayerGangSevenDragonModelSet.needCheck)
        {
            if (strict || gPlayerGangSevenDragonModelSet.isDirty_All)
            {
                gPlayerGangSevenDragonModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerGangSevenDragonModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerGangSevenDragonModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerGangSevenDragonModelSet.classify, gPlayerGangSevenDragonModelSet.validViewMask, cModel);
                    gPlayerGangSevenDragonModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerGangSevenDragonModelSet.ClearDirty();
            }
            else
            {
                gPlayerGangSevenDragonModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerGangSkillModelSet closes the run of gPlayerGang sets and comes long after
        // gPlayerGangSkillLevelModelSet and gPlayerGangSkillTypeCfgModelSet in the first group.
        if (gPlayerGangSkillModelSet.needCheck)
        {
            if (strict || gPlayerGangSkillModelSet.isDirty_All)
            {
                gPlayerGangSkillModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerGangSkillModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerGangSkillModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerGangSkillModelSet.classify, gPlayerGangSkillModelSet.validViewMask, cModel);
                    gPlayerGangSkillModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerGangSkillModelSet.ClearDirty();
            }
            else
            {
                gPlayerGangSkillModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerGemStoneModelSet keeps its own mask, separate from gStoneHoleModelSet and
        // gEquipHoleTypeStonesModelSet, and nothing in this block reads theirs.
        if (gPlayerGemStoneModelSet.needCheck)
        {
            if (strict || gPlayerGemStoneModelSet.isDirty_All)
            {
                gPlayerGemStoneModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerGemStoneModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerGemStoneModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerGemStoneModelSet.classify, gPlayerGemStoneModelSet.validViewMask, cModel);
                    gPlayerGemStoneModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerGemStoneModelSet.ClearDirty();
            }
            else
            {
                gPlayerGemStoneModelSet.UpdateAPIGroupMask();
            }
        }
        // A throw during the rebuild of gPlayerItemModelSet keeps whatever partial mask was merged
        // so far and leaves its isDirty_All as it was before the call.
        if (gPlayerItemModelSet.needCheck)
        {
            if (strict || gPlayerItemModelSet.isDirty_All)
            {
                gPlayerItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerItemModelSet.classify, gPlayerItemModelSet.validViewMask, cModel);
                    gPlayerItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerItemModelSet.ClearDirty();
            }
            else
            {
                gPlayerItemModelSet.UpdateAPIGroupMask();
            }
        }
        // An entry added to gPlayerMailModelSet between two calls is merged by this method only on
        // the next full rebuild, not on a group-mask update.
        if (gPlayerMailModelSet.needCheck)
        {
            if (strict || gPlayerMailModelSet.isDirty_All)
            {
                gPlayerMailModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerMailModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerMailModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerMailModelSet.classify, gPlayerMailModelSet.validViewMask, cModel);
                    gPlayerMailModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerMailModelSet.ClearDirty();
            }
            else
            {
                gPlayerMailModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerMarketItemModelSet is refreshed after all the gMarket sets, so their masks are
        // final for this call by the time this block starts.
        if (gPlayerMarketItemModelSet.needCheck)
        {
            if (strict || gPlayerMarketItemModelSet.isDirty_All)
            {
                gPlayerMarketItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerMarketItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerMarketItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerMarketItemModelSet.classify, gPlayerMarketItemModelSet.validViewMask, cModel);
                    gPlayerMarketItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerMarketItemModelSet.ClearDirty();
            }
            else
            {
                gPlayerMarketItemModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerMountModelSet is separate from gMountMountFateModelSet in the first group, and
        // each passes its own classify and validViewMask to CalSystemValid.
        if (gPlayerMountModelSet.needCheck)
        {
            if (strict || gPlayerMountModelSet.isDirty_All)
            {
                gPlayerMountModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerMountModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerMountModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerMountModelSet.classify, gPlayerMountModelSet.validViewMask, cModel);
                    gPlayerMountModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerMountModelSet.ClearDirty();
            }
            else
            {
                gPlayerMountModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerPetBarModelSet and gPlayerPetModelSet right after it are refreshed back to back
        // but built independently, each from its own entries.
        if (gPlayerPetBarModelSet.needCheck)
        {
            if (strict || gPlayerPetBarModelSet.isDirty_All)
            {
                gPlayerPetBarModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerPetBarModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerPetBarModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerPetBarModelSet.classify, gPlayerPetBarModelSet.validViewMask, cModel);
                    gPlayerPetBarModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerPetBarModelSet.ClearDirty();
            }
            else
            {
                gPlayerPetBarModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerPetModelSet comes after gPetMapModelSet, gPetFormationEyeModelSet and
        // gPetFormationModelSet, and none of their masks is consulted when this set is rebuilt.
        if (gPlayerPetModelSet.needCheck)
        {
            if (strict || gPlayerPetModelSet.isDirty_All)
            {
                gPlayerPetModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerPetModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerPetModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerPetModelSet.classify, gPlayerPetModelSet.validViewMask, cModel);
                    gPlayerPetModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerPetModelSet.ClearDirty();
            }
            else
            {
                gPlayerPetModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerSkillModelSet with entry masks 0b0010 and 0b1000 ends with 0b1010. Any bit it had
        // before the clear that no entry now holds is gone.
        if (gPlayerSkillModelSet.needCheck)
        {
            if (strict || gPlayerSkillModelSet.isDirty_All)
            {
                gPlayerSkillModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerSkillModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerSkillModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerSkillModelSet.classify, gPlayerSkillModelSet.validViewMask, cModel);
                    gPlayerSkillModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerSkillModelSet.ClearDirty();
            }
            else
            {
                gPlayerSkillModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerSpecialItemModelSet and gPlayerItemModelSet are separate sets; a rebuild of one
        // does not clear the other's dirty flag.
        if (gPlayerSpecialItemModelSet.needCheck)
        {
            if (strict || gPlayerSpecialItemModelSet.isDirty_All)
            {
                gPlayerSpecialItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerSpecialItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerSpecialItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerSpecialItemModelSet.classify, gPlayerSpecialItemModelSet.validViewMask, cModel);
                    gPlayerSpecialItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerSpecialItemModelSet.ClearDirty();
            }
            else
            {
                gPlayerSpecialItemModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerStallItemModelSet is refreshed after gPlayerStallCfgSet and all the gMarketStall
        // sets, and each of them may have taken a different branch in the same call.
        if (gPlayerStallItemModelSet.needCheck)
        {
            if (strict || gPlayerStallItemModelSet.isDirty_All)
            {
                gPlayerStallItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerStallItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerStallItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerStallItemModelSet.classify, gPlayerStallItemModelSet.validViewMask, cModel);
                    gPlayerStallItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerStallItemModelSet.ClearDirty();
            }
            else
            {
                gPlayerStallItemModelSet.UpdateAPIGroupMask();
            }
        }
        // gPlayerTalismanModelSet comes after gPlayerTalismanAttrEntryModelSet and
        // gPlayerTalismanSuitCfgSet from the first group, and its rebuild reads none of their
        // masks.
        if (gPlayerTalismanModelSet.needCheck)
        {
            if (strict || gPlayerTalismanModelSet.isDirty_All)
            {
                gPlayerTalismanModelSet.ClearAPIValidMask();

                int jSetEleLength = gPlayerTalismanModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPlayerTalismanModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPlayerTalismanModelSet.classify, gPlayerTalismanModelSet.validViewMask, cModel);
                    gPlayerTalismanModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPlayerTalismanModelSet.ClearDirty();
            }
            else
            {
                gPlayerTalismanModelSet.UpdateAPIGroupMask();
            }
        }
        // gPreviewNewModelSet is marked clean only after its last entry is merged. Code that tests
        // isDirty_All during the loop sees the flag as it was at the start, unless something else
        // changes it.
        if (gPreviewNewModelSet.needCheck)
        {
            if (strict || gPreviewNewModelSet.isDirty_All)
            {
                gPreviewNewModelSet.ClearAPIValidMask();

                int jSetEleLength = gPreviewNewModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPreviewNewModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPreviewNewModelSet.classify, gPreviewNewModelSet.validViewMask, cModel);
                    gPreviewNewModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPreviewNewModelSet.ClearDirty();
            }
            else
            {
                gPreviewNewModelSet.UpdateAPIGroupMask();
            }
        }
        // With needCheck off, gPromoteItemModelSet keeps the mask from whatever earlier call last
        // refreshed it, even while this call rebuilds every set around it.
        if (gPromoteItemModelSet.needCheck)
        {
            if (strict || gPromoteItemModelSet.isDirty_All)
            {
                gPromoteItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gPromoteItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPromoteItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPromoteItemModelSet.classify, gPromoteItemModelSet.validViewMask, cModel);
                    gPromoteItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPromoteItemModelSet.ClearDirty();
            }
            else
            {
                gPromoteItemModelSet.UpdateAPIGroupMask();
            }
        }
        // gPvp1v1PlayerInfoModelSet and gPvp20TimeModelSet after it are refreshed late in the
        // pass, long after gPvp3v3LevelModelSet, each according to its own flags.
        if (gPvp1v1PlayerInfoModelSet.needCheck)
        {
            if (strict || gPvp1v1PlayerInfoModelSet.isDirty_All)
            {
                gPvp1v1PlayerInfoModelSet.ClearAPIValidMask();

                int jSetEleLength = gPvp1v1PlayerInfoModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPvp1v1PlayerInfoModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPvp1v1PlayerInfoModelSet.classify, gPvp1v1PlayerInfoModelSet.validViewMask, cModel);
                    gPvp1v1PlayerInfoModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPvp1v1PlayerInfoModelSet.ClearDirty();
            }
            else
            {
                gPvp1v1PlayerInfoModelSet.UpdateAPIGroupMask();
            }
        }
        // A strict call rebuilds gPvp20TimeModelSet even if the previous call rebuilt it and
        // nothing has marked it dirty since.
        if (gPvp20TimeModelSet.needCheck)
        {
            if (strict || gPvp20TimeModelSet.isDirty_All)
            {
                gPvp20TimeModelSet.ClearAPIValidMask();

                int jSetEleLength = gPvp20TimeModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gPvp20TimeModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gPvp20TimeModelSet.classify, gPvp20TimeModelSet.validViewMask, cModel);
                    gPvp20TimeModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gPvp20TimeModelSet.ClearDirty();
            }
            else
            {
                gPvp20TimeModelSet.UpdateAPIGroupMask();
            }
        }
        // gQuestionRankModelSet and gSimpleQuestionAwardModelSet are separate sets, refreshed
        // several blocks apart, each with its own mask.
        if (gQuestionRankModelSet.needCheck)
        {
            if (strict || gQuestionRankModelSet.isDirty_All)
            {
                gQuestionRankModelSet.ClearAPIValidMask();

                int jSetEleLength = gQuestionRankModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gQuestionRankModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gQuestionRankModelSet.classify, gQuestionRankModelSet.validViewMask, cModel);
                    gQuestionRankModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gQuestionRankModelSet.ClearDirty();
            }
            else
            {
                gQuestionRankModelSet.UpdateAPIGroupMask();
            }
        }
        // gRecoverModelSet is the set RecoverAdapter hooks Refresh to through onDataChangeEvts.
        // This block asks only for mask and dirty-flag work, while the adapter takes its list from
        // WelfareService.GetAllRecover.
        if (gRecoverModelSet.needCheck)
        {
            if (strict || gRecoverModelSet.isDirty_All)
            {
                gRecoverModelSet.ClearAPIValidMask();

                int jSetEleLength = gRecoverModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gRecoverModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gRecoverModelSet.classify, gRecoverModelSet.validViewMask, cModel);
                    gRecoverModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gRecoverModelSet.ClearDirty();
            }
            else
            {
                gRecoverModelSet.UpdateAPIGroupMask();
            }
        }
        // gRoleModelSet is rebuilt or updated according to its own flags, independent of
        // gActorModelSet and gSystemPlayerModelSet, which are refreshed elsewhere in the pass.
        if (gRoleModelSet.needCheck)
        {
            if (strict || gRoleModelSet.isDirty_All)
            {
                gRoleModelSet.ClearAPIValidMask();

                int jSetEleLength = gRoleModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gRoleModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gRoleModelSet.classify, gRoleModelSet.validViewMask, cModel);
                    gRoleModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gRoleModelSet.ClearDirty();
            }
            else
            {
                gRoleModelSet.UpdateAPIGroupMask();
            }
        }
        // gSevenDayModelSet and gSevenTargetModelSet right after it are separate from
        // gSevenAimModelSet and gSevenAimTypeModelSet earlier, and each of the four keeps its own
        // mask.
        if (gSevenDayModelSet.needCheck)
        {
            if (strict || gSevenDayModelSet.isDirty_All)
            {
                gSevenDayModelSet.ClearAPIValidMask();

                int jSetEleLength = gSevenDayModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gSevenDayModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gSevenDayModelSet.classify, gSevenDayModelSet.validViewMask, cModel);
                    gSevenDayModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gSevenDayModelSet.ClearDirty();
            }
            else
            {
                gSevenDayModelSet.UpdateAPIGroupMask();
            }
        }
        // With needCheck on and strict false, gSevenTargetModelSet takes the update branch on
        // every call until something sets its isDirty_All.
        if (gSevenTargetModelSet.needCheck)
        {
            if (strict || gSevenTargetModelSet.isDirty_All)
            {
                gSevenTargetModelSet.ClearAPIValidMask();

                int jSetEleLength = gSevenTargetModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gSevenTargetModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gSevenTargetModelSet.classify, gSevenTargetModelSet.validViewMask, cModel);
                    gSevenTargetModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gSevenTargetModelSet.ClearDirty();
            }
            else
            {
                gSevenTargetModelSet.UpdateAPIGroupMask();
            }
        }
        // gShopItemModelSet is refreshed long after gShopClassifyDefSet. If an exception stops the
        // pass between the two, the classify set is refreshed and the item set is not.
        if (gShopItemModelSet.needCheck)
        {
            if (strict || gShopItemModelSet.isDirty_All)
            {
                gShopItemModelSet.ClearAPIValidMask();

                int jSetEleLength = gShopItemModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gShopItemModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gShopItemModelSet.classify, gShopItemModelSet.validViewMask, cModel);
                    gShopItemModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gShopItemModelSet.ClearDirty();
            }
            else
            {
                gShopItemModelSet.UpdateAPIGroupMask();
            }
        }
        // After a rebuild, the mask of gShortTargetModelSet equals the OR of its entries as
        // CalSystemValid left them; for 0b0001 and 0b0011 that is 0b0011.
        if (gShortTargetModelSet.needCheck)
        {
            if (strict || gShortTargetModelSet.isDirty_All)
            {
                gShortTargetModelSet.ClearAPIValidMask();

                int jSetEleLength = gShortTargetModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gShortTargetModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gShortTargetModelSet.classify, gShortTargetModelSet.validViewMask, cModel);
                    gShortTargetModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gShortTargetModelSet.ClearDirty();
            }
            else
            {
                gShortTargetModelSet.UpdateAPIGroupMask();
            }
        }
        // With a count of 4, gSimpleQuestionAwardModelSet gets exactly four CalSystemValid calls
        // and four merges, visited in index order.
        if (gSimpleQuestionAwardModelSet.needCheck)
        {
            if (strict || gSimpleQuestionAwardModelSet.isDirty_All)
            {
                gSimpleQuestionAwardModelSet.ClearAPIValidMask();

                int jSetEleLength = gSimpleQuestionAwardModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gSimpleQuestionAwardModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gSimpleQuestionAwardModelSet.classify, gSimpleQuestionAwardModelSet.validViewMask, cModel);
                    gSimpleQuestionAwardModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gSimpleQuestionAwardModelSet.ClearDirty();
            }
            else
            {
                gSimpleQuestionAwardModelSet.UpdateAPIGroupMask();
            }
        }
        // The rebuild of gStoneHoleModelSet clears only its own mask; the masks of
        // gPlayerGemStoneModelSet and gEquipHoleTypeStonesModelSet, refreshed earlier, stay as
        // they were left.
        if (gStoneHoleModelSet.needCheck)
        {
            if (strict || gStoneHoleModelSet.isDirty_All)
            {
                gStoneHoleModelSet.ClearAPIValidMask();

                int jSetEleLength = gStoneHoleModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gStoneHoleModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gStoneHoleModelSet.classify, gStoneHoleModelSet.validViewMask, cModel);
                    gStoneHoleModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gStoneHoleModelSet.ClearDirty();
            }
            else
            {
                gStoneHoleModelSet.UpdateAPIGroupMask();
            }
        }
        // gSystemPlayerModelSet comes after gSystemMenuModelSet from the first group, and
        // rebuilding it does not touch that set's mask or dirty state.
        if (gSystemPlayerModelSet.needCheck)
        {
            if (strict || gSystemPlayerModelSet.isDirty_All)
            {
                gSystemPlayerModelSet.ClearAPIValidMask();

                int jSetEleLength = gSystemPlayerModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gSystemPlayerModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gSystemPlayerModelSet.classify, gSystemPlayerModelSet.validViewMask, cModel);
                    gSystemPlayerModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gSystemPlayerModelSet.ClearDirty();
            }
            else
            {
                gSystemPlayerModelSet.UpdateAPIGroupMask();
            }
        }
        // gTaskModelSet is one of the last sets visited. An exception in any of the many blocks
        // above it means its mask and dirty flag carry over unchanged to the next call.
        if (gTaskModelSet.needCheck)
        {
            if (strict || gTaskModelSet.isDirty_All)
            {
                gTaskModelSet.ClearAPIValidMask();

                int jSetEleLength = gTaskModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gTaskModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gTaskModelSet.classify, gTaskModelSet.validViewMask, cModel);
                    gTaskModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gTaskModelSet.ClearDirty();
            }
            else
            {
                gTaskModelSet.UpdateAPIGroupMask();
            }
        }
        // gTeamCopyMemberModelSet is separate from gTeamCopyModelSet in the first group, and its
        // entries are recomputed against its own classify and validViewMask.
        if (gTeamCopyMemberModelSet.needCheck)
        {
            if (strict || gTeamCopyMemberModelSet.isDirty_All)
            {
                gTeamCopyMemberModelSet.ClearAPIValidMask();

                int jSetEleLength = gTeamCopyMemberModelSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gTeamCopyMemberModelSet.GetModelAt(j);
                    SystemService.CalSystemValid(gTeamCopyMemberModelSet.classify, gTeamCopyMemberModelSet.validViewMask, cModel);
                    gTeamCopyMemberModelSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gTeamCopyMemberModelSet.ClearDirty();
            }
            else
            {
                gTeamCopyMemberModelSet.UpdateAPIGroupMask();
            }
        }
        // This is the last set visited. When the method returns normally, every set with needCheck
        // has either been fully rebuilt or had its group mask updated.
        if (gZoneObjectSet.needCheck)
        {
            if (strict || gZoneObjectSet.isDirty_All)
            {
                gZoneObjectSet.ClearAPIValidMask();

                int jSetEleLength = gZoneObjectSet.count;
                for (int j = 0; j < jSetEleLength; ++j)
                {
                    ModelBase cModel = gZoneObjectSet.GetModelAt(j);
                    SystemService.CalSystemValid(gZoneObjectSet.classify, gZoneObjectSet.validViewMask, cModel);
                    // This is the last merge of the method. After gZoneObjectSet's final entry is
                    // merged and ClearDirty runs, CheckAPIValid returns no value, so callers read
                    // the results from the sets themselves.
                    gZoneObjectSet.UnionAPIValidMask(cModel.validAPIMask);
                }
                gZoneObjectSet.ClearDirty();
            }
            else
            {
                gZoneObjectSet.UpdateAPIGroupMask();
            }
        }
    }
}
