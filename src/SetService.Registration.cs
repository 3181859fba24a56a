/*
 * Builds this component's full table of data sets, once, at startup. It makes two child
 * GameObjects under this object's transform, "CSVModelSet" and then "InstModelSet". For each set
 * type it calls the generic AddSet and keeps the returned instance in a g-prefixed field. The
 * shared field gSetParent links each container to its registrations: it is set to a container's
 * transform just before that container's group of AddSet calls, and is not changed again until the
 * next container is made. The first group has 170 registrations and the second 109, all made in
 * one straight pass with no branching.
 */
using System;
using Transform = UnityEngine.Transform;
using UnityEngine;
using Random = UnityEngine.Random;

public partial class SetService : Singleton<SetService>
{
    /// <summary>
    /// Unity calls Awake once for this component when its instance is loaded, so every field below
    /// is assigned before this component's first Start or Update. The calls run strictly in
    /// sequence with no try/catch. If CreateGameObject or any AddSet throws, Awake stops at that
    /// point and the fields after it keep their default values. Every later registration is skipped
    /// as well, including the whole second group if the failure happens in the first.
    /// </summary>
    void	Awake()
    {
        // One local serves both containers. Only its transform is kept, in gSetParent. After the
        // second assignment, nothing in this method refers to the first GameObject, so its only
        // remaining link is as a child in the transform hierarchy.
        GameObject	go = null;

        // Creates the first container as a child of this component's own transform, named
        // "CSVModelSet". It is made before any AddSet call so that gSetParent already points at it
        // when the first registration runs.
        go = GoHelper.CreateGameObject( transform, "CSVModelSet" );
        // From this assignment until the second CreateGameObject call, gSetParent holds the
        // CSVModelSet transform. It is the only value this method changes between registrations,
        // so every AddSet call in this first group runs with that transform in gSetParent.
        gSetParent = go.transform;

        // Each registration names the type twice: once as the type argument and once as a string
        // literal, which on every line here equals the type's name. The string is written by hand
        // and not derived from the type, so renaming a set type means editing the literal too if
        // the two are to stay equal. The returned instance goes into the field with the same stem,
        // and nothing in Awake reads it back.
        gAchievementTypeModelSet = AddSet<AchievementTypeModelSet>( "AchievementTypeModelSet" );
        gActivityDiarySet = AddSet<ActivityDiarySet>( "ActivityDiarySet" );
        gActivityEnterModelSet = AddSet<ActivityEnterModelSet>( "ActivityEnterModelSet" );
        gActorCareerDefSet = AddSet<ActorCareerDefSet>( "ActorCareerDefSet" );
        gArtTxtDefSet = AddSet<ArtTxtDefSet>( "ArtTxtDefSet" );
        gAttrEntryModelSet = AddSet<AttrEntryModelSet>( "AttrEntryModelSet" );
        gAutoCheckCondModelSet = AddSet<AutoCheckCondModelSet>( "AutoCheckCondModelSet" );
        gBonusModelSet = AddSet<BonusModelSet>( "BonusModelSet" );
        gCareerDefSet = AddSet<CareerDefSet>( "CareerDefSet" );
        gCarryActivityAwardsModelSet = AddSet<CarryActivityAwardsModelSet>( "CarryActivityAwardsModelSet" );
        gCarryActivityGoodsModelSet = AddSet<CarryActivityGoodsModelSet>( "CarryActivityGoodsModelSet" );
        gChapterModelSet = AddSet<ChapterModelSet>( "ChapterModelSet" );
        gChapterNewModelSet = AddSet<ChapterNewModelSet>( "ChapterNewModelSet" );
        gChatChannelModelSet = AddSet<ChatChannelModelSet>( "ChatChannelModelSet" );
        gChatPicDefSet = AddSet<ChatPicDefSet>( "ChatPicDefSet" );
        // Names such as ChatSonsumeTypeSet are used exactly as the type is declared. The literal
        // repeats that spelling character for character, keeping the type-and-string pairing that
        // every other line follows.
        gChatSonsumeTypeSet = AddSet<ChatSonsumeTypeSet>( "ChatSonsumeTypeSet" );
        gChatTabItemModelSet = AddSet<ChatTabItemModelSet>( "ChatTabItemModelSet" );
        gChatVoiceMenuModelSet = AddSet<ChatVoiceMenuModelSet>( "ChatVoiceMenuModelSet" );
        gChengWeiModelSet = AddSet<ChengWeiModelSet>( "ChengWeiModelSet" );
        gCnNumberDefSet = AddSet<CnNumberDefSet>( "CnNumberDefSet" );
        gColorDefSet = AddSet<ColorDefSet>( "ColorDefSet" );
        gColorReplaceModelSet = AddSet<ColorReplaceModelSet>( "ColorReplaceModelSet" );
        gCommonAddItem2ModelSet = AddSet<CommonAddItem2ModelSet>( "CommonAddItem2ModelSet" );
        gCommonConsumeItemModelSet = AddSet<CommonConsumeItemModelSet>( "CommonConsumeItemModelSet" );
        gCompositeModelSet = AddSet<CompositeModelSet>( "CompositeModelSet" );
        gCutScene2ModelSet = AddSet<CutScene2ModelSet>( "CutScene2ModelSet" );
        gCutSceneModelSet = AddSet<CutSceneModelSet>( "CutSceneModelSet" );
        gDamageTypeModelSet = AddSet<DamageTypeModelSet>( "DamageTypeModelSet" );
        gDialogItemModelSet = AddSet<DialogItemModelSet>( "DialogItemModelSet" );
        gEmotionDefSet = AddSet<EmotionDefSet>( "EmotionDefSet" );
        gEquipPolishCostItemModelSet = AddSet<EquipPolishCostItemModelSet>( "EquipPolishCostItemModelSet" );
        gEquipQualityModelSet = AddSet<EquipQualityModelSet>( "EquipQualityModelSet" );
        gEquipSoulModelSet = AddSet<EquipSoulModelSet>( "EquipSoulModelSet" );
        gErrMsgDefSet = AddSet<ErrMsgDefSet>( "ErrMsgDefSet" );
        gExchangeItemModelSet = AddSet<ExchangeItemModelSet>( "ExchangeItemModelSet" );
        // FashionLevelModelSet sits in this first group, while FashionModelSet is registered under
        // InstModelSet. Sets that share a name stem can end up in different containers. The group
        // a line sits in, not its name, decides which transform gSetParent holds when it runs.
        gFashionLevelModelSet = AddSet<FashionLevelModelSet>( "FashionLevelModelSet" );
        gFirstNameDefSet = AddSet<FirstNameDefSet>( "FirstNameDefSet" );
        gFirstNameFemaleDefSet = AddSet<FirstNameFemaleDefSet>( "FirstNameFemaleDefSet" );
        gFlowersModelSet = AddSet<FlowersModelSet>( "FlowersModelSet" );
        gFriendTypeModelSet = AddSet<FriendTypeModelSet>( "FriendTypeModelSet" );
        gGameGroupTargetCfgModelSet = AddSet<GameGroupTargetCfgModelSet>( "GameGroupTargetCfgModelSet" );
        gGameGroupTargetTypeCfgModelSet = AddSet<GameGroupTargetTypeCfgModelSet>( "GameGroupTargetTypeCfgModelSet" );
        gGangBattleGroupModelSet = AddSet<GangBattleGroupModelSet>( "GangBattleGroupModelSet" );
        gGangCallModelSet = AddSet<GangCallModelSet>( "GangCallModelSet" );
        gGangCarryAwardsModelSet = AddSet<GangCarryAwardsModelSet>( "GangCarryAwardsModelSet" );
        gGangCarryExtraAwardsModelSet = AddSet<GangCarryExtraAwardsModelSet>( "GangCarryExtraAwardsModelSet" );
        gGangDonateModelSet = AddSet<GangDonateModelSet>( "GangDonateModelSet" );
        gGetItemModelSet = AddSet<GetItemModelSet>( "GetItemModelSet" );
        // Entries follow a broadly alphabetical, case-insensitive order. For example,
        // GetItemModelSet precedes GMCmdModelSet because 'e' sorts before 'm' once case is
        // ignored, whereas a case-sensitive ordinal sort would put GM first, since 'M' is below
        // 'e'. Nothing in the code enforces this order.
        gGMCmdModelSet = AddSet<GMCmdModelSet>( "GMCmdModelSet" );
        gGoblinAdventureTypeDefSet = AddSet<GoblinAdventureTypeDefSet>( "GoblinAdventureTypeDefSet" );
        gGoblinBoxUnlockModelSet = AddSet<GoblinBoxUnlockModelSet>( "GoblinBoxUnlockModelSet" );
        gGoblinCharacterModelSet = AddSet<GoblinCharacterModelSet>( "GoblinCharacterModelSet" );
        gGoblinEventModelSet = AddSet<GoblinEventModelSet>( "GoblinEventModelSet" );
        gGoblinFortuneTypeDefSet = AddSet<GoblinFortuneTypeDefSet>( "GoblinFortuneTypeDefSet" );
        gGoblinLevelModelSet = AddSet<GoblinLevelModelSet>( "GoblinLevelModelSet" );
        gGoblinRankModelSet = AddSet<GoblinRankModelSet>( "GoblinRankModelSet" );
        gGotoConditionModelSet = AddSet<GotoConditionModelSet>( "GotoConditionModelSet" );
        gGotoModelSet = AddSet<GotoModelSet>( "GotoModelSet" );
        gGSCmdModelSet = AddSet<GSCmdModelSet>( "GSCmdModelSet" );
        gInputMenuModelSet = AddSet<InputMenuModelSet>( "InputMenuModelSet" );
        gItemCfgModelSet = AddSet<ItemCfgModelSet>( "ItemCfgModelSet" );
        gLanguageModelSet = AddSet<LanguageModelSet>( "LanguageModelSet" );
        gLastNameDefSet = AddSet<LastNameDefSet>( "LastNameDefSet" );
        gLightEffectLevelModelSet = AddSet<LightEffectLevelModelSet>( "LightEffectLevelModelSet" );
        gMagicalModelSet = AddSet<MagicalModelSet>( "MagicalModelSet" );
        gMapModelBaseSet = AddSet<MapModelBaseSet>( "MapModelBaseSet" );
        gMapTransferModelSet = AddSet<MapTransferModelSet>( "MapTransferModelSet" );
        gMarketAuctionCfgModelSet = AddSet<MarketAuctionCfgModelSet>( "MarketAuctionCfgModelSet" );
        gMarketAuctionItemTypeCfgModelSet = AddSet<MarketAuctionItemTypeCfgModelSet>( "MarketAuctionItemTypeCfgModelSet" );
        gMarketEquipTypeCfgModelSet = AddSet<MarketEquipTypeCfgModelSet>( "MarketEquipTypeCfgModelSet" );
        // Because no field is read back inside Awake, reordering lines within one group only
        // changes the order in which their AddSet calls execute. All of them still run with the
        // same gSetParent value.
        gMarketItemAuctionTypeCfgModelSet = AddSet<MarketItemAuctionTypeCfgModelSet>("MarketItemAuctionTypeCfgModelSet");
        gMarketLvFilterCfgModelSet = AddSet<MarketLvFilterCfgModelSet>( "MarketLvFilterCfgModelSet" );
        gMarketStallboothCfgModelSet = AddSet<MarketStallboothCfgModelSet>( "MarketStallboothCfgModelSet" );
        gMarketStallCfgModelSet = AddSet<MarketStallCfgModelSet>( "MarketStallCfgModelSet" );
        gMarketStallItemTypeCfgModelSet = AddSet<MarketStallItemTypeCfgModelSet>( "MarketStallItemTypeCfgModelSet" );
        gMarriageRankModelSet = AddSet<MarriageRankModelSet>( "MarriageRankModelSet" );
        gMasterTaskRewardModelSet = AddSet<MasterTaskRewardModelSet>( "MasterTaskRewardModelSet" );
        gMaterialModelSet = AddSet<MaterialModelSet>( "MaterialModelSet" );
        gMissionClassifyDefSet = AddSet<MissionClassifyDefSet>( "MissionClassifyDefSet" );
        gMountFateModelSet = AddSet<MountFateModelSet>( "MountFateModelSet" );
        gMountLevelModelSet = AddSet<MountLevelModelSet>( "MountLevelModelSet" );
        gMountMountFateModelSet = AddSet<MountMountFateModelSet>( "MountMountFateModelSet" );
        gMountRankModelSet = AddSet<MountRankModelSet>( "MountRankModelSet" );
        gNameFlagDefSet = AddSet<NameFlagDefSet>( "NameFlagDefSet" );
        gNPCCmdModelSet = AddSet<NPCCmdModelSet>( "NPCCmdModelSet" );
        // Suffixes vary inside this group: DefSet, CfgSet, ModelSet and the plain Set of
        // ObjectBuffCfgSet all appear. This method treats every entry the same way, so a suffix
        // says nothing about which container a set belongs to.
        gObjectBuffCfgSet = AddSet<ObjectBuffCfgSet>( "ObjectBuffCfgSet" );
        gPackageAutoDecomposeModelSet = AddSet<PackageAutoDecomposeModelSet>( "PackageAutoDecomposeModelSet" );
        gPackageUnlockCellModelSet = AddSet<PackageUnlockCellModelSet>( "PackageUnlockCellModelSet" );
        gPetAptitudeDefSet = AddSet<PetAptitudeDefSet>( "PetAptitudeDefSet" );
        gPetFormationExclusiveModelSet = AddSet<PetFormationExclusiveModelSet>( "PetFormationExclusiveModelSet" );
        gPetFormationRankModelSet = AddSet<PetFormationRankModelSet>( "PetFormationRankModelSet" );
        gPetMapModelSet = AddSet<PetMapModelSet>( "PetMapModelSet" );
        gPetTypeDefSet = AddSet<PetTypeDefSet>( "PetTypeDefSet" );
        gPKModeModelSet = AddSet<PKModeModelSet>( "PKModeModelSet" );
        gPKValueModelSet = AddSet<PKValueModelSet>( "PKValueModelSet" );
        gPlayerActivepointModelSet = AddSet<PlayerActivepointModelSet>( "PlayerActivepointModelSet" );
        gPlayerActivityFilterModelSet = AddSet<PlayerActivityFilterModelSet>( "PlayerActivityFilterModelSet" );
        gPlayerAttrScoreModelSet = AddSet<PlayerAttrScoreModelSet>( "PlayerAttrScoreModelSet" );
        gPlayerDropCfgModelSet = AddSet<PlayerDropCfgModelSet>( "PlayerDropCfgModelSet" );
        gPlayerEquipmentEntryModelSet = AddSet<PlayerEquipmentEntryModelSet>( "PlayerEquipmentEntryModelSet" );
        gPlayerEquipmentRankModelSet = AddSet<PlayerEquipmentRankModelSet>( "PlayerEquipmentRankModelSet" );
        gPlayerEquipmentStrengthModelSet = AddSet<PlayerEquipmentStrengthModelSet>( "PlayerEquipmentStrengthModelSet" );
        gPlayerEquipmentSuitModelSet = AddSet<PlayerEquipmentSuitModelSet>( "PlayerEquipmentSuitModelSet" );
        gPlayerExpCfgSet = AddSet<PlayerExpCfgSet>( "PlayerExpCfgSet" );
        gPlayerGangActivityCfgModelSet = AddSet<PlayerGangActivityCfgModelSet>( "PlayerGangActivityCfgModelSet" );
        gPlayerGangBuildLevelCfgModelSet = AddSet<PlayerGangBuildLevelCfgModelSet>( "PlayerGangBuildLevelCfgModelSet" );
        gPlayerGangBuildTypeCfgModelSet = AddSet<PlayerGangBuildTypeCfgModelSet>( "PlayerGangBuildTypeCfgModelSet" );
        gPlayerGangEventCfgModelSet = AddSet<PlayerGangEventCfgModelSet>( "PlayerGangEventCfgModelSet" );
        gPlayerGangRightCfgModelSet = AddSet<PlayerGangRightCfgModelSet>( "PlayerGangRightCfgModelSet" );
        gPlayerGangRightGroupCfgModelSet = AddSet<PlayerGangRightGroupCfgModelSet>( "PlayerGangRightGroupCfgModelSet" );
        gPlayerGangSkillLevelModelSet = AddSet<PlayerGangSkillLevelModelSet>( "PlayerGangSkillLevelModelSet" );
        gPlayerGangSkillTypeCfgModelSet = AddSet<PlayerGangSkillTypeCfgModelSet>( "PlayerGangSkillTypeCfgModelSet" );
        gPlayerGangTitleCfgModelSet = AddSet<PlayerGangTitleCfgModelSet>( "PlayerGangTitleCfgModelSet" );
        gPlayerGangWelfareTypeCfgModelSet = AddSet<PlayerGangWelfareTypeCfgModelSet>( "PlayerGangWelfareTypeCfgModelSet" );
        gPlayerHeadIconConditionModelSet = AddSet<PlayerHeadIconConditionModelSet>( "PlayerHeadIconConditionModelSet" );
        gPlayerHeadIconFilterModelSet = AddSet<PlayerHeadIconFilterModelSet>( "PlayerHeadIconFilterModelSet" );
        gPlayerHeadIconModelSet = AddSet<PlayerHeadIconModelSet>( "PlayerHeadIconModelSet" );
        gPlayerMonsterCfgModelSet = AddSet<PlayerMonsterCfgModelSet>( "PlayerMonsterCfgModelSet" );
        gPlayerPetExpCfgSet = AddSet<PlayerPetExpCfgSet>( "PlayerPetExpCfgSet" );
        gPlayerPvpAwardModelSet = AddSet<PlayerPvpAwardModelSet>( "PlayerPvpAwardModelSet" );
        gPlayerStallCfgSet = AddSet<PlayerStallCfgSet>( "PlayerStallCfgSet" );
        gPlayerTalismanAttrEntryModelSet = AddSet<PlayerTalismanAttrEntryModelSet>( "PlayerTalismanAttrEntryModelSet" );
        gPlayerTalismanSuitCfgSet = AddSet<PlayerTalismanSuitCfgSet>( "PlayerTalismanSuitCfgSet" );
        gPlayingMethodModelSet = AddSet<PlayingMethodModelSet>( "PlayingMethodModelSet" );
        gPopupCmdModelSet = AddSet<PopupCmdModelSet>( "PopupCmdModelSet" );
        gPositionTrigerModelSet = AddSet<PositionTrigerModelSet>( "PositionTrigerModelSet" );
        gPowerAwardModelSet = AddSet<PowerAwardModelSet>( "PowerAwardModelSet" );
        gPowerRatingModelSet = AddSet<PowerRatingModelSet>( "PowerRatingModelSet" );
        gPowerScoreModelSet = AddSet<PowerScoreModelSet>( "PowerScoreModelSet" );
        gPreloadModelSet = AddSet<PreloadModelSet>( "PreloadModelSet" );
        // PromoteItemCfgSet is registered here and PromoteItemModelSet in the second group. The
        // first group finishes before the second starts, so every set in this group has already
        // been created when any InstModelSet set is made.
        gPromoteItemCfgSet = AddSet<PromoteItemCfgSet>( "PromoteItemCfgSet" );
        gPvp3v3LevelModelSet = AddSet<Pvp3v3LevelModelSet>( "Pvp3v3LevelModelSet" );
        gQualityDefSet = AddSet<QualityDefSet>( "QualityDefSet" );
        gRankMenuModelSet = AddSet<RankMenuModelSet>( "RankMenuModelSet" );
        gRecycleItemModelSet = AddSet<RecycleItemModelSet>( "RecycleItemModelSet" );
        gReplaceItemModelSet = AddSet<ReplaceItemModelSet>( "ReplaceItemModelSet" );
        gSampleCopyModelSet = AddSet<SampleCopyModelSet>( "SampleCopyModelSet" );
        gSceneCondModelSet = AddSet<SceneCondModelSet>( "SceneCondModelSet" );
        gServStatusDefSet = AddSet<ServStatusDefSet>( "ServStatusDefSet" );
        gSevenAimModelSet = AddSet<SevenAimModelSet>( "SevenAimModelSet" );
        gSevenAimTypeModelSet = AddSet<SevenAimTypeModelSet>( "SevenAimTypeModelSet" );
        gShopClassifyDefSet = AddSet<ShopClassifyDefSet>( "ShopClassifyDefSet" );
        gSkillSelectorModelSet = AddSet<SkillSelectorModelSet>( "SkillSelectorModelSet" );
        gSocialExtraModelSet = AddSet<SocialExtraModelSet>( "SocialExtraModelSet" );
        gSpecialShopBuyModelSet = AddSet<SpecialShopBuyModelSet>( "SpecialShopBuyModelSet" );
        gSpecialShopVipModelSet = AddSet<SpecialShopVipModelSet>( "SpecialShopVipModelSet" );
        gSpriteModelSet = AddSet<SpriteModelSet>( "SpriteModelSet" );
        gStrengthenMenuModelSet = AddSet<StrengthenMenuModelSet>( "StrengthenMenuModelSet" );
        gStrengthenTypeModelSet = AddSet<StrengthenTypeModelSet>( "StrengthenTypeModelSet" );
        gSweepModelSet = AddSet<SweepModelSet>( "SweepModelSet" );
        gSystemAPIModelSet = AddSet<SystemAPIModelSet>( "SystemAPIModelSet" );
        gSystemGroupModelSet = AddSet<SystemGroupModelSet>( "SystemGroupModelSet" );
        gSystemMenuModelSet = AddSet<SystemMenuModelSet>( "SystemMenuModelSet" );
        gTargetRoleMenuItemSet = AddSet<TargetRoleMenuItemSet>( "TargetRoleMenuItemSet" );
        gTeamCopyModelSet = AddSet<TeamCopyModelSet>( "TeamCopyModelSet" );
        gTextModelSet = AddSet<TextModelSet>( "TextModelSet" );
        gThemeActivityModelSet = AddSet<ThemeActivityModelSet>( "ThemeActivityModelSet" );
        gTitleMenuModelSet = AddSet<TitleMenuModelSet>( "TitleMenuModelSet" );
        gTowerModelSet = AddSet<TowerModelSet>( "TowerModelSet" );
        gTowerPowerModelSet = AddSet<TowerPowerModelSet>( "TowerPowerModelSet" );
        gTransResDefSet = AddSet<TransResDefSet>( "TransResDefSet" );
        gTransTextDefSet = AddSet<TransTextDefSet>( "TransTextDefSet" );
        gUIEffectModelSet = AddSet<UIEffectModelSet>( "UIEffectModelSet" );
        gUISpineModelSet = AddSet<UISpineModelSet>( "UISpineModelSet" );
        gVipModelSet = AddSet<VipModelSet>( "VipModelSet" );
        gWarningModelSet = AddSet<WarningModelSet>( "WarningModelSet" );
        gWorldBossModelSet = AddSet<WorldBossModelSet>( "WorldBossModelSet" );
        gXLanguageDefSet = AddSet<XLanguageDefSet>( "XLanguageDefSet" );
        gZoneObjectCfgSet = AddSet<ZoneObjectCfgSet>( "ZoneObjectCfgSet" );
        // This is the last registration under CSVModelSet. A new set meant for that container has
        // to be added before the next CreateGameObject call, because after that call gSetParent no
        // longer holds the CSVModelSet transform.
        gZoneObjectTitleCfgModelSet = AddSet<ZoneObjectTitleCfgModelSet>( "ZoneObjectTitleCfgModelSet" );

        // Creates the second container, again as a direct child of this component's transform
        // rather than of CSVModelSet. The two containers are therefore siblings, and neither is
        // nested in the other.
        go = GoHelper.CreateGameObject( transform, "InstModelSet" );
        // Overwrites gSetParent. From here to the end of Awake it holds the InstModelSet
        // transform, and it still holds it after Awake returns, since nothing here restores the
        // CSVModelSet value. Unless something else reassigns the field, any later code that reads
        // gSetParent sees this second container.
        gSetParent = go.transform;

        // This is the first registration of the second group. The same AddSet pattern applies, now
        // with InstModelSet as the transform in gSetParent. Membership in this group comes only
        // from placement after the second CreateGameObject call.
        gAchievementModelSet = AddSet<AchievementModelSet>( "AchievementModelSet" );
        gActorModelSet = AddSet<ActorModelSet>( "ActorModelSet" );
        gBattleFieldCampInfoModelSet = AddSet<BattleFieldCampInfoModelSet>( "BattleFieldCampInfoModelSet" );
        gBulletinModelSet = AddSet<BulletinModelSet>( "BulletinModelSet" );
		gCarryActivityItemModelSet = AddSet<CarryActivityItemModelSet>("CarryActivityItemModelSet");
        gDailyLotteryModelSet = AddSet<DailyLotteryModelSet>( "DailyLotteryModelSet" );
        gDemonKingModelSet = AddSet<DemonKingModelSet>( "DemonKingModelSet" );
        gDialogModelSet = AddSet<DialogModelSet>( "DialogModelSet" );
        gDropItemViewModelSet = AddSet<DropItemViewModelSet>( "DropItemViewModelSet" );
        gEquipHoleTypeStonesModelSet = AddSet<EquipHoleTypeStonesModelSet>( "EquipHoleTypeStonesModelSet" );
        gEquipModelSet = AddSet<EquipModelSet>( "EquipModelSet" );
        gEquipPartsSortDefSet = AddSet<EquipPartsSortDefSet>( "EquipPartsSortDefSet" );
        gEventReachModelSet = AddSet<EventReachModelSet>( "EventReachModelSet" );
        gFashionModelSet = AddSet<FashionModelSet>( "FashionModelSet" );
        gFixedPointBossModelSet = AddSet<FixedPointBossModelSet>( "FixedPointBossModelSet" );
        gFriendMeetLiteModelSet = AddSet<FriendMeetLiteModelSet>( "FriendMeetLiteModelSet" );
        gFriendModelSet = AddSet<FriendModelSet>( "FriendModelSet" );
        gFriendModelByBaseSet = AddSet<FriendModelByBaseSet>( "FriendModelByBaseSet" );
        gGameGroupBeInvitedModelSet = AddSet<GameGroupBeInvitedModelSet>( "GameGroupBeInvitedModelSet" );
        gGameGroupMemberHpInfoModelSet = AddSet<GameGroupMemberHpInfoModelSet>( "GameGroupMemberHpInfoModelSet" );
        gGameGroupMemberModelSet = AddSet<GameGroupMemberModelSet>( "GameGroupMemberModelSet" );
        gGameGroupModelSet = AddSet<GameGroupModelSet>( "GameGroupModelSet" );
        gGangBattle2DataModelSet = AddSet<GangBattle2DataModelSet>( "GangBattle2DataModelSet" );
        gGangCarryGoodsModelSet = AddSet<GangCarryGoodsModelSet>( "GangCarryGoodsModelSet" );
        gGangCarryServergoodsModelSet = AddSet<GangCarryServergoodsModelSet>( "GangCarryServergoodsModelSet" );
        gGangCheckMemberModelSet = AddSet<GangCheckMemberModelSet>( "GangCheckMemberModelSet" );
        gGangDonateEventModelSet = AddSet<GangDonateEventModelSet>( "GangDonateEventModelSet" );
        gGoblinAdventureModelSet = AddSet<GoblinAdventureModelSet>( "GoblinAdventureModelSet" );
        gGoblinEntityModelSet = AddSet<GoblinEntityModelSet>( "GoblinEntityModelSet" );
        gGoblinItemModelSet = AddSet<GoblinItemModelSet>( "GoblinItemModelSet" );
        gGoblinItemStaticModelSet = AddSet<GoblinItemStaticModelSet>( "GoblinItemStaticModelSet" );
        gGoblinLotModelSet = AddSet<GoblinLotModelSet>( "GoblinLotModelSet" );
        gLevelGiftModelSet = AddSet<LevelGiftModelSet>( "LevelGiftModelSet" );
        gLightEffectModelSet = AddSet<LightEffectModelSet>( "LightEffectModelSet" );
        gLineMapModelSet = AddSet<LineMapModelSet>( "LineMapModelSet" );
        gMarketAuctionBidderItemModelSet = AddSet<MarketAuctionBidderItemModelSet>( "MarketAuctionBidderItemModelSet" );
        gMarketAuctionDealInfoModelSet = AddSet<MarketAuctionDealInfoModelSet>( "MarketAuctionDealInfoModelSet" );
        gMarketAuctionItemModelSet = AddSet<MarketAuctionItemModelSet>( "MarketAuctionItemModelSet" );
        gMarketAuctionModelSet = AddSet<MarketAuctionModelSet>( "MarketAuctionModelSet" );
        gMarketGangAuctionDealInfoModelSet = AddSet<MarketGangAuctionDealInfoModelSet>( "MarketGangAuctionDealInfoModelSet" );
        gMarketSearchHistoryModelSet = AddSet<MarketSearchHistoryModelSet>( "MarketSearchHistoryModelSet" );
        gMarketSellAuctionItemModelSet = AddSet<MarketSellAuctionItemModelSet>( "MarketSellAuctionItemModelSet" );
        gMarketStallDealInfoModelSet = AddSet<MarketStallDealInfoModelSet>( "MarketStallDealInfoModelSet" );
        gMarketStallItemModelSet = AddSet<MarketStallItemModelSet>( "MarketStallItemModelSet" );
        gMarketStallModelSet = AddSet<MarketStallModelSet>( "MarketStallModelSet" );
        gMarketStallSellItemModelSet = AddSet<MarketStallSellItemModelSet>( "MarketStallSellItemModelSet" );
        gMarriageTimeModelSet = AddSet<MarriageTimeModelSet>( "MarriageTimeModelSet" );
        gMasterRelationModelSet = AddSet<MasterRelationModelSet>( "MasterRelationModelSet" );
        gMessageLogModelSet = AddSet<MessageLogModelSet>( "MessageLogModelSet" );
        gNPCDialogModelSet = AddSet<NPCDialogModelSet>( "NPCDialogModelSet" );
        gObjectLiteInfoModelSet = AddSet<ObjectLiteInfoModelSet>( "ObjectLiteInfoModelSet" );
        gOnLineModelSet = AddSet<OnLineModelSet>( "OnLineModelSet" );
        gOperationModelSet = AddSet<OperationModelSet>( "OperationModelSet" );
        gOperationTaskModelSet = AddSet<OperationTaskModelSet>( "OperationTaskModelSet" );
        gPackageItemModelSet = AddSet<PackageItemModelSet>( "PackageItemModelSet" );
        gPetFormationEyeModelSet = AddSet<PetFormationEyeModelSet>( "PetFormationEyeModelSet" );
        gPetFormationModelSet = AddSet<PetFormationModelSet>( "PetFormationModelSet" );
        gPlayerActivityModelSet = AddSet<PlayerActivityModelSet>( "PlayerActivityModelSet" );
        gPlayerBattleFieldFightingModelSet = AddSet<PlayerBattleFieldFightingModelSet>( "PlayerBattleFieldFightingModelSet" );
        gPlayerBattleFieldInfoModelSet = AddSet<PlayerBattleFieldInfoModelSet>( "PlayerBattleFieldInfoModelSet" );
        gPlayerBattlefieldModelSet = AddSet<PlayerBattlefieldModelSet>( "PlayerBattlefieldModelSet" );
        gPlayerBuffModelSet = AddSet<PlayerBuffModelSet>( "PlayerBuffModelSet" );
        gPlayerDropModelSet = AddSet<PlayerDropModelSet>( "PlayerDropModelSet" );
        gPlayerEquipmentModelSet = AddSet<PlayerEquipmentModelSet>( "PlayerEquipmentModelSet" );
        gPlayerGangApplyMemberModelSet = AddSet<PlayerGangApplyMemberModelSet>( "PlayerGangApplyMemberModelSet" );
        gPlayerGangBuildModelSet = AddSet<PlayerGangBuildModelSet>( "PlayerGangBuildModelSet" );
        // Two registrations share this line. Both run in the InstModelSet group,
        // PlayerGangEventModelSet first. Moving or deleting the line affects both fields, and an
        // exception from the first call leaves the second field unassigned.
        gPlayerGangEventModelSet = AddSet<PlayerGangEventModelSet>( "PlayerGangEventModelSet" ); gPlayerGangMemberModelSet = AddSet<PlayerGangMemberModelSet>( "PlayerGangMemberModelSet" );
        gPlayerGangModelSet = AddSet<PlayerGangModelSet>( "PlayerGangModelSet" );
        gPlayerGangServenDragonRivalListModelSet = AddSet<PlayerGangServenDragonRivalListModelSet>( "PlayerGangServenDragonRivalListModelSet" );
        gPlayerGangSevenDragonModelSet = AddSet<PlayerGangSevenDragonModelSet>( "PlayerGangSevenDragonModelSet" );
        gPlayerGangSkillModelSet = AddSet<PlayerGangSkillModelSet>( "PlayerGangSkillModelSet" );
        gPlayerGemStoneModelSet = AddSet<PlayerGemStoneModelSet>( "PlayerGemStoneModelSet" );
        gPlayerItemModelSet = AddSet<PlayerItemModelSet>( "PlayerItemModelSet" );
        gPlayerMailModelSet = AddSet<PlayerMailModelSet>( "PlayerMailModelSet" );
        gPlayerMarketItemModelSet = AddSet<PlayerMarketItemModelSet>( "PlayerMarketItemModelSet" );
        gPlayerMountModelSet = AddSet<PlayerMountModelSet>( "PlayerMountModelSet" );
        gPlayerPetBarModelSet = AddSet<PlayerPetBarModelSet>( "PlayerPetBarModelSet" );
        gPlayerPetModelSet = AddSet<PlayerPetModelSet>( "PlayerPetModelSet" );
        gPlayerPvpRankAwardModelSet = AddSet<PlayerPvpRankAwardModelSet>( "PlayerPvpRankAwardModelSet" );
        gPlayerSkillModelSet = AddSet<PlayerSkillModelSet>( "PlayerSkillModelSet" );
        gPlayerSpecialItemModelSet = AddSet<PlayerSpecialItemModelSet>( "PlayerSpecialItemModelSet" );
        gPlayerStallItemModelSet = AddSet<PlayerStallItemModelSet>( "PlayerStallItemModelSet" );
        gPlayerTalismanModelSet = AddSet<PlayerTalismanModelSet>( "PlayerTalismanModelSet" );
        gPreviewNewModelSet = AddSet<PreviewNewModelSet>( "PreviewNewModelSet" );
        gProductModelSet = AddSet<ProductModelSet>( "ProductModelSet" );
        gPromoteItemModelSet = AddSet<PromoteItemModelSet>( "PromoteItemModelSet" );
        gPvp1v1HistroyModelSet = AddSet<Pvp1v1HistroyModelSet>( "Pvp1v1HistroyModelSet" );
        gPvp1v1PlayerInfoModelSet = AddSet<Pvp1v1PlayerInfoModelSet>( "Pvp1v1PlayerInfoModelSet" );
        gPvp20TimeModelSet = AddSet<Pvp20TimeModelSet>( "Pvp20TimeModelSet" );
        gPvpPlayerInfoModelSet = AddSet<PvpPlayerInfoModelSet>( "PvpPlayerInfoModelSet" );
        gPvpPlayerResultModelSet = AddSet<PvpPlayerResultModelSet>( "PvpPlayerResultModelSet" );
        gQuestionRankModelSet = AddSet<QuestionRankModelSet>( "QuestionRankModelSet" );
        gRandomMerchantItemModelSet = AddSet<RandomMerchantItemModelSet>( "RandomMerchantItemModelSet" );
        gRecoverModelSet = AddSet<RecoverModelSet>( "RecoverModelSet" );
        gRoleModelSet = AddSet<RoleModelSet>( "RoleModelSet" );
        gRuYiItemModelSet = AddSet<RuYiItemModelSet>( "RuYiItemModelSet" );
        gSevenDayModelSet = AddSet<SevenDayModelSet>( "SevenDayModelSet" );
        gSevenTargetModelSet = AddSet<SevenTargetModelSet>( "SevenTargetModelSet" );
        gShopItemModelSet = AddSet<ShopItemModelSet>( "ShopItemModelSet" );
        gShortTargetModelSet = AddSet<ShortTargetModelSet>( "ShortTargetModelSet" );
        gSimpleQuestionAwardModelSet = AddSet<SimpleQuestionAwardModelSet>( "SimpleQuestionAwardModelSet" );
        gStoneHoleModelSet = AddSet<StoneHoleModelSet>( "StoneHoleModelSet" );
        gSystemPlayerModelSet = AddSet<SystemPlayerModelSet>( "SystemPlayerModelSet" );
        gTaskModelSet = AddSet<TaskModelSet>( "TaskModelSet" );
        gTeamCopyMemberModelSet = AddSet<TeamCopyMemberModelSet>( "TeamCopyMemberModelSet" );
        gTipsModelSet = AddSet<TipsModelSet>( "TipsModelSet" );
        gTriggerCmdSet = AddSet<TriggerCmdSet>( "TriggerCmdSet" );
        // This is the final registration. A set appended after it joins the second group, so it
        // runs with gSetParent at the InstModelSet transform. Its field is filled only if every
        // earlier call in Awake returned normally.
        gZoneObjectSet = AddSet<ZoneObjectSet>( "ZoneObjectSet" );
    }
}
