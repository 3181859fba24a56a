/*
 * Static functions that fill a caller-supplied model object from a loader field, with one pair of
 * functions per model type. In each pair, one function passes an integer cfgId to the loader's
 * FillModel and the other passes an integer entryIdx to FillModelByEntryIndex. Both return the
 * loader's bool unchanged. The loader fields are read from static methods, so they are static
 * members shared by every caller, and no CfgService instance is needed to call these functions.
 * Nothing here assigns the loader fields, so they have to be set before any of these functions is
 * used.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;

public partial class CfgService : Singleton<CfgService>
{
    /// <summary>
    /// The caller creates m and keeps ownership of it. The function returns only the loader's bool,
    /// never a model, so the caller reads results from its own m. No argument is checked here, so a
    /// null m or an unknown cfgId is handled however the loader handles it.
    /// </summary>
    public static bool FillPlayerBattleFieldFightingModel(PlayerBattleFieldFightingModel m, int cfgId)
    {
        return gPlayerBattleFieldFightingModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    /// <summary>
    /// Uses the same loader as the cfgId version above but calls FillModelByEntryIndex. Both keys
    /// are plain ints, so the compiler cannot catch an entry index passed where a cfgId is meant,
    /// or the reverse. Choosing the right function is up to the caller.
    /// </summary>
    public static bool FillPlayerBattleFieldFightingModelByEntryIndex(PlayerBattleFieldFightingModel m, int entryIdx)
    {
        return gPlayerBattleFieldFightingModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Each function takes one concrete model type, so passing a PlayerBattleFieldFightingModel
    /// here fails at compile time. Only the int key goes unchecked at this layer.
    /// </summary>
    public static bool FillPlayerBattleFieldInfoModel(PlayerBattleFieldInfoModel m, int cfgId)
    {
        return gPlayerBattleFieldInfoModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    /// <summary>
    /// Returns true or false exactly as the loader's FillModelByEntryIndex does. If the index
    /// lookup fails, no cfgId lookup is tried as a fallback.
    /// </summary>
    public static bool FillPlayerBattleFieldInfoModelByEntryIndex(PlayerBattleFieldInfoModel m, int entryIdx)
    {
        return gPlayerBattleFieldInfoModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Both halves of a pair read one loader field. If the field name were changed in only one
    /// half, the cfgId and entryIdx lookups would read from different sources.
    /// </summary>
    public static bool FillPlayerBattlefieldModel(PlayerBattlefieldModel m, int cfgId)
    {
        return gPlayerBattlefieldModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerBattlefieldModelByEntryIndex(PlayerBattlefieldModel m, int entryIdx)
    {
        return gPlayerBattlefieldModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Example: FillPlayerBuffModel(buff, 7) evaluates to
    /// gPlayerBuffModelCSVCfgLoader.FillModel(buff, 7). The 7 reaches the loader unchanged, with no
    /// offset, clamp or conversion applied here, so zero or negative ids also pass straight
    /// through.
    /// </summary>
    public static bool FillPlayerBuffModel(PlayerBuffModel m, int cfgId)
    {
        return gPlayerBuffModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerBuffModelByEntryIndex(PlayerBuffModel m, int entryIdx)
    {
        return gPlayerBuffModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// The body is a single return expression with no try/catch. Any exception raised inside the
    /// loader therefore reaches the caller instead of being turned into false.
    /// </summary>
    public static bool FillPlayerDropModel(PlayerDropModel m, int cfgId)
    {
        return gPlayerDropModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerDropModelByEntryIndex(PlayerDropModel m, int entryIdx)
    {
        return gPlayerDropModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// The bool result is the only failure signal this layer gives. A caller that ignores it goes
    /// on to use m in whatever state it is in after the call.
    /// </summary>
    public static bool FillPlayerEquipmentModel(PlayerEquipmentModel m, int cfgId)
    {
        return gPlayerEquipmentModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerEquipmentModelByEntryIndex(PlayerEquipmentModel m, int entryIdx)
    {
        return gPlayerEquipmentModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Because the function is static, it can be called without the CfgService singleton instance.
    /// The only state it touches from this class is the static loader field, which every caller of
    /// this pair reads.
    /// </summary>
    public static bool FillPlayerGangApplyMemberModel(PlayerGangApplyMemberModel m, int cfgId)
    {
        return gPlayerGangApplyMemberModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerGangApplyMemberModelByEntryIndex(PlayerGangApplyMemberModel m, int entryIdx)
    {
        return gPlayerGangApplyMemberModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Adding a model type means adding one static loader field and a pair shaped like this one.
    /// Neither function does more than choose the loader and the loader method.
    /// </summary>
    public static bool FillPlayerGangBuildModel(PlayerGangBuildModel m, int cfgId)
    {
        return gPlayerGangBuildModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerGangBuildModelByEntryIndex(PlayerGangBuildModel m, int entryIdx)
    {
        return gPlayerGangBuildModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// There is no generic or overloaded Fill. The caller selects the loader by calling the
    /// function whose name matches the model type.
    /// </summary>
    public static bool FillPlayerGangEventModel(PlayerGangEventModel m, int cfgId)
    {
        return gPlayerGangEventModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerGangEventModelByEntryIndex(PlayerGangEventModel m, int entryIdx)
    {
        return gPlayerGangEventModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Each call passes m and the new key to the loader again. This layer keeps no record of
    /// earlier calls or of which key last filled a given object.
    /// </summary>
    public static bool FillPlayerGangMemberModel(PlayerGangMemberModel m, int cfgId)
    {
        return gPlayerGangMemberModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerGangMemberModelByEntryIndex(PlayerGangMemberModel m, int entryIdx)
    {
        return gPlayerGangMemberModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Each gang-related type has its own loader field. Filling a PlayerGangModel reads only
    /// gPlayerGangModelCSVCfgLoader and calls none of the loaders for gang members, builds, events
    /// or skills.
    /// </summary>
    public static bool FillPlayerGangModel(PlayerGangModel m, int cfgId)
    {
        return gPlayerGangModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerGangModelByEntryIndex(PlayerGangModel m, int entryIdx)
    {
        return gPlayerGangModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// The type, the function and the loader field all use the spelling
    /// PlayerGangServenDragonRivalListModel. This pair is separate from the
    /// PlayerGangSevenDragonModel pair below and has its own loader.
    /// </summary>
    public static bool FillPlayerGangServenDragonRivalListModel(PlayerGangServenDragonRivalListModel m, int cfgId)
    {
        return gPlayerGangServenDragonRivalListModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerGangServenDragonRivalListModelByEntryIndex(PlayerGangServenDragonRivalListModel m, int entryIdx)
    {
        return gPlayerGangServenDragonRivalListModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Reads only gPlayerGangSevenDragonModelCSVCfgLoader. It shares nothing with the rival-list
    /// pair above apart from the naming pattern.
    /// </summary>
    public static bool FillPlayerGangSevenDragonModel(PlayerGangSevenDragonModel m, int cfgId)
    {
        return gPlayerGangSevenDragonModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerGangSevenDragonModelByEntryIndex(PlayerGangSevenDragonModel m, int entryIdx)
    {
        return gPlayerGangSevenDragonModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPlayerGangSkillModel(PlayerGangSkillModel m, int cfgId)
    {
        return gPlayerGangSkillModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerGangSkillModelByEntryIndex(PlayerGangSkillModel m, int entryIdx)
    {
        return gPlayerGangSkillModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// This layer does no caching. Each invocation goes back to the loader, so filling the same
    /// cfgId repeatedly costs whatever the loader's lookup costs each time.
    /// </summary>
    public static bool FillPlayerGemStoneModel(PlayerGemStoneModel m, int cfgId)
    {
        return gPlayerGemStoneModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    /// <summary>
    /// Like every ByEntryIndex function here, it forwards entryIdx unchanged. Range rules for the
    /// index, including what a negative value does, belong to the loader.
    /// </summary>
    public static bool FillPlayerGemStoneModelByEntryIndex(PlayerGemStoneModel m, int entryIdx)
    {
        return gPlayerGemStoneModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPlayerItemModel(PlayerItemModel m, int cfgId)
    {
        return gPlayerItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerItemModelByEntryIndex(PlayerItemModel m, int entryIdx)
    {
        return gPlayerItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPlayerMailModel(PlayerMailModel m, int cfgId)
    {
        return gPlayerMailModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerMailModelByEntryIndex(PlayerMailModel m, int entryIdx)
    {
        return gPlayerMailModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Because the loader's result is returned directly, a true from this function means exactly
    /// what a true from gPlayerMarketItemModelCSVCfgLoader.FillModel means.
    /// </summary>
    public static bool FillPlayerMarketItemModel(PlayerMarketItemModel m, int cfgId)
    {
        return gPlayerMarketItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerMarketItemModelByEntryIndex(PlayerMarketItemModel m, int entryIdx)
    {
        return gPlayerMarketItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPlayerMountModel(PlayerMountModel m, int cfgId)
    {
        return gPlayerMountModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerMountModelByEntryIndex(PlayerMountModel m, int entryIdx)
    {
        return gPlayerMountModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPlayerPetBarModel(PlayerPetBarModel m, int cfgId)
    {
        return gPlayerPetBarModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerPetBarModelByEntryIndex(PlayerPetBarModel m, int entryIdx)
    {
        return gPlayerPetBarModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// The pet pair and the pet-bar pair above use two different loader fields. The same cfgId
    /// given to each is therefore resolved by two independent loaders.
    /// </summary>
    public static bool FillPlayerPetModel(PlayerPetModel m, int cfgId)
    {
        return gPlayerPetModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerPetModelByEntryIndex(PlayerPetModel m, int entryIdx)
    {
        return gPlayerPetModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPlayerPvpRankAwardModel(PlayerPvpRankAwardModel m, int cfgId)
    {
        return gPlayerPvpRankAwardModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerPvpRankAwardModelByEntryIndex(PlayerPvpRankAwardModel m, int entryIdx)
    {
        return gPlayerPvpRankAwardModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// PlayerSkillModel and SkillModel, further down, are filled through separate loaders. The same
    /// int key sent to both is looked up twice, independently.
    /// </summary>
    public static bool FillPlayerSkillModel(PlayerSkillModel m, int cfgId)
    {
        return gPlayerSkillModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerSkillModelByEntryIndex(PlayerSkillModel m, int entryIdx)
    {
        return gPlayerSkillModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPlayerSpecialItemModel(PlayerSpecialItemModel m, int cfgId)
    {
        return gPlayerSpecialItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerSpecialItemModelByEntryIndex(PlayerSpecialItemModel m, int entryIdx)
    {
        return gPlayerSpecialItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPlayerStallItemModel(PlayerStallItemModel m, int cfgId)
    {
        return gPlayerStallItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerStallItemModelByEntryIndex(PlayerStallItemModel m, int entryIdx)
    {
        return gPlayerStallItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// The parameter type fixes the loader, so a PlayerTalismanModel can only ever be filled from
    /// gPlayerTalismanModelCSVCfgLoader through this pair.
    /// </summary>
    public static bool FillPlayerTalismanModel(PlayerTalismanModel m, int cfgId)
    {
        return gPlayerTalismanModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPlayerTalismanModelByEntryIndex(PlayerTalismanModel m, int entryIdx)
    {
        return gPlayerTalismanModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPreviewNewModel(PreviewNewModel m, int cfgId)
    {
        return gPreviewNewModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPreviewNewModelByEntryIndex(PreviewNewModel m, int entryIdx)
    {
        return gPreviewNewModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillProductModel(ProductModel m, int cfgId)
    {
        return gProductModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillProductModelByEntryIndex(ProductModel m, int entryIdx)
    {
        return gProductModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPromoteItemModel(PromoteItemModel m, int cfgId)
    {
        return gPromoteItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPromoteItemModelByEntryIndex(PromoteItemModel m, int entryIdx)
    {
        return gPromoteItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Example: FillPvp1v1HistroyModelByEntryIndex(h, 0) evaluates to
    /// gPvp1v1HistroyModelCSVCfgLoader.FillModelByEntryIndex(h, 0). Whether 0 is a valid entry is
    /// decided by the loader, not here.
    /// </summary>
    public static bool FillPvp1v1HistroyModel(Pvp1v1HistroyModel m, int cfgId)
    {
        return gPvp1v1HistroyModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPvp1v1HistroyModelByEntryIndex(Pvp1v1HistroyModel m, int entryIdx)
    {
        return gPvp1v1HistroyModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPvp1v1PlayerInfoModel(Pvp1v1PlayerInfoModel m, int cfgId)
    {
        return gPvp1v1PlayerInfoModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPvp1v1PlayerInfoModelByEntryIndex(Pvp1v1PlayerInfoModel m, int entryIdx)
    {
        return gPvp1v1PlayerInfoModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPvp20TimeModel(Pvp20TimeModel m, int cfgId)
    {
        return gPvp20TimeModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPvp20TimeModelByEntryIndex(Pvp20TimeModel m, int entryIdx)
    {
        return gPvp20TimeModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillPvpPlayerInfoModel(PvpPlayerInfoModel m, int cfgId)
    {
        return gPvpPlayerInfoModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPvpPlayerInfoModelByEntryIndex(PvpPlayerInfoModel m, int entryIdx)
    {
        return gPvpPlayerInfoModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// A successful cfgId fill says nothing about the entryIdx fill for the same type, because the
    /// two go to different loader methods.
    /// </summary>
    public static bool FillPvpPlayerResultModel(PvpPlayerResultModel m, int cfgId)
    {
        return gPvpPlayerResultModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillPvpPlayerResultModelByEntryIndex(PvpPlayerResultModel m, int entryIdx)
    {
        return gPvpPlayerResultModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillQuestionRankModel(QuestionRankModel m, int cfgId)
    {
        return gQuestionRankModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillQuestionRankModelByEntryIndex(QuestionRankModel m, int entryIdx)
    {
        return gQuestionRankModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// As elsewhere, m is not reset before the loader call. Any clearing of old values in m is left
    /// to the loader.
    /// </summary>
    public static bool FillRandomMerchantItemModel(RandomMerchantItemModel m, int cfgId)
    {
        return gRandomMerchantItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillRandomMerchantItemModelByEntryIndex(RandomMerchantItemModel m, int entryIdx)
    {
        return gRandomMerchantItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillRecoverModel(RecoverModel m, int cfgId)
    {
        return gRecoverModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillRecoverModelByEntryIndex(RecoverModel m, int entryIdx)
    {
        return gRecoverModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillRoleModel(RoleModel m, int cfgId)
    {
        return gRoleModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillRoleModelByEntryIndex(RoleModel m, int entryIdx)
    {
        return gRoleModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillRuYiItemModel(RuYiItemModel m, int cfgId)
    {
        return gRuYiItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillRuYiItemModelByEntryIndex(RuYiItemModel m, int entryIdx)
    {
        return gRuYiItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// SevenDayModel and SevenTargetModel below are separate pairs with separate loaders. Code that
    /// needs both must call each function.
    /// </summary>
    public static bool FillSevenDayModel(SevenDayModel m, int cfgId)
    {
        return gSevenDayModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillSevenDayModelByEntryIndex(SevenDayModel m, int entryIdx)
    {
        return gSevenDayModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillSevenTargetModel(SevenTargetModel m, int cfgId)
    {
        return gSevenTargetModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillSevenTargetModelByEntryIndex(SevenTargetModel m, int entryIdx)
    {
        return gSevenTargetModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillShopItemModel(ShopItemModel m, int cfgId)
    {
        return gShopItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillShopItemModelByEntryIndex(ShopItemModel m, int entryIdx)
    {
        return gShopItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillShortTargetModel(ShortTargetModel m, int cfgId)
    {
        return gShortTargetModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillShortTargetModelByEntryIndex(ShortTargetModel m, int entryIdx)
    {
        return gShortTargetModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillSimpleQuestionAwardModel(SimpleQuestionAwardModel m, int cfgId)
    {
        return gSimpleQuestionAwardModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillSimpleQuestionAwardModelByEntryIndex(SimpleQuestionAwardModel m, int entryIdx)
    {
        return gSimpleQuestionAwardModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Worked trace: FillSkillModel(s, 12) evaluates to gSkillModelCSVCfgLoader.FillModel(s, 12)
    /// and returns that bool. The PlayerSkillModel loader is not involved.
    /// </summary>
    public static bool FillSkillModel(SkillModel m, int cfgId)
    {
        return gSkillModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillSkillModelByEntryIndex(SkillModel m, int entryIdx)
    {
        return gSkillModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillStoneHoleModel(StoneHoleModel m, int cfgId)
    {
        return gStoneHoleModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillStoneHoleModelByEntryIndex(StoneHoleModel m, int entryIdx)
    {
        return gStoneHoleModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillSystemPlayerModel(SystemPlayerModel m, int cfgId)
    {
        return gSystemPlayerModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillSystemPlayerModelByEntryIndex(SystemPlayerModel m, int entryIdx)
    {
        return gSystemPlayerModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// TaskModel and TaskStateModel below are filled independently. A true from one function leaves
    /// the other model type untouched.
    /// </summary>
    public static bool FillTaskModel(TaskModel m, int cfgId)
    {
        return gTaskModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillTaskModelByEntryIndex(TaskModel m, int entryIdx)
    {
        return gTaskModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillTaskStateModel(TaskStateModel m, int cfgId)
    {
        return gTaskStateModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillTaskStateModelByEntryIndex(TaskStateModel m, int entryIdx)
    {
        return gTaskStateModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillTeamCopyMemberModel(TeamCopyMemberModel m, int cfgId)
    {
        return gTeamCopyMemberModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillTeamCopyMemberModelByEntryIndex(TeamCopyMemberModel m, int entryIdx)
    {
        return gTeamCopyMemberModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillTipsModel(TipsModel m, int cfgId)
    {
        return gTipsModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillTipsModelByEntryIndex(TipsModel m, int entryIdx)
    {
        return gTipsModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// TriggerCmd has no Model suffix, but the loader method called is still FillModel and the
    /// parameter is still named m. The forwarding pattern is unchanged.
    /// </summary>
    public static bool FillTriggerCmd(TriggerCmd m, int cfgId)
    {
        return gTriggerCmdCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillTriggerCmdByEntryIndex(TriggerCmd m, int entryIdx)
    {
        return gTriggerCmdCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// TriggerModel is a separate type from TriggerCmd above and has its own loader field,
    /// gTriggerModelCSVCfgLoader.
    /// </summary>
    public static bool FillTriggerModel(TriggerModel m, int cfgId)
    {
        return gTriggerModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillTriggerModelByEntryIndex(TriggerModel m, int entryIdx)
    {
        return gTriggerModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    public static bool FillWindowModel(WindowModel m, int cfgId)
    {
        return gWindowModelCSVCfgLoader.FillModel(m, cfgId);
    }
    
    public static bool FillWindowModelByEntryIndex(WindowModel m, int entryIdx)
    {
        return gWindowModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    
    /// <summary>
    /// Like TriggerCmd, ZoneObject lacks the Model suffix but is filled the same way, through
    /// gZoneObjectCSVCfgLoader.FillModel with the cfgId passed unchanged.
    /// </summary>
    public static bool FillZoneObject(ZoneObject m, int cfgId)
    {
        return gZoneObjectCSVCfgLoader.FillModel(m, cfgId);
    }
    
    /// <summary>
    /// As with every other ByEntryIndex function in this class, it uses the same loader field as
    /// its cfgId counterpart directly above.
    /// </summary>
    public static bool FillZoneObjectByEntryIndex(ZoneObject m, int entryIdx)
    {
        return gZoneObjectCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
}
