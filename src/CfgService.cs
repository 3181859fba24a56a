/*
 * Declares 653 public static fields on CfgService, each typed as one configuration loader class.
 * The fields sit in three blocks by type suffix: 301 CSVCfgLoader fields, then 57 JsonCfgLoader
 * fields, then 295 ParamCfgLoader fields. No field has an initializer, so every one starts as
 * null. A field holds a loader only after some code assigns it, and any read must run after that
 * assignment. Because the fields are static, callers reach them as CfgService.gName without the
 * singleton instance, and all callers share one value per field.
 */
using UnityEngine ;

public partial class CfgService : Singleton<CfgService> {
    /// <summary>
    /// Starts the first of two alphabetical runs of CSV loader fields. This run ends at
    /// gZoneObjectTitleCfgModelCSVCfgLoader, and a second run restarts at A right after it, so
    /// checking whether a CSV loader already has a field means searching both runs. Declaration
    /// order has no runtime effect because no field has an initializer. Where a new field goes only
    /// affects how easy the list is to search.
    /// </summary>
    public static AchievementTypeModelCSVCfgLoader gAchievementTypeModelCSVCfgLoader;
    public static ActivityDiaryCSVCfgLoader gActivityDiaryCSVCfgLoader;
    public static ActivityEnterModelCSVCfgLoader gActivityEnterModelCSVCfgLoader;
    /// <summary>
    /// ActorCareerDefCSVCfgLoader and the CareerDefCSVCfgLoader declared a few fields further down
    /// are separate types in separate fields. Assigning one leaves the other null, and a value of
    /// one type cannot be stored in the other's field unless the types are related.
    /// </summary>
    public static ActorCareerDefCSVCfgLoader gActorCareerDefCSVCfgLoader;
    public static ArtTxtDefCSVCfgLoader gArtTxtDefCSVCfgLoader;
    public static AttrEntryModelCSVCfgLoader gAttrEntryModelCSVCfgLoader;
    public static AutoCheckCondModelCSVCfgLoader gAutoCheckCondModelCSVCfgLoader;
    /// <summary>
    /// Every field in this block is public and not readonly, so any code in the program may replace
    /// the loader it holds at any time. A caller that stores a field's value in a local keeps the
    /// old object after such a replacement, while one that reads CfgService.gBonusModelCSVCfgLoader
    /// each time sees the new one.
    /// </summary>
    public static BonusModelCSVCfgLoader gBonusModelCSVCfgLoader;
    public static CareerDefCSVCfgLoader gCareerDefCSVCfgLoader;
    public static CarryActivityAwardsModelCSVCfgLoader gCarryActivityAwardsModelCSVCfgLoader;
    public static CarryActivityGoodsModelCSVCfgLoader gCarryActivityGoodsModelCSVCfgLoader;
    /// <summary>
    /// gChapterModelCSVCfgLoader and gChapterNewModelCSVCfgLoader have different types. Nothing in
    /// these declarations links them, so loading one does not fill the other, and code meant for
    /// one must name that exact field.
    /// </summary>
    public static ChapterModelCSVCfgLoader gChapterModelCSVCfgLoader;
    public static ChapterNewModelCSVCfgLoader gChapterNewModelCSVCfgLoader;
    public static ChatChannelModelCSVCfgLoader gChatChannelModelCSVCfgLoader;
    public static ChatPicDefCSVCfgLoader gChatPicDefCSVCfgLoader;
    /// <summary>
    /// The field name repeats the type name ChatSonsumeTypeCSVCfgLoader exactly as it is spelled. A
    /// text search for any other spelling will not find it, and renaming either one means changing
    /// every reference to the field or the type.
    /// </summary>
    public static ChatSonsumeTypeCSVCfgLoader gChatSonsumeTypeCSVCfgLoader;
    public static ChatTabItemModelCSVCfgLoader gChatTabItemModelCSVCfgLoader;
    public static ChatVoiceMenuModelCSVCfgLoader gChatVoiceMenuModelCSVCfgLoader;
    public static ChengWeiModelCSVCfgLoader gChengWeiModelCSVCfgLoader;
    public static CnNumberDefCSVCfgLoader gCnNumberDefCSVCfgLoader;
    public static ColorDefCSVCfgLoader gColorDefCSVCfgLoader;
    public static ColorReplaceModelCSVCfgLoader gColorReplaceModelCSVCfgLoader;
    public static CommonAddItem2ModelCSVCfgLoader gCommonAddItem2ModelCSVCfgLoader;
    public static CommonConsumeItemModelCSVCfgLoader gCommonConsumeItemModelCSVCfgLoader;
    public static CompositeModelCSVCfgLoader gCompositeModelCSVCfgLoader;
    /// <summary>
    /// gCutScene2ModelCSVCfgLoader and gCutSceneModelCSVCfgLoader, declared next, are two fields of
    /// two distinct types. The digit is part of the type name, so the two are not numbered copies
    /// of one loader, unlike the suffixed item loader fields below.
    /// </summary>
    public static CutScene2ModelCSVCfgLoader gCutScene2ModelCSVCfgLoader;
    public static CutSceneModelCSVCfgLoader gCutSceneModelCSVCfgLoader;
    public static DamageTypeModelCSVCfgLoader gDamageTypeModelCSVCfgLoader;
    /// <summary>
    /// DeviceDefModelCSVCfgLoader and DeviceModelCSVCfgLoader, declared next, are distinct types
    /// with their own fields. Each starts null independently of the other.
    /// </summary>
    public static DeviceDefModelCSVCfgLoader gDeviceDefModelCSVCfgLoader;
    public static DeviceModelCSVCfgLoader gDeviceModelCSVCfgLoader;
    public static DialogItemModelCSVCfgLoader gDialogItemModelCSVCfgLoader;
    public static EmotionDefCSVCfgLoader gEmotionDefCSVCfgLoader;
    public static EquipPolishCostItemModelCSVCfgLoader gEquipPolishCostItemModelCSVCfgLoader;
    public static EquipQualityModelCSVCfgLoader gEquipQualityModelCSVCfgLoader;
    public static EquipSoulModelCSVCfgLoader gEquipSoulModelCSVCfgLoader;
    public static ErrMsgDefCSVCfgLoader gErrMsgDefCSVCfgLoader;
    public static ExchangeItemModelCSVCfgLoader gExchangeItemModelCSVCfgLoader;
    public static FashionLevelModelCSVCfgLoader gFashionLevelModelCSVCfgLoader;
    /// <summary>
    /// The first-name loaders come in two types, FirstNameDefCSVCfgLoader and
    /// FirstNameFemaleDefCSVCfgLoader, each in its own field. The last-name loader,
    /// gLastNameDefCSVCfgLoader, sits further down in alphabetical order rather than beside these
    /// two.
    /// </summary>
    public static FirstNameDefCSVCfgLoader gFirstNameDefCSVCfgLoader;
    public static FirstNameFemaleDefCSVCfgLoader gFirstNameFemaleDefCSVCfgLoader;
    public static FlowersModelCSVCfgLoader gFlowersModelCSVCfgLoader;
    public static FriendTypeModelCSVCfgLoader gFriendTypeModelCSVCfgLoader;
    public static GameGroupTargetCfgModelCSVCfgLoader gGameGroupTargetCfgModelCSVCfgLoader;
    public static GameGroupTargetTypeCfgModelCSVCfgLoader gGameGroupTargetTypeCfgModelCSVCfgLoader;
    public static GangBattleGroupModelCSVCfgLoader gGangBattleGroupModelCSVCfgLoader;
    public static GangCallModelCSVCfgLoader gGangCallModelCSVCfgLoader;
    public static GangCarryAwardsModelCSVCfgLoader gGangCarryAwardsModelCSVCfgLoader;
    public static GangCarryExtraAwardsModelCSVCfgLoader gGangCarryExtraAwardsModelCSVCfgLoader;
    public static GangDonateModelCSVCfgLoader gGangDonateModelCSVCfgLoader;
    public static GetItemModelCSVCfgLoader gGetItemModelCSVCfgLoader;
    /// <summary>
    /// GMCmdModelCSVCfgLoader here, GSCmdModelCSVCfgLoader below and NPCCmdModelCSVCfgLoader
    /// further down are three separate types. Each has its own field, so assigning one has no
    /// effect on the other two.
    /// </summary>
    public static GMCmdModelCSVCfgLoader gGMCmdModelCSVCfgLoader;
    public static GoblinAdventureTypeDefCSVCfgLoader gGoblinAdventureTypeDefCSVCfgLoader;
    public static GoblinBoxUnlockModelCSVCfgLoader gGoblinBoxUnlockModelCSVCfgLoader;
    public static GoblinCharacterModelCSVCfgLoader gGoblinCharacterModelCSVCfgLoader;
    public static GoblinEventModelCSVCfgLoader gGoblinEventModelCSVCfgLoader;
    public static GoblinFortuneTypeDefCSVCfgLoader gGoblinFortuneTypeDefCSVCfgLoader;
    public static GoblinLevelModelCSVCfgLoader gGoblinLevelModelCSVCfgLoader;
    public static GoblinRankModelCSVCfgLoader gGoblinRankModelCSVCfgLoader;
    public static GotoConditionModelCSVCfgLoader gGotoConditionModelCSVCfgLoader;
    public static GotoModelCSVCfgLoader gGotoModelCSVCfgLoader;
    public static GSCmdModelCSVCfgLoader gGSCmdModelCSVCfgLoader;
    public static InputMenuModelCSVCfgLoader gInputMenuModelCSVCfgLoader;
    /// <summary>
    /// ItemCfgModelCSVCfgLoader is the type of eight fields: this unsuffixed one and
    /// gItemCfgModelCSVCfgLoader1 through gItemCfgModelCSVCfgLoader7. Each is an independent
    /// reference that starts null, and nothing in the declarations ties a suffix to particular
    /// data. For example, assigning gItemCfgModelCSVCfgLoader3 leaves the other seven null unless
    /// each is assigned on its own. Code that looks through the set has to check every field for
    /// null.
    /// </summary>
    public static ItemCfgModelCSVCfgLoader gItemCfgModelCSVCfgLoader;
    public static ItemCfgModelCSVCfgLoader gItemCfgModelCSVCfgLoader1;
    public static ItemCfgModelCSVCfgLoader gItemCfgModelCSVCfgLoader2;
    public static ItemCfgModelCSVCfgLoader gItemCfgModelCSVCfgLoader3;
    public static ItemCfgModelCSVCfgLoader gItemCfgModelCSVCfgLoader4;
    public static ItemCfgModelCSVCfgLoader gItemCfgModelCSVCfgLoader5;
    public static ItemCfgModelCSVCfgLoader gItemCfgModelCSVCfgLoader6;
    /// <summary>
    /// The eight item loader fields are separate fields, not an array, so code cannot loop over
    /// them by index. Adding a ninth means declaring gItemCfgModelCSVCfgLoader8 and naming it
    /// explicitly wherever the set is used.
    /// </summary>
    public static ItemCfgModelCSVCfgLoader gItemCfgModelCSVCfgLoader7;
    /// <summary>
    /// LanguageModelCSVCfgLoader is its own type, separate from XLanguageDefCSVCfgLoader,
    /// TextModelCSVCfgLoader and TransTextDefCSVCfgLoader declared later in this run. Each has its
    /// own field, and all start null.
    /// </summary>
    public static LanguageModelCSVCfgLoader gLanguageModelCSVCfgLoader;
    public static LastNameDefCSVCfgLoader gLastNameDefCSVCfgLoader;
    public static LightEffectLevelModelCSVCfgLoader gLightEffectLevelModelCSVCfgLoader;
    public static MagicalModelCSVCfgLoader gMagicalModelCSVCfgLoader;
    /// <summary>
    /// The type name ends in Base, as it is spelled. The field holds a reference typed as
    /// MapModelBaseCSVCfgLoader, and any object of a class derived from that type can also be
    /// assigned here.
    /// </summary>
    public static MapModelBaseCSVCfgLoader gMapModelBaseCSVCfgLoader;
    public static MapTransferModelCSVCfgLoader gMapTransferModelCSVCfgLoader;
    public static MarketAuctionCfgModelCSVCfgLoader gMarketAuctionCfgModelCSVCfgLoader;
    public static MarketAuctionItemTypeCfgModelCSVCfgLoader gMarketAuctionItemTypeCfgModelCSVCfgLoader;
    public static MarketEquipTypeCfgModelCSVCfgLoader gMarketEquipTypeCfgModelCSVCfgLoader;
    public static MarketItemAuctionTypeCfgModelCSVCfgLoader gMarketItemAuctionTypeCfgModelCSVCfgLoader;
    public static MarketLvFilterCfgModelCSVCfgLoader gMarketLvFilterCfgModelCSVCfgLoader;
    public static MarketStallboothCfgModelCSVCfgLoader gMarketStallboothCfgModelCSVCfgLoader;
    public static MarketStallCfgModelCSVCfgLoader gMarketStallCfgModelCSVCfgLoader;
    public static MarketStallItemTypeCfgModelCSVCfgLoader gMarketStallItemTypeCfgModelCSVCfgLoader;
    public static MarriageRankModelCSVCfgLoader gMarriageRankModelCSVCfgLoader;
    public static MasterTaskRewardModelCSVCfgLoader gMasterTaskRewardModelCSVCfgLoader;
    public static MaterialModelCSVCfgLoader gMaterialModelCSVCfgLoader;
    public static MissionClassifyDefCSVCfgLoader gMissionClassifyDefCSVCfgLoader;
    public static MountFateModelCSVCfgLoader gMountFateModelCSVCfgLoader;
    public static MountLevelModelCSVCfgLoader gMountLevelModelCSVCfgLoader;
    public static MountMountFateModelCSVCfgLoader gMountMountFateModelCSVCfgLoader;
    public static MountRankModelCSVCfgLoader gMountRankModelCSVCfgLoader;
    public static NameFlagDefCSVCfgLoader gNameFlagDefCSVCfgLoader;
    public static NPCCmdModelCSVCfgLoader gNPCCmdModelCSVCfgLoader;
    /// <summary>
    /// ObjectBuffCfgCSVCfgLoader here and ObjectBuffCSVCfgLoader in the second run differ only by
    /// Cfg in their names, but they are two types with two fields. Putting one where the other is
    /// expected fails to compile unless the types are related.
    /// </summary>
    public static ObjectBuffCfgCSVCfgLoader gObjectBuffCfgCSVCfgLoader;
    public static PackageAutoDecomposeModelCSVCfgLoader gPackageAutoDecomposeModelCSVCfgLoader;
    public static PackageUnlockCellModelCSVCfgLoader gPackageUnlockCellModelCSVCfgLoader;
    public static PetAptitudeDefCSVCfgLoader gPetAptitudeDefCSVCfgLoader;
    public static PetFormationExclusiveModelCSVCfgLoader gPetFormationExclusiveModelCSVCfgLoader;
    public static PetFormationRankModelCSVCfgLoader gPetFormationRankModelCSVCfgLoader;
    public static PetMapModelCSVCfgLoader gPetMapModelCSVCfgLoader;
    public static PetTypeDefCSVCfgLoader gPetTypeDefCSVCfgLoader;
    public static PKModeModelCSVCfgLoader gPKModeModelCSVCfgLoader;
    public static PKValueModelCSVCfgLoader gPKValueModelCSVCfgLoader;
    public static PlayerActivepointModelCSVCfgLoader gPlayerActivepointModelCSVCfgLoader;
    public static PlayerActivityFilterModelCSVCfgLoader gPlayerActivityFilterModelCSVCfgLoader;
    public static PlayerAttrScoreModelCSVCfgLoader gPlayerAttrScoreModelCSVCfgLoader;
    public static PlayerDropCfgModelCSVCfgLoader gPlayerDropCfgModelCSVCfgLoader;
    public static PlayerEquipmentEntryModelCSVCfgLoader gPlayerEquipmentEntryModelCSVCfgLoader;
    public static PlayerEquipmentRankModelCSVCfgLoader gPlayerEquipmentRankModelCSVCfgLoader;
    public static PlayerEquipmentStrengthModelCSVCfgLoader gPlayerEquipmentStrengthModelCSVCfgLoader;
    public static PlayerEquipmentSuitModelCSVCfgLoader gPlayerEquipmentSuitModelCSVCfgLoader;
    public static PlayerExpCfgCSVCfgLoader gPlayerExpCfgCSVCfgLoader;
    public static PlayerGangActivityCfgModelCSVCfgLoader gPlayerGangActivityCfgModelCSVCfgLoader;
    public static PlayerGangBuildLevelCfgModelCSVCfgLoader gPlayerGangBuildLevelCfgModelCSVCfgLoader;
    public static PlayerGangBuildTypeCfgModelCSVCfgLoader gPlayerGangBuildTypeCfgModelCSVCfgLoader;
    public static PlayerGangEventCfgModelCSVCfgLoader gPlayerGangEventCfgModelCSVCfgLoader;
    public static PlayerGangRightCfgModelCSVCfgLoader gPlayerGangRightCfgModelCSVCfgLoader;
    public static PlayerGangRightGroupCfgModelCSVCfgLoader gPlayerGangRightGroupCfgModelCSVCfgLoader;
    public static PlayerGangSkillLevelModelCSVCfgLoader gPlayerGangSkillLevelModelCSVCfgLoader;
    public static PlayerGangSkillTypeCfgModelCSVCfgLoader gPlayerGangSkillTypeCfgModelCSVCfgLoader;
    public static PlayerGangTitleCfgModelCSVCfgLoader gPlayerGangTitleCfgModelCSVCfgLoader;
    public static PlayerGangWelfareTypeCfgModelCSVCfgLoader gPlayerGangWelfareTypeCfgModelCSVCfgLoader;
    public static PlayerHeadIconConditionModelCSVCfgLoader gPlayerHeadIconConditionModelCSVCfgLoader;
    public static PlayerHeadIconFilterModelCSVCfgLoader gPlayerHeadIconFilterModelCSVCfgLoader;
    public static PlayerHeadIconModelCSVCfgLoader gPlayerHeadIconModelCSVCfgLoader;
    public static PlayerMonsterCfgModelCSVCfgLoader gPlayerMonsterCfgModelCSVCfgLoader;
    public static PlayerPetExpCfgCSVCfgLoader gPlayerPetExpCfgCSVCfgLoader;
    public static PlayerPvpAwardModelCSVCfgLoader gPlayerPvpAwardModelCSVCfgLoader;
    public static PlayerStallCfgCSVCfgLoader gPlayerStallCfgCSVCfgLoader;
    public static PlayerTalismanAttrEntryModelCSVCfgLoader gPlayerTalismanAttrEntryModelCSVCfgLoader;
    public static PlayerTalismanSuitCfgCSVCfgLoader gPlayerTalismanSuitCfgCSVCfgLoader;
    public static PlayingMethodModelCSVCfgLoader gPlayingMethodModelCSVCfgLoader;
    public static PopupCmdModelCSVCfgLoader gPopupCmdModelCSVCfgLoader;
    /// <summary>
    /// The type and field are spelled PositionTrigerModelCSVCfgLoader, as they stand. This loader
    /// is unrelated by declaration to gPositionTriggerCmdParamCfgLoader in the parameter block, and
    /// a search for one spelling does not match the other.
    /// </summary>
    public static PositionTrigerModelCSVCfgLoader gPositionTrigerModelCSVCfgLoader;
    public static PowerAwardModelCSVCfgLoader gPowerAwardModelCSVCfgLoader;
    public static PowerRatingModelCSVCfgLoader gPowerRatingModelCSVCfgLoader;
    public static PowerScoreModelCSVCfgLoader gPowerScoreModelCSVCfgLoader;
    public static PreloadModelCSVCfgLoader gPreloadModelCSVCfgLoader;
    public static PromoteItemCfgCSVCfgLoader gPromoteItemCfgCSVCfgLoader;
    /// <summary>
    /// The name keeps its digits, Pvp3v3LevelModelCSVCfgLoader, and is a separate type from
    /// Pvp1v1HistroyModelCSVCfgLoader, Pvp1v1PlayerInfoModelCSVCfgLoader and
    /// Pvp20TimeModelCSVCfgLoader in the second run. Each of these starts null independently.
    /// </summary>
    public static Pvp3v3LevelModelCSVCfgLoader gPvp3v3LevelModelCSVCfgLoader;
    public static QualityDefCSVCfgLoader gQualityDefCSVCfgLoader;
    public static RankMenuModelCSVCfgLoader gRankMenuModelCSVCfgLoader;
    public static RecycleItemModelCSVCfgLoader gRecycleItemModelCSVCfgLoader;
    public static ReplaceItemModelCSVCfgLoader gReplaceItemModelCSVCfgLoader;
    public static SampleCopyModelCSVCfgLoader gSampleCopyModelCSVCfgLoader;
    public static SceneCondModelCSVCfgLoader gSceneCondModelCSVCfgLoader;
    public static ServStatusDefCSVCfgLoader gServStatusDefCSVCfgLoader;
    public static SevenAimModelCSVCfgLoader gSevenAimModelCSVCfgLoader;
    public static SevenAimTypeModelCSVCfgLoader gSevenAimTypeModelCSVCfgLoader;
    public static ShopClassifyDefCSVCfgLoader gShopClassifyDefCSVCfgLoader;
    public static SkillSelectorModelCSVCfgLoader gSkillSelectorModelCSVCfgLoader;
    public static SocialExtraModelCSVCfgLoader gSocialExtraModelCSVCfgLoader;
    public static SpecialShopBuyModelCSVCfgLoader gSpecialShopBuyModelCSVCfgLoader;
    public static SpecialShopVipModelCSVCfgLoader gSpecialShopVipModelCSVCfgLoader;
    public static SpriteModelCSVCfgLoader gSpriteModelCSVCfgLoader;
    public static StrengthenMenuModelCSVCfgLoader gStrengthenMenuModelCSVCfgLoader;
    public static StrengthenTypeModelCSVCfgLoader gStrengthenTypeModelCSVCfgLoader;
    public static SweepModelCSVCfgLoader gSweepModelCSVCfgLoader;
    public static SystemAPIModelCSVCfgLoader gSystemAPIModelCSVCfgLoader;
    public static SystemGroupModelCSVCfgLoader gSystemGroupModelCSVCfgLoader;
    public static SystemMenuModelCSVCfgLoader gSystemMenuModelCSVCfgLoader;
    public static TargetRoleMenuItemCSVCfgLoader gTargetRoleMenuItemCSVCfgLoader;
    public static TeamCopyModelCSVCfgLoader gTeamCopyModelCSVCfgLoader;
    /// <summary>
    /// gTextModelCSVCfgLoader is one field among several text-named loaders of distinct types,
    /// including TransTextDef and ArtTxtDef. A reader that wants a given loader must use its exact
    /// field, because none of these fields points to another.
    /// </summary>
    public static TextModelCSVCfgLoader gTextModelCSVCfgLoader;
    public static ThemeActivityModelCSVCfgLoader gThemeActivityModelCSVCfgLoader;
    public static TitleMenuModelCSVCfgLoader gTitleMenuModelCSVCfgLoader;
    public static TowerModelCSVCfgLoader gTowerModelCSVCfgLoader;
    public static TowerPowerModelCSVCfgLoader gTowerPowerModelCSVCfgLoader;
    public static TransResDefCSVCfgLoader gTransResDefCSVCfgLoader;
    public static TransTextDefCSVCfgLoader gTransTextDefCSVCfgLoader;
    public static UIEffectModelCSVCfgLoader gUIEffectModelCSVCfgLoader;
    public static UISpineModelCSVCfgLoader gUISpineModelCSVCfgLoader;
    public static VipModelCSVCfgLoader gVipModelCSVCfgLoader;
    public static WarningModelCSVCfgLoader gWarningModelCSVCfgLoader;
    public static WorldBossModelCSVCfgLoader gWorldBossModelCSVCfgLoader;
    public static XLanguageDefCSVCfgLoader gXLanguageDefCSVCfgLoader;
    public static ZoneObjectCfgCSVCfgLoader gZoneObjectCfgCSVCfgLoader;
    /// <summary>
    /// Last field of the first alphabetical CSV run. The next line starts over at A, so a new CSV
    /// loader added in alphabetical order has two possible places. Either works at runtime, but the
    /// name must not already exist in the other run.
    /// </summary>
    public static ZoneObjectTitleCfgModelCSVCfgLoader gZoneObjectTitleCfgModelCSVCfgLoader;
    /// <summary>
    /// Starts the second alphabetical run of CSV loader fields, A through gZoneObjectCSVCfgLoader.
    /// Like the first run, every field here is static, public, without an initializer and therefore
    /// null until assigned.
    /// </summary>
    public static AchievementModelCSVCfgLoader gAchievementModelCSVCfgLoader;
    public static ActorModelCSVCfgLoader gActorModelCSVCfgLoader;
    public static BattleFieldCampInfoModelCSVCfgLoader gBattleFieldCampInfoModelCSVCfgLoader;
    public static BuffModelCSVCfgLoader gBuffModelCSVCfgLoader;
    public static BulletinModelCSVCfgLoader gBulletinModelCSVCfgLoader;
    public static ButtonModelBaseCSVCfgLoader gButtonModelBaseCSVCfgLoader;
    public static CarryActivityItemModelCSVCfgLoader gCarryActivityItemModelCSVCfgLoader;
    public static ChargeModelCSVCfgLoader gChargeModelCSVCfgLoader;
    public static ContainerModelCSVCfgLoader gContainerModelCSVCfgLoader;
    public static DailyLotteryModelCSVCfgLoader gDailyLotteryModelCSVCfgLoader;
    public static DemonKingModelCSVCfgLoader gDemonKingModelCSVCfgLoader;
    public static DialogModelCSVCfgLoader gDialogModelCSVCfgLoader;
    public static DropItemViewModelCSVCfgLoader gDropItemViewModelCSVCfgLoader;
    public static EquipHoleTypeStonesModelCSVCfgLoader gEquipHoleTypeStonesModelCSVCfgLoader;
    /// <summary>
    /// EquipModelCSVCfgLoader is the type of two fields, this one and gEquipModelCSVCfgLoader1.
    /// They are independent references: one may hold a loader while the other is still null, and
    /// nothing in the declaration says which data each should hold.
    /// </summary>
    public static EquipModelCSVCfgLoader gEquipModelCSVCfgLoader;
    public static EquipModelCSVCfgLoader gEquipModelCSVCfgLoader1;
    public static EquipPartsSortDefCSVCfgLoader gEquipPartsSortDefCSVCfgLoader;
    public static EventReachModelCSVCfgLoader gEventReachModelCSVCfgLoader;
    public static FashionModelCSVCfgLoader gFashionModelCSVCfgLoader;
    public static FixedPointBossModelCSVCfgLoader gFixedPointBossModelCSVCfgLoader;
    public static FriendMeetLiteModelCSVCfgLoader gFriendMeetLiteModelCSVCfgLoader;
    public static FriendModelCSVCfgLoader gFriendModelCSVCfgLoader;
    /// <summary>
    /// FriendModelByBaseCSVCfgLoader, FriendModelCSVCfgLoader and FriendMeetLiteModelCSVCfgLoader
    /// are three distinct types. Each has its own field, so assigning one fills none of the others.
    /// </summary>
    public static FriendModelByBaseCSVCfgLoader gFriendModelByBaseCSVCfgLoader;
    public static GameGroupBeInvitedModelCSVCfgLoader gGameGroupBeInvitedModelCSVCfgLoader;
    public static GameGroupMemberHpInfoModelCSVCfgLoader gGameGroupMemberHpInfoModelCSVCfgLoader;
    public static GameGroupMemberModelCSVCfgLoader gGameGroupMemberModelCSVCfgLoader;
    public static GameGroupModelCSVCfgLoader gGameGroupModelCSVCfgLoader;
    public static GangBattle2DataModelCSVCfgLoader gGangBattle2DataModelCSVCfgLoader;
    public static GangCarryGoodsModelCSVCfgLoader gGangCarryGoodsModelCSVCfgLoader;
    public static GangCarryServergoodsModelCSVCfgLoader gGangCarryServergoodsModelCSVCfgLoader;
    public static GangCheckMemberModelCSVCfgLoader gGangCheckMemberModelCSVCfgLoader;
    public static GangDonateEventModelCSVCfgLoader gGangDonateEventModelCSVCfgLoader;
    public static GoblinAdventureModelCSVCfgLoader gGoblinAdventureModelCSVCfgLoader;
    public static GoblinEntityModelCSVCfgLoader gGoblinEntityModelCSVCfgLoader;
    public static GoblinItemModelCSVCfgLoader gGoblinItemModelCSVCfgLoader;
    public static GoblinItemStaticModelCSVCfgLoader gGoblinItemStaticModelCSVCfgLoader;
    public static GoblinLotModelCSVCfgLoader gGoblinLotModelCSVCfgLoader;
    public static InputModelCSVCfgLoader gInputModelCSVCfgLoader;
    public static LabelModelCSVCfgLoader gLabelModelCSVCfgLoader;
    public static LevelGiftModelCSVCfgLoader gLevelGiftModelCSVCfgLoader;
    public static LightEffectModelCSVCfgLoader gLightEffectModelCSVCfgLoader;
    public static LineMapModelCSVCfgLoader gLineMapModelCSVCfgLoader;
    public static ListViewModelBaseCSVCfgLoader gListViewModelBaseCSVCfgLoader;
    public static MarketAuctionBidderItemModelCSVCfgLoader gMarketAuctionBidderItemModelCSVCfgLoader;
    public static MarketAuctionDealInfoModelCSVCfgLoader gMarketAuctionDealInfoModelCSVCfgLoader;
    public static MarketAuctionItemModelCSVCfgLoader gMarketAuctionItemModelCSVCfgLoader;
    public static MarketAuctionModelCSVCfgLoader gMarketAuctionModelCSVCfgLoader;
    public static MarketGangAuctionDealInfoModelCSVCfgLoader gMarketGangAuctionDealInfoModelCSVCfgLoader;
    /// <summary>
    /// MarketSearchHistoryModelCSVCfgLoader here and MarketSearchHistoryJsonCfgLoader in the JSON
    /// block share a stem but have different types and fields. AuctionSearchHistoryJsonCfgLoader in
    /// the JSON block is a third, unrelated declaration.
    /// </summary>
    public static MarketSearchHistoryModelCSVCfgLoader gMarketSearchHistoryModelCSVCfgLoader;
    public static MarketSellAuctionItemModelCSVCfgLoader gMarketSellAuctionItemModelCSVCfgLoader;
    public static MarketStallDealInfoModelCSVCfgLoader gMarketStallDealInfoModelCSVCfgLoader;
    public static MarketStallItemModelCSVCfgLoader gMarketStallItemModelCSVCfgLoader;
    public static MarketStallModelCSVCfgLoader gMarketStallModelCSVCfgLoader;
    public static MarketStallSellItemModelCSVCfgLoader gMarketStallSellItemModelCSVCfgLoader;
    public static MarriageTimeModelCSVCfgLoader gMarriageTimeModelCSVCfgLoader;
    public static MasterRelationModelCSVCfgLoader gMasterRelationModelCSVCfgLoader;
    public static MessageLogModelCSVCfgLoader gMessageLogModelCSVCfgLoader;
    public static NPCDialogModelCSVCfgLoader gNPCDialogModelCSVCfgLoader;
    /// <summary>
    /// ObjectBuffCSVCfgLoader is the type without Cfg in its name. Its counterpart-looking field
    /// gObjectBuffCfgCSVCfgLoader sits in the first run, and the two are assigned and read
    /// separately.
    /// </summary>
    public static ObjectBuffCSVCfgLoader gObjectBuffCSVCfgLoader;
    public static ObjectLiteInfoModelCSVCfgLoader gObjectLiteInfoModelCSVCfgLoader;
    public static OnLineModelCSVCfgLoader gOnLineModelCSVCfgLoader;
    public static OperationModelCSVCfgLoader gOperationModelCSVCfgLoader;
    public static OperationTaskModelCSVCfgLoader gOperationTaskModelCSVCfgLoader;
    public static PackageItemModelCSVCfgLoader gPackageItemModelCSVCfgLoader;
    public static PetFormationEyeModelCSVCfgLoader gPetFormationEyeModelCSVCfgLoader;
    public static PetFormationModelCSVCfgLoader gPetFormationModelCSVCfgLoader;
    public static PlayerActivityModelCSVCfgLoader gPlayerActivityModelCSVCfgLoader;
    public static PlayerBattleFieldFightingModelCSVCfgLoader gPlayerBattleFieldFightingModelCSVCfgLoader;
    public static PlayerBattleFieldInfoModelCSVCfgLoader gPlayerBattleFieldInfoModelCSVCfgLoader;
    public static PlayerBattlefieldModelCSVCfgLoader gPlayerBattlefieldModelCSVCfgLoader;
    public static PlayerBuffModelCSVCfgLoader gPlayerBuffModelCSVCfgLoader;
    public static PlayerDropModelCSVCfgLoader gPlayerDropModelCSVCfgLoader;
    public static PlayerEquipmentModelCSVCfgLoader gPlayerEquipmentModelCSVCfgLoader;
    public static PlayerGangApplyMemberModelCSVCfgLoader gPlayerGangApplyMemberModelCSVCfgLoader;
    public static PlayerGangBuildModelCSVCfgLoader gPlayerGangBuildModelCSVCfgLoader;
    public static PlayerGangEventModelCSVCfgLoader gPlayerGangEventModelCSVCfgLoader;
    public static PlayerGangMemberModelCSVCfgLoader gPlayerGangMemberModelCSVCfgLoader;
    public static PlayerGangModelCSVCfgLoader gPlayerGangModelCSVCfgLoader;
    /// <summary>
    /// The type and field are spelled PlayerGangServenDragonRivalListModelCSVCfgLoader, as they
    /// stand. The next field uses SevenDragon, so a search for either spelling finds only one of
    /// the two.
    /// </summary>
    public static PlayerGangServenDragonRivalListModelCSVCfgLoader gPlayerGangServenDragonRivalListModelCSVCfgLoader;
    public static PlayerGangSevenDragonModelCSVCfgLoader gPlayerGangSevenDragonModelCSVCfgLoader;
    public static PlayerGangSkillModelCSVCfgLoader gPlayerGangSkillModelCSVCfgLoader;
    public static PlayerGemStoneModelCSVCfgLoader gPlayerGemStoneModelCSVCfgLoader;
    public static PlayerItemModelCSVCfgLoader gPlayerItemModelCSVCfgLoader;
    public static PlayerMailModelCSVCfgLoader gPlayerMailModelCSVCfgLoader;
    public static PlayerMarketItemModelCSVCfgLoader gPlayerMarketItemModelCSVCfgLoader;
    public static PlayerMountModelCSVCfgLoader gPlayerMountModelCSVCfgLoader;
    public static PlayerPetBarModelCSVCfgLoader gPlayerPetBarModelCSVCfgLoader;
    public static PlayerPetModelCSVCfgLoader gPlayerPetModelCSVCfgLoader;
    public static PlayerPvpRankAwardModelCSVCfgLoader gPlayerPvpRankAwardModelCSVCfgLoader;
    public static PlayerSkillModelCSVCfgLoader gPlayerSkillModelCSVCfgLoader;
    public static PlayerSpecialItemModelCSVCfgLoader gPlayerSpecialItemModelCSVCfgLoader;
    public static PlayerStallItemModelCSVCfgLoader gPlayerStallItemModelCSVCfgLoader;
    public static PlayerTalismanModelCSVCfgLoader gPlayerTalismanModelCSVCfgLoader;
    public static PreviewNewModelCSVCfgLoader gPreviewNewModelCSVCfgLoader;
    public static ProductModelCSVCfgLoader gProductModelCSVCfgLoader;
    public static PromoteItemModelCSVCfgLoader gPromoteItemModelCSVCfgLoader;
    /// <summary>
    /// The type and field are spelled Pvp1v1HistroyModelCSVCfgLoader, as they stand. Every
    /// reference to the field must use this exact spelling.
    /// </summary>
    public static Pvp1v1HistroyModelCSVCfgLoader gPvp1v1HistroyModelCSVCfgLoader;
    public static Pvp1v1PlayerInfoModelCSVCfgLoader gPvp1v1PlayerInfoModelCSVCfgLoader;
    public static Pvp20TimeModelCSVCfgLoader gPvp20TimeModelCSVCfgLoader;
    public static PvpPlayerInfoModelCSVCfgLoader gPvpPlayerInfoModelCSVCfgLoader;
    public static PvpPlayerResultModelCSVCfgLoader gPvpPlayerResultModelCSVCfgLoader;
    public static QuestionRankModelCSVCfgLoader gQuestionRankModelCSVCfgLoader;
    public static RandomMerchantItemModelCSVCfgLoader gRandomMerchantItemModelCSVCfgLoader;
    public static RecoverModelCSVCfgLoader gRecoverModelCSVCfgLoader;
    public static RoleModelCSVCfgLoader gRoleModelCSVCfgLoader;
    public static RuYiItemModelCSVCfgLoader gRuYiItemModelCSVCfgLoader;
    public static SevenDayModelCSVCfgLoader gSevenDayModelCSVCfgLoader;
    public static SevenTargetModelCSVCfgLoader gSevenTargetModelCSVCfgLoader;
    public static ShopItemModelCSVCfgLoader gShopItemModelCSVCfgLoader;
    public static ShortTargetModelCSVCfgLoader gShortTargetModelCSVCfgLoader;
    public static SimpleQuestionAwardModelCSVCfgLoader gSimpleQuestionAwardModelCSVCfgLoader;
    public static SkillModelCSVCfgLoader gSkillModelCSVCfgLoader;
    public static StoneHoleModelCSVCfgLoader gStoneHoleModelCSVCfgLoader;
    public static SystemPlayerModelCSVCfgLoader gSystemPlayerModelCSVCfgLoader;
    public static TaskModelCSVCfgLoader gTaskModelCSVCfgLoader;
    public static TaskStateModelCSVCfgLoader gTaskStateModelCSVCfgLoader;
    public static TeamCopyMemberModelCSVCfgLoader gTeamCopyMemberModelCSVCfgLoader;
    public static TipsModelCSVCfgLoader gTipsModelCSVCfgLoader;
    /// <summary>
    /// TriggerCmdCSVCfgLoader here and TriggerCmdJsonCfgLoader in the JSON block have the same stem
    /// but different types. The field names differ only by CSV versus Json, so choosing the wrong
    /// one compiles only if the types happen to be related.
    /// </summary>
    public static TriggerCmdCSVCfgLoader gTriggerCmdCSVCfgLoader;
    public static TriggerModelCSVCfgLoader gTriggerModelCSVCfgLoader;
    public static WindowModelCSVCfgLoader gWindowModelCSVCfgLoader;
    /// <summary>
    /// Last CSV loader field. Across both runs, 301 fields end in CSVCfgLoader, counting the eight
    /// item loader fields and the two equip loader fields that share types.
    /// </summary>
    public static ZoneObjectCSVCfgLoader gZoneObjectCSVCfgLoader;
    /// <summary>
    /// Starts the JSON loader block: 57 fields in one alphabetical run, each with a type ending in
    /// JsonCfgLoader. They follow the same rules as the CSV fields: static, public, writable and
    /// null until assigned.
    /// </summary>
    public static AccountCfgJsonCfgLoader gAccountCfgJsonCfgLoader;
    public static ActionCmdModelJsonCfgLoader gActionCmdModelJsonCfgLoader;
    public static AuctionSearchHistoryJsonCfgLoader gAuctionSearchHistoryJsonCfgLoader;
    /// <summary>
    /// Thirteen consecutive fields, through gBuffStateCmdJsonCfgLoader, hold Buff-prefixed command
    /// loaders, each of its own type. Their State variants are separate types too:
    /// BuffMaterialStateCmdJsonCfgLoader is not BuffMaterialCmdJsonCfgLoader, and
    /// BuffParticlesStateCmdJsonCfgLoader is not BuffParticlesCmdJsonCfgLoader.
    /// </summary>
    public static BuffActorSceneCmdJsonCfgLoader gBuffActorSceneCmdJsonCfgLoader;
    public static BuffChangeViewCmdJsonCfgLoader gBuffChangeViewCmdJsonCfgLoader;
    public static BuffClearCmdsCmdJsonCfgLoader gBuffClearCmdsCmdJsonCfgLoader;
    public static BuffCloakingCmdJsonCfgLoader gBuffCloakingCmdJsonCfgLoader;
    public static BuffMaterialCmdJsonCfgLoader gBuffMaterialCmdJsonCfgLoader;
    public static BuffMaterialStateCmdJsonCfgLoader gBuffMaterialStateCmdJsonCfgLoader;
    public static BuffPanicCmdJsonCfgLoader gBuffPanicCmdJsonCfgLoader;
    public static BuffParticlesCmdJsonCfgLoader gBuffParticlesCmdJsonCfgLoader;
    public static BuffParticlesStateCmdJsonCfgLoader gBuffParticlesStateCmdJsonCfgLoader;
    public static BuffReplaceAnimCmdJsonCfgLoader gBuffReplaceAnimCmdJsonCfgLoader;
    public static BuffReplaceShaderCmdJsonCfgLoader gBuffReplaceShaderCmdJsonCfgLoader;
    public static BuffResponeMoveAndIdleCmdJsonCfgLoader gBuffResponeMoveAndIdleCmdJsonCfgLoader;
    public static BuffStateCmdJsonCfgLoader gBuffStateCmdJsonCfgLoader;
    /// <summary>
    /// ChatHistoryJsonCfgLoader, InputHistoryModelJsonCfgLoader, MarketSearchHistoryJsonCfgLoader
    /// and AuctionSearchHistoryJsonCfgLoader are four distinct types in this block. Each is held in
    /// exactly one field.
    /// </summary>
    public static ChatHistoryJsonCfgLoader gChatHistoryJsonCfgLoader;
    public static CinemaActorAnimModelJsonCfgLoader gCinemaActorAnimModelJsonCfgLoader;
    public static CinemaActorModelJsonCfgLoader gCinemaActorModelJsonCfgLoader;
    public static DissolveCmdJsonCfgLoader gDissolveCmdJsonCfgLoader;
    public static FlashCmdJsonCfgLoader gFlashCmdJsonCfgLoader;
    public static GameModelSettingJsonCfgLoader gGameModelSettingJsonCfgLoader;
    public static GameOptionJsonCfgLoader gGameOptionJsonCfgLoader;
    public static GearAnimModelJsonCfgLoader gGearAnimModelJsonCfgLoader;
    public static GearCfgModelJsonCfgLoader gGearCfgModelJsonCfgLoader;
    public static HideItemCmdJsonCfgLoader gHideItemCmdJsonCfgLoader;
    public static HitCmdJsonCfgLoader gHitCmdJsonCfgLoader;
    public static InputHistoryModelJsonCfgLoader gInputHistoryModelJsonCfgLoader;
    public static LightingCmdJsonCfgLoader gLightingCmdJsonCfgLoader;
    public static LocalCfgJsonCfgLoader gLocalCfgJsonCfgLoader;
    /// <summary>
    /// The three MapCfg loaders, gMapCfgModelJsonCfgLoader, gMapCfgWaveModelJsonCfgLoader and
    /// gMapCfgWaveObjectModelJsonCfgLoader, have separate types and start null independently. Code
    /// that needs all three must check each one.
    /// </summary>
    public static MapCfgModelJsonCfgLoader gMapCfgModelJsonCfgLoader;
    public static MapCfgWaveModelJsonCfgLoader gMapCfgWaveModelJsonCfgLoader;
    public static MapCfgWaveObjectModelJsonCfgLoader gMapCfgWaveObjectModelJsonCfgLoader;
    public static MarketSearchHistoryJsonCfgLoader gMarketSearchHistoryJsonCfgLoader;
    public static MessageModelJsonCfgLoader gMessageModelJsonCfgLoader;
    /// <summary>
    /// Eight consecutive fields, from gModelAnimClipModelJsonCfgLoader through
    /// gModelSoundRateModelJsonCfgLoader, hold loaders with a Model prefix, each of a different
    /// type. One loaded field says nothing about whether the others have been assigned.
    /// </summary>
    public static ModelAnimClipModelJsonCfgLoader gModelAnimClipModelJsonCfgLoader;
    public static ModelAnimEvtModelJsonCfgLoader gModelAnimEvtModelJsonCfgLoader;
    public static ModelAnimIdleRateModelJsonCfgLoader gModelAnimIdleRateModelJsonCfgLoader;
    public static ModelCfgModelJsonCfgLoader gModelCfgModelJsonCfgLoader;
    public static ModelFlyoutModelJsonCfgLoader gModelFlyoutModelJsonCfgLoader;
    public static ModelNodeModelJsonCfgLoader gModelNodeModelJsonCfgLoader;
    public static ModelSeatModelJsonCfgLoader gModelSeatModelJsonCfgLoader;
    public static ModelSoundRateModelJsonCfgLoader gModelSoundRateModelJsonCfgLoader;
    public static MotionBlurCmdJsonCfgLoader gMotionBlurCmdJsonCfgLoader;
    /// <summary>
    /// The four NPC command loaders here, NPCNPCCmd, NPCShopCmd, NPCTaskCmd and NPCWindowCmd, are
    /// JSON loader types. They are separate from NPCCmdModelCSVCfgLoader and
    /// NPCDialogModelCSVCfgLoader in the CSV block.
    /// </summary>
    public static NPCNPCCmdJsonCfgLoader gNPCNPCCmdJsonCfgLoader;
    public static NPCShopCmdJsonCfgLoader gNPCShopCmdJsonCfgLoader;
    public static NPCTaskCmdJsonCfgLoader gNPCTaskCmdJsonCfgLoader;
    public static NPCWindowCmdJsonCfgLoader gNPCWindowCmdJsonCfgLoader;
    public static SceneCameraGrayCmdJsonCfgLoader gSceneCameraGrayCmdJsonCfgLoader;
    /// <summary>
    /// Shake2CmdJsonCfgLoader and ShakeCmdJsonCfgLoader are two types in two fields. The digit is
    /// part of the type name, not an index into a set of same-typed fields.
    /// </summary>
    public static Shake2CmdJsonCfgLoader gShake2CmdJsonCfgLoader;
    public static ShakeCmdJsonCfgLoader gShakeCmdJsonCfgLoader;
    public static ShowItemCmdJsonCfgLoader gShowItemCmdJsonCfgLoader;
    public static SoundCmdJsonCfgLoader gSoundCmdJsonCfgLoader;
    public static TaskMiniModelJsonCfgLoader gTaskMiniModelJsonCfgLoader;
    public static TriggerCmdJsonCfgLoader gTriggerCmdJsonCfgLoader;
    public static VoiceJsonCfgLoader gVoiceJsonCfgLoader;
    /// <summary>
    /// Last JSON loader field. After it, the block of loaders whose types end in ParamCfgLoader
    /// begins.
    /// </summary>
    public static WaitConditionJsonCfgLoader gWaitConditionJsonCfgLoader;
    /// <summary>
    /// Starts the parameter loader block: 295 fields in one alphabetical run, each with a type
    /// ending in ParamCfgLoader. The run mixes names with Cmd, Cond, Trigger or none of these
    /// before the suffix, so names are sorted by their full text rather than grouped by that word.
    /// </summary>
    public static ActivityCheckCondParamCfgLoader gActivityCheckCondParamCfgLoader;
    public static ActivityOverTipsCondParamCfgLoader gActivityOverTipsCondParamCfgLoader;
    public static ActorAutoCmdParamCfgLoader gActorAutoCmdParamCfgLoader;
    public static AddConfirmWinTipsCmdParamCfgLoader gAddConfirmWinTipsCmdParamCfgLoader;
    public static AddFriendCmdParamCfgLoader gAddFriendCmdParamCfgLoader;
    public static AddTaskNotDestroyCmdParamCfgLoader gAddTaskNotDestroyCmdParamCfgLoader;
    public static AddTasksCircleCmdParamCfgLoader gAddTasksCircleCmdParamCfgLoader;
    public static AddTipsCmdParamCfgLoader gAddTipsCmdParamCfgLoader;
    public static ApplyLeagueCmdParamCfgLoader gApplyLeagueCmdParamCfgLoader;
    public static AskJoinTeamParamCfgLoader gAskJoinTeamParamCfgLoader;
    public static AuctionBeExceedTipsCondParamCfgLoader gAuctionBeExceedTipsCondParamCfgLoader;
    public static AutoFightCmdParamCfgLoader gAutoFightCmdParamCfgLoader;
    public static BackToSelfGangCmdParamCfgLoader gBackToSelfGangCmdParamCfgLoader;
    public static BuyBonusCmdParamCfgLoader gBuyBonusCmdParamCfgLoader;
    public static BuyItemCmdParamCfgLoader gBuyItemCmdParamCfgLoader;
    /// <summary>
    /// The camera loaders CameraDirectBlur, CameraFlash and CameraGray are distinct from
    /// gCloseCameraFlashCmdParamCfgLoader and gCancelGrayCmdParamCfgLoader later in this block.
    /// They are also distinct from gSceneCameraGrayCmdJsonCfgLoader in the JSON block.
    /// </summary>
    public static CameraDirectBlurCmdParamCfgLoader gCameraDirectBlurCmdParamCfgLoader;
    public static CameraFlashCmdParamCfgLoader gCameraFlashCmdParamCfgLoader;
    public static CameraGrayCmdParamCfgLoader gCameraGrayCmdParamCfgLoader;
    public static CampCloseCmdParamCfgLoader gCampCloseCmdParamCfgLoader;
    public static CampNameCmdParamCfgLoader gCampNameCmdParamCfgLoader;
    public static CampResPointCmdParamCfgLoader gCampResPointCmdParamCfgLoader;
    public static CancelAdventureCmdParamCfgLoader gCancelAdventureCmdParamCfgLoader;
    public static CancelGrayCmdParamCfgLoader gCancelGrayCmdParamCfgLoader;
    public static CancelGroupFollowCmdParamCfgLoader gCancelGroupFollowCmdParamCfgLoader;
    public static ChangeGearStateCmdParamCfgLoader gChangeGearStateCmdParamCfgLoader;
    public static ChangeSceneObjStateCmdParamCfgLoader gChangeSceneObjStateCmdParamCfgLoader;
    public static ChapterAutoCmdParamCfgLoader gChapterAutoCmdParamCfgLoader;
    public static CheckCampCmdParamCfgLoader gCheckCampCmdParamCfgLoader;
    public static CheckCanHelpGangCarryParamCfgLoader gCheckCanHelpGangCarryParamCfgLoader;
    public static CheckCareerCondParamCfgLoader gCheckCareerCondParamCfgLoader;
    public static CheckCloseTipsParamCfgLoader gCheckCloseTipsParamCfgLoader;
    public static CheckConditionCmdParamCfgLoader gCheckConditionCmdParamCfgLoader;
    public static CheckGangCmdParamCfgLoader gCheckGangCmdParamCfgLoader;
    public static CheckGroupTaskCmdParamCfgLoader gCheckGroupTaskCmdParamCfgLoader;
    public static CheckIsCanOpenDianShiParamCfgLoader gCheckIsCanOpenDianShiParamCfgLoader;
    public static CheckIsHaveFixedPointBossParamCfgLoader gCheckIsHaveFixedPointBossParamCfgLoader;
    public static CheckIsTeamLeaderParamCfgLoader gCheckIsTeamLeaderParamCfgLoader;
    public static CheckItemCanUseCmdParamCfgLoader gCheckItemCanUseCmdParamCfgLoader;
    public static CheckLevelCondParamCfgLoader gCheckLevelCondParamCfgLoader;
    public static CheckMapAndDistanceParamCfgLoader gCheckMapAndDistanceParamCfgLoader;
    public static CheckMapTransCmdParamCfgLoader gCheckMapTransCmdParamCfgLoader;
    public static CheckMountUnlockCmdParamCfgLoader gCheckMountUnlockCmdParamCfgLoader;
    public static CheckPlayerSkillUnlockCondParamCfgLoader gCheckPlayerSkillUnlockCondParamCfgLoader;
    public static CheckSystemParamCfgLoader gCheckSystemParamCfgLoader;
    public static CheckTaskCmdParamCfgLoader gCheckTaskCmdParamCfgLoader;
    public static CheckTeamCmdParamCfgLoader gCheckTeamCmdParamCfgLoader;
    /// <summary>
    /// Ten consecutive fields hold Click-prefixed loaders of different types.
    /// gClickUIParamCfgLoader has no Cmd in its name, unlike the ClickUIBy fields around it, so a
    /// search for ClickUI followed by Cmd will miss it.
    /// </summary>
    public static ClickApperanceCmdParamCfgLoader gClickApperanceCmdParamCfgLoader;
    public static ClickHintByChildCmdParamCfgLoader gClickHintByChildCmdParamCfgLoader;
    public static ClickMountCmdParamCfgLoader gClickMountCmdParamCfgLoader;
    public static ClickUIParamCfgLoader gClickUIParamCfgLoader;
    public static ClickUIByHintIdCmdParamCfgLoader gClickUIByHintIdCmdParamCfgLoader;
    public static ClickUIByIdAndUidCmdParamCfgLoader gClickUIByIdAndUidCmdParamCfgLoader;
    public static ClickUIByIdCmdParamCfgLoader gClickUIByIdCmdParamCfgLoader;
    public static ClickUIByIdStaticCmdParamCfgLoader gClickUIByIdStaticCmdParamCfgLoader;
    public static ClickUIByIndexCmdParamCfgLoader gClickUIByIndexCmdParamCfgLoader;
    public static ClickUIByParentCmdParamCfgLoader gClickUIByParentCmdParamCfgLoader;
    public static CloseCameraFlashCmdParamCfgLoader gCloseCameraFlashCmdParamCfgLoader;
    public static CloseDialogCmdParamCfgLoader gCloseDialogCmdParamCfgLoader;
    public static CloseGateCmdParamCfgLoader gCloseGateCmdParamCfgLoader;
    public static CloseInputCmdParamCfgLoader gCloseInputCmdParamCfgLoader;
    public static CloseLevelGuideCmdParamCfgLoader gCloseLevelGuideCmdParamCfgLoader;
    public static ClosePointCmdParamCfgLoader gClosePointCmdParamCfgLoader;
    public static CloseStrategyTriggerParamCfgLoader gCloseStrategyTriggerParamCfgLoader;
    public static CloseTimerCmdParamCfgLoader gCloseTimerCmdParamCfgLoader;
    public static CloseUseItemViewCmdParamCfgLoader gCloseUseItemViewCmdParamCfgLoader;
    public static CloseWinCmdParamCfgLoader gCloseWinCmdParamCfgLoader;
    public static CreateGroupDirectlyCmdParamCfgLoader gCreateGroupDirectlyCmdParamCfgLoader;
    public static DataAutoCmdParamCfgLoader gDataAutoCmdParamCfgLoader;
    public static DealGangInviteCmdParamCfgLoader gDealGangInviteCmdParamCfgLoader;
    public static DialogAutoCmdParamCfgLoader gDialogAutoCmdParamCfgLoader;
    public static DisableGearCmdParamCfgLoader gDisableGearCmdParamCfgLoader;
    /// <summary>
    /// gDisableTriggerCmdParamCfgLoader and gDisableTriggerViewCmdParamCfgLoader are distinct
    /// types. The same holds for the enable side, where EnableTriggerSevCmdParamCfgLoader and
    /// EnableTriggerViewCmdParamCfgLoader are separate as well.
    /// </summary>
    public static DisableTriggerCmdParamCfgLoader gDisableTriggerCmdParamCfgLoader;
    public static DisableTriggerViewCmdParamCfgLoader gDisableTriggerViewCmdParamCfgLoader;
    public static DisappearGearCmdParamCfgLoader gDisappearGearCmdParamCfgLoader;
    public static DisappearGearTeamCmdParamCfgLoader gDisappearGearTeamCmdParamCfgLoader;
    public static DownLoadTextureCmdParamCfgLoader gDownLoadTextureCmdParamCfgLoader;
    /// <summary>
    /// The type and field are spelled EableTriggerCmdParamCfgLoader, as they stand. Because of that
    /// spelling the field sorts before gEnableGearCmdParamCfgLoader, and a search for Enable does
    /// not list it.
    /// </summary>
    public static EableTriggerCmdParamCfgLoader gEableTriggerCmdParamCfgLoader;
    public static EnableGearCmdParamCfgLoader gEnableGearCmdParamCfgLoader;
    public static EnableTriggerSevCmdParamCfgLoader gEnableTriggerSevCmdParamCfgLoader;
    public static EnableTriggerViewCmdParamCfgLoader gEnableTriggerViewCmdParamCfgLoader;
    public static EnableWaveSevCmdParamCfgLoader gEnableWaveSevCmdParamCfgLoader;
    public static EndSocialExtraGroupCmdParamCfgLoader gEndSocialExtraGroupCmdParamCfgLoader;
    public static EndSocialExtraSingleCmdParamCfgLoader gEndSocialExtraSingleCmdParamCfgLoader;
    public static EnterGangMapByUidCmdParamCfgLoader gEnterGangMapByUidCmdParamCfgLoader;
    public static EnterMapByCfgIdCmdParamCfgLoader gEnterMapByCfgIdCmdParamCfgLoader;
    public static ExecuteTaskByTaskTypeCmdParamCfgLoader gExecuteTaskByTaskTypeCmdParamCfgLoader;
    public static ExitTeamTipsCondParamCfgLoader gExitTeamTipsCondParamCfgLoader;
    public static FindUIInContainerCmdParamCfgLoader gFindUIInContainerCmdParamCfgLoader;
    public static FindUIInUIViewCmdParamCfgLoader gFindUIInUIViewCmdParamCfgLoader;
    public static FinishApperenticeshipCmdParamCfgLoader gFinishApperenticeshipCmdParamCfgLoader;
    public static FirstBattleHintCmdParamCfgLoader gFirstBattleHintCmdParamCfgLoader;
    public static FirstBattlePointCmdParamCfgLoader gFirstBattlePointCmdParamCfgLoader;
    public static FirstBattleSetSkillCmdParamCfgLoader gFirstBattleSetSkillCmdParamCfgLoader;
    public static ForbiddenAdjustPosCmdParamCfgLoader gForbiddenAdjustPosCmdParamCfgLoader;
    public static ForceLeaveMapCmdParamCfgLoader gForceLeaveMapCmdParamCfgLoader;
    public static ForceQuitGroupCmdParamCfgLoader gForceQuitGroupCmdParamCfgLoader;
    public static FuncOpenByIdxCmdParamCfgLoader gFuncOpenByIdxCmdParamCfgLoader;
    public static FuncOpenCmdParamCfgLoader gFuncOpenCmdParamCfgLoader;
    public static GangCallTransCmdParamCfgLoader gGangCallTransCmdParamCfgLoader;
    public static GetGangCallActivityParamCmdParamCfgLoader gGetGangCallActivityParamCmdParamCfgLoader;
    public static GetGangCallBySideParamCmdParamCfgLoader gGetGangCallBySideParamCmdParamCfgLoader;
    public static GetInviterInfoParamCmdParamCfgLoader gGetInviterInfoParamCmdParamCfgLoader;
    public static GetItemParamCmdParamCfgLoader gGetItemParamCmdParamCfgLoader;
    public static GetTipsAdventureCmdParamCfgLoader gGetTipsAdventureCmdParamCfgLoader;
    public static GlobalCheckLevelCmdParamCfgLoader gGlobalCheckLevelCmdParamCfgLoader;
    public static GotoAdventureCmdParamCfgLoader gGotoAdventureCmdParamCfgLoader;
    public static GotoCmdByConditionParamCfgLoader gGotoCmdByConditionParamCfgLoader;
    public static GotoMapByLevelIntervalCmdParamCfgLoader gGotoMapByLevelIntervalCmdParamCfgLoader;
    public static GroupSexCheckCondParamCfgLoader gGroupSexCheckCondParamCfgLoader;
    public static GroupSocialCheckCondParamCfgLoader gGroupSocialCheckCondParamCfgLoader;
    public static GuideCloseUICmdParamCfgLoader gGuideCloseUICmdParamCfgLoader;
    public static GuideSceneTriggerCmdParamCfgLoader gGuideSceneTriggerCmdParamCfgLoader;
    public static GuideWaitCmdParamCfgLoader gGuideWaitCmdParamCfgLoader;
    /// <summary>
    /// HintWinByIdCmdParamCfgLoader, HintWinByIdxCmdParamCfgLoader and HintWinCmdParamCfgLoader are
    /// three separate types in three fields. The same pattern appears later for the PointWin
    /// loaders.
    /// </summary>
    public static HintWinByIdCmdParamCfgLoader gHintWinByIdCmdParamCfgLoader;
    public static HintWinByIdxCmdParamCfgLoader gHintWinByIdxCmdParamCfgLoader;
    public static HintWinCmdParamCfgLoader gHintWinCmdParamCfgLoader;
    public static IsAutoAgreeGroupCondParamCfgLoader gIsAutoAgreeGroupCondParamCfgLoader;
    public static IsOpenNewsChanelParamCfgLoader gIsOpenNewsChanelParamCfgLoader;
    public static IsStrengthenApiVilidCondParamCfgLoader gIsStrengthenApiVilidCondParamCfgLoader;
    public static ItemAppraisalCmdParamCfgLoader gItemAppraisalCmdParamCfgLoader;
    public static ItemBindCmdParamCfgLoader gItemBindCmdParamCfgLoader;
    public static ItemComposeCmdParamCfgLoader gItemComposeCmdParamCfgLoader;
    public static ItemCunRuCmdParamCfgLoader gItemCunRuCmdParamCfgLoader;
    public static ItemDecomposeCmdParamCfgLoader gItemDecomposeCmdParamCfgLoader;
    public static ItemDestroyCmdParamCfgLoader gItemDestroyCmdParamCfgLoader;
    public static ItemGetCmdParamCfgLoader gItemGetCmdParamCfgLoader;
    public static ItemPutOnCmdParamCfgLoader gItemPutOnCmdParamCfgLoader;
    public static ItemQuChuCmdParamCfgLoader gItemQuChuCmdParamCfgLoader;
    public static ItemRepairCmdParamCfgLoader gItemRepairCmdParamCfgLoader;
    public static ItemSellCmdParamCfgLoader gItemSellCmdParamCfgLoader;
    public static ItemUnLoadCmdParamCfgLoader gItemUnLoadCmdParamCfgLoader;
    public static ItemUseCmdParamCfgLoader gItemUseCmdParamCfgLoader;
    public static JoinGangTipsCondParamCfgLoader gJoinGangTipsCondParamCfgLoader;
    public static JoinQuestionParamCfgLoader gJoinQuestionParamCfgLoader;
    public static JoinTeamTipsCondParamCfgLoader gJoinTeamTipsCondParamCfgLoader;
    public static KickGangCmdParamCfgLoader gKickGangCmdParamCfgLoader;
    public static KillAllMonsterParamCfgLoader gKillAllMonsterParamCfgLoader;
    public static LocalTransferAutoCmdParamCfgLoader gLocalTransferAutoCmdParamCfgLoader;
    public static MakeApprenticeParamCfgLoader gMakeApprenticeParamCfgLoader;
    public static MatchOBCmdParamCfgLoader gMatchOBCmdParamCfgLoader;
    public static MoveAutoCmdParamCfgLoader gMoveAutoCmdParamCfgLoader;
    public static MoveMainCameraCmdParamCfgLoader gMoveMainCameraCmdParamCfgLoader;
    public static NPCDialogExtraCmdTriggerParamCfgLoader gNPCDialogExtraCmdTriggerParamCfgLoader;
    public static Open3V3LevelChangeCmdParamCfgLoader gOpen3V3LevelChangeCmdParamCfgLoader;
    public static OpenAddFriendTipsWinCmdParamCfgLoader gOpenAddFriendTipsWinCmdParamCfgLoader;
    public static OpenAdventureWndParamCfgLoader gOpenAdventureWndParamCfgLoader;
    public static OpenAppearanceCmdParamCfgLoader gOpenAppearanceCmdParamCfgLoader;
    public static OpenCheckMessageWinCmdParamCfgLoader gOpenCheckMessageWinCmdParamCfgLoader;
    public static OpenComGetDropWinCmdParamCfgLoader gOpenComGetDropWinCmdParamCfgLoader;
    public static OpenCommonConsumeWinCmdParamCfgLoader gOpenCommonConsumeWinCmdParamCfgLoader;
    public static OpenConfirmWinCmdParamCfgLoader gOpenConfirmWinCmdParamCfgLoader;
    public static OpenCustomStoryWinCmdParamCfgLoader gOpenCustomStoryWinCmdParamCfgLoader;
    public static OpenGangAuctionWinTipsCondParamCfgLoader gOpenGangAuctionWinTipsCondParamCfgLoader;
    public static OpenGangCmdParamCfgLoader gOpenGangCmdParamCfgLoader;
    public static OpenGateCmdParamCfgLoader gOpenGateCmdParamCfgLoader;
    public static OpenItemTipsParamCfgLoader gOpenItemTipsParamCfgLoader;
    public static OpenItemTipsByItemIdCmdParamCfgLoader gOpenItemTipsByItemIdCmdParamCfgLoader;
    public static OpenLastKillerViewCmdParamCfgLoader gOpenLastKillerViewCmdParamCfgLoader;
    public static OpenLevelGuideCmdParamCfgLoader gOpenLevelGuideCmdParamCfgLoader;
    public static OpenLiteInfoWinCmdParamCfgLoader gOpenLiteInfoWinCmdParamCfgLoader;
    public static OpenMainWinCmdParamCfgLoader gOpenMainWinCmdParamCfgLoader;
    /// <summary>
    /// Four fields start with OpenMessageWin, and the next one,
    /// gOpenOneBtnMessageWinCmdParamCfgLoader, sorts after them. All five are distinct types, and
    /// the field spelled OpenMessageWinSpecailCmdParamCfgLoader must be referenced with that exact
    /// spelling.
    /// </summary>
    public static OpenMessageWinCmdParamCfgLoader gOpenMessageWinCmdParamCfgLoader;
    public static OpenMessageWinSetButCmdParamCfgLoader gOpenMessageWinSetButCmdParamCfgLoader;
    public static OpenMessageWinSpecailCmdParamCfgLoader gOpenMessageWinSpecailCmdParamCfgLoader;
    public static OpenMessageWinWithDynamicParamCmdParamCfgLoader gOpenMessageWinWithDynamicParamCmdParamCfgLoader;
    public static OpenOneBtnMessageWinCmdParamCfgLoader gOpenOneBtnMessageWinCmdParamCfgLoader;
    public static OpenRedWinCmdParamCfgLoader gOpenRedWinCmdParamCfgLoader;
    public static OpenSceneChangeCmdParamCfgLoader gOpenSceneChangeCmdParamCfgLoader;
    public static OpenSelectGiftBagCmdParamCfgLoader gOpenSelectGiftBagCmdParamCfgLoader;
    public static OpenShortTargetWinParamCfgLoader gOpenShortTargetWinParamCfgLoader;
    public static OpenStrategyTriggerParamCfgLoader gOpenStrategyTriggerParamCfgLoader;
    public static OpenTeamWinTipsCondParamCfgLoader gOpenTeamWinTipsCondParamCfgLoader;
    public static OpenTradeWinCmdParamCfgLoader gOpenTradeWinCmdParamCfgLoader;
    public static OpenViewPlayerParamCfgLoader gOpenViewPlayerParamCfgLoader;
    public static OpenWinCmdParamCfgLoader gOpenWinCmdParamCfgLoader;
    public static OpenWinNoCondParamCfgLoader gOpenWinNoCondParamCfgLoader;
    public static PartyOpenCheckCondParamCfgLoader gPartyOpenCheckCondParamCfgLoader;
    public static PassiveShiftResultCmdParamCfgLoader gPassiveShiftResultCmdParamCfgLoader;
    public static PauseMapLoadCmdParamCfgLoader gPauseMapLoadCmdParamCfgLoader;
    public static PauseMoveCmdParamCfgLoader gPauseMoveCmdParamCfgLoader;
    public static PlayFullEffectCmdParamCfgLoader gPlayFullEffectCmdParamCfgLoader;
    public static PlayGuideVoiceParamCfgLoader gPlayGuideVoiceParamCfgLoader;
    /// <summary>
    /// Six consecutive fields, gPoint2WinCmdParamCfgLoader through gPointWinCmdParamCfgLoader, hold
    /// Point-prefixed loaders of different types. Point2WinCmdParamCfgLoader is its own type, not a
    /// second field of PointWinCmdParamCfgLoader.
    /// </summary>
    public static Point2WinCmdParamCfgLoader gPoint2WinCmdParamCfgLoader;
    public static PointEquipCmdParamCfgLoader gPointEquipCmdParamCfgLoader;
    public static PointStaticUICmdParamCfgLoader gPointStaticUICmdParamCfgLoader;
    public static PointWinByIdCmdParamCfgLoader gPointWinByIdCmdParamCfgLoader;
    public static PointWinByIdxCmdParamCfgLoader gPointWinByIdxCmdParamCfgLoader;
    public static PointWinCmdParamCfgLoader gPointWinCmdParamCfgLoader;
    public static PolishRandomEntryQualityCheckCondParamCfgLoader gPolishRandomEntryQualityCheckCondParamCfgLoader;
    public static PolishRandomEntryScoreCheckCondParamCfgLoader gPolishRandomEntryScoreCheckCondParamCfgLoader;
    /// <summary>
    /// gPositionTriggerCmdParamCfgLoader is spelled with a double g. It is a different type from
    /// PositionTrigerModelCSVCfgLoader in the CSV block, though the names are close.
    /// </summary>
    public static PositionTriggerCmdParamCfgLoader gPositionTriggerCmdParamCfgLoader;
    public static PressUICmdParamCfgLoader gPressUICmdParamCfgLoader;
    /// <summary>
    /// Eight consecutive Quest-prefixed loader fields follow, each of its own type. Among them,
    /// QuestEnterMap3CmdParamCfgLoader keeps its digit as part of the type name.
    /// </summary>
    public static QuestAddTaskCmdParamCfgLoader gQuestAddTaskCmdParamCfgLoader;
    public static QuestDelPKValueCmdParamCfgLoader gQuestDelPKValueCmdParamCfgLoader;
    public static QuestDelTaskCmdParamCfgLoader gQuestDelTaskCmdParamCfgLoader;
    public static QuestEnterMap3CmdParamCfgLoader gQuestEnterMap3CmdParamCfgLoader;
    public static QuestGroupFollowCmdParamCfgLoader gQuestGroupFollowCmdParamCfgLoader;
    public static QuestGSCommonCmdParamCfgLoader gQuestGSCommonCmdParamCfgLoader;
    public static QuestTeamEnterMapCmdParamCfgLoader gQuestTeamEnterMapCmdParamCfgLoader;
    public static QuestZoneCommonCmdParamCfgLoader gQuestZoneCommonCmdParamCfgLoader;
    public static RecastRandomScoreCheckCondParamCfgLoader gRecastRandomScoreCheckCondParamCfgLoader;
    public static RecastRandomSoulEquipCheckCondParamCfgLoader gRecastRandomSoulEquipCheckCondParamCfgLoader;
    public static RecastRandomSoulNumberCheckCondParamCfgLoader gRecastRandomSoulNumberCheckCondParamCfgLoader;
    public static RecoverGiftCmdParamCfgLoader gRecoverGiftCmdParamCfgLoader;
    public static RemovePlayerMessageParamCfgLoader gRemovePlayerMessageParamCfgLoader;
    public static RemoveTaskNotDestroyCmdParamCfgLoader gRemoveTaskNotDestroyCmdParamCfgLoader;
    public static RemoveTasksCircleCmdParamCfgLoader gRemoveTasksCircleCmdParamCfgLoader;
    public static RemoveTipsCmdParamCfgLoader gRemoveTipsCmdParamCfgLoader;
    public static RequestAICmdParamCfgLoader gRequestAICmdParamCfgLoader;
    public static RequestMapOverCmdParamCfgLoader gRequestMapOverCmdParamCfgLoader;
    public static RequestTriggerCmdParamCfgLoader gRequestTriggerCmdParamCfgLoader;
    public static RequestWaveCmdParamCfgLoader gRequestWaveCmdParamCfgLoader;
    public static ResumeMapLoadCmdParamCfgLoader gResumeMapLoadCmdParamCfgLoader;
    public static SelectAchievementByCfgIdCmdParamCfgLoader gSelectAchievementByCfgIdCmdParamCfgLoader;
    public static SelectItemByCfgIdCmdParamCfgLoader gSelectItemByCfgIdCmdParamCfgLoader;
    public static SelectRoleCmdParamCfgLoader gSelectRoleCmdParamCfgLoader;
    public static SelectStateByLevelTypeCmdParamCfgLoader gSelectStateByLevelTypeCmdParamCfgLoader;
    public static SelectTitleByCfgIdCmdParamCfgLoader gSelectTitleByCfgIdCmdParamCfgLoader;
    public static SelfSocialCheckCondParamCfgLoader gSelfSocialCheckCondParamCfgLoader;
    public static SendMarriageCardCmdParamCfgLoader gSendMarriageCardCmdParamCfgLoader;
    public static SendNpcDlgCmdParamCfgLoader gSendNpcDlgCmdParamCfgLoader;
    public static SetGroupTargetCmdParamCfgLoader gSetGroupTargetCmdParamCfgLoader;
    public static SetInputValueCmdParamCfgLoader gSetInputValueCmdParamCfgLoader;
    public static SetMapFinishCmdParamCfgLoader gSetMapFinishCmdParamCfgLoader;
    public static SetNetActiveCmdParamCfgLoader gSetNetActiveCmdParamCfgLoader;
    public static SetTeamAutoMatchCmdParamCfgLoader gSetTeamAutoMatchCmdParamCfgLoader;
    public static SetTeamFollowDisCmdParamCfgLoader gSetTeamFollowDisCmdParamCfgLoader;
    public static SetTimerScaleCmdParamCfgLoader gSetTimerScaleCmdParamCfgLoader;
    public static SetToggleValueParamCfgLoader gSetToggleValueParamCfgLoader;
    public static ShowActivityEnterWinParamCfgLoader gShowActivityEnterWinParamCfgLoader;
    public static ShowArtTextPopHintCmdParamCfgLoader gShowArtTextPopHintCmdParamCfgLoader;
    public static ShowBubbleCmdParamCfgLoader gShowBubbleCmdParamCfgLoader;
    public static ShowGearCmdParamCfgLoader gShowGearCmdParamCfgLoader;
    public static ShowGearTeamCmdParamCfgLoader gShowGearTeamCmdParamCfgLoader;
    public static ShowPopHintCmdParamCfgLoader gShowPopHintCmdParamCfgLoader;
    public static ShowSelfBubbleCmdParamCfgLoader gShowSelfBubbleCmdParamCfgLoader;
    public static ShowTaskTipsCmdParamCfgLoader gShowTaskTipsCmdParamCfgLoader;
    public static ShowTextPopHintCmdParamCfgLoader gShowTextPopHintCmdParamCfgLoader;
    public static ShowUIAndCameraCmdParamCfgLoader gShowUIAndCameraCmdParamCfgLoader;
    public static SpecialPointCmdParamCfgLoader gSpecialPointCmdParamCfgLoader;
    public static StartSocialExtraCmdParamCfgLoader gStartSocialExtraCmdParamCfgLoader;
    public static StartTimerCmdParamCfgLoader gStartTimerCmdParamCfgLoader;
    public static StartWeddingCmdParamCfgLoader gStartWeddingCmdParamCfgLoader;
    public static StoryAutoCmdParamCfgLoader gStoryAutoCmdParamCfgLoader;
    public static SwitchPanelCmdParamCfgLoader gSwitchPanelCmdParamCfgLoader;
    public static SystemCheckCondParamCfgLoader gSystemCheckCondParamCfgLoader;
    public static TargetRoleCommCmdParamCfgLoader gTargetRoleCommCmdParamCfgLoader;
    /// <summary>
    /// Sixteen consecutive Task-prefixed loader fields run from gTaskAcceptCmdParamCfgLoader to
    /// gTaskWaitSubmitableCmdParamCfgLoader. They mix Cmd and Trigger names, for example
    /// TaskHPTriggerParamCfgLoader beside TaskGiveupCmdParamCfgLoader, so the word before
    /// ParamCfgLoader cannot be used to find them as a group.
    /// </summary>
    public static TaskAcceptCmdParamCfgLoader gTaskAcceptCmdParamCfgLoader;
    public static TaskExtraCmdTriggerParamCfgLoader gTaskExtraCmdTriggerParamCfgLoader;
    public static TaskGiveupCmdParamCfgLoader gTaskGiveupCmdParamCfgLoader;
    public static TaskHPTriggerParamCfgLoader gTaskHPTriggerParamCfgLoader;
    public static TaskItemClickTriggerParamCfgLoader gTaskItemClickTriggerParamCfgLoader;
    public static TaskNpcCmdTriggerParamCfgLoader gTaskNpcCmdTriggerParamCfgLoader;
    public static TaskRecordStepCmdParamCfgLoader gTaskRecordStepCmdParamCfgLoader;
    public static TaskSceneBoxTriggerParamCfgLoader gTaskSceneBoxTriggerParamCfgLoader;
    public static TaskScenePrefabTriggerParamCfgLoader gTaskScenePrefabTriggerParamCfgLoader;
    public static TaskSceneSphereTriggerParamCfgLoader gTaskSceneSphereTriggerParamCfgLoader;
    public static TaskStoryCmdParamCfgLoader gTaskStoryCmdParamCfgLoader;
    public static TaskSubmitCmdParamCfgLoader gTaskSubmitCmdParamCfgLoader;
    public static TaskSubmitNpcDialogCmdParamCfgLoader gTaskSubmitNpcDialogCmdParamCfgLoader;
    public static TaskWaitAcceptableCmdParamCfgLoader gTaskWaitAcceptableCmdParamCfgLoader;
    public static TaskWaitStateChangedCmdParamCfgLoader gTaskWaitStateChangedCmdParamCfgLoader;
    public static TaskWaitSubmitableCmdParamCfgLoader gTaskWaitSubmitableCmdParamCfgLoader;
    public static TeamFullTipsCondParamCfgLoader gTeamFullTipsCondParamCfgLoader;
    public static TeamLeaderCheckCondParamCfgLoader gTeamLeaderCheckCondParamCfgLoader;
    public static TeamMemberCountCheckCondParamCfgLoader gTeamMemberCountCheckCondParamCfgLoader;
    public static TerminateApprenticParamCfgLoader gTerminateApprenticParamCfgLoader;
    public static TimeOutTipsCondParamCfgLoader gTimeOutTipsCondParamCfgLoader;
    public static TipsConditionBaseParamCfgLoader gTipsConditionBaseParamCfgLoader;
    public static TransferAutoCmdParamCfgLoader gTransferAutoCmdParamCfgLoader;
    public static TransferLeaderTipsCondParamCfgLoader gTransferLeaderTipsCondParamCfgLoader;
    public static UpdateBossKillInfoCmdParamCfgLoader gUpdateBossKillInfoCmdParamCfgLoader;
    public static UpdateFixedBossTipsCmdParamCfgLoader gUpdateFixedBossTipsCmdParamCfgLoader;
    public static UpdateSkillCmdParamCfgLoader gUpdateSkillCmdParamCfgLoader;
    public static UpdateTaskStrArgsCmdParamCfgLoader gUpdateTaskStrArgsCmdParamCfgLoader;
    /// <summary>
    /// Ten consecutive Use-prefixed loader fields follow, through
    /// gUseSkillToPosAutoCmdParamCfgLoader. The UseItem variants ByCfgId, ByType and CheckConsume
    /// are each a separate type from UseItemCmdParamCfgLoader.
    /// </summary>
    public static UseBatchItemCmdParamCfgLoader gUseBatchItemCmdParamCfgLoader;
    public static UseCommItemCmdParamCfgLoader gUseCommItemCmdParamCfgLoader;
    public static UseGearCmdParamCfgLoader gUseGearCmdParamCfgLoader;
    public static UseItemByCfgIdCmdParamCfgLoader gUseItemByCfgIdCmdParamCfgLoader;
    public static UseItemByTypeCmdParamCfgLoader gUseItemByTypeCmdParamCfgLoader;
    public static UseItemCheckConsumeCmdParamCfgLoader gUseItemCheckConsumeCmdParamCfgLoader;
    public static UseItemCmdParamCfgLoader gUseItemCmdParamCfgLoader;
    public static UseSkillAutoCmdParamCfgLoader gUseSkillAutoCmdParamCfgLoader;
    public static UseSkillDirCmdParamCfgLoader gUseSkillDirCmdParamCfgLoader;
    public static UseSkillToPosAutoCmdParamCfgLoader gUseSkillToPosAutoCmdParamCfgLoader;
    /// <summary>
    /// Seven consecutive Wait-prefixed loader fields follow. WaitLoadMapOKCmdParamCfgLoader and
    /// WaitMapLoadedCmdParamCfgLoader are distinct types despite similar names, and assigning one
    /// leaves the other null.
    /// </summary>
    public static WaitEnterMapCmdParamCfgLoader gWaitEnterMapCmdParamCfgLoader;
    public static WaitLeaveMapCmdParamCfgLoader gWaitLeaveMapCmdParamCfgLoader;
    public static WaitLoadingCmdParamCfgLoader gWaitLoadingCmdParamCfgLoader;
    public static WaitLoadMapOKCmdParamCfgLoader gWaitLoadMapOKCmdParamCfgLoader;
    public static WaitMapLoadedCmdParamCfgLoader gWaitMapLoadedCmdParamCfgLoader;
    public static WaitSkillCanUseCmdParamCfgLoader gWaitSkillCanUseCmdParamCfgLoader;
    public static WaitTimeCmdParamCfgLoader gWaitTimeCmdParamCfgLoader;
    public static WarningSevCmdParamCfgLoader gWarningSevCmdParamCfgLoader;
    public static WidgetEnablePointByIdxCmdParamCfgLoader gWidgetEnablePointByIdxCmdParamCfgLoader;
    /// <summary>
    /// Last field of the class. Across the three blocks, 653 static fields are declared, every one
    /// null until some code assigns it and shared by all code that names it through CfgService.
    /// </summary>
    public static WidgetEnablePointCmdParamCfgLoader gWidgetEnablePointCmdParamCfgLoader;
}
