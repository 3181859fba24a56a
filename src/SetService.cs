/*
 * Keeps one public static slot per set type, so any code can reach a set as SetService.gName
 * without holding an instance. New sets are made as Unity components under one shared parent.
 * AddSet<T> holds the only logic: it creates a child GameObject under gSetParent with the given
 * name, attaches a new T and returns that component so the caller can store it in the matching
 * slot. Because AddSet reads gSetParent, that transform has to be assigned before the first AddSet
 * call. Every field starts as null, so reading a slot before it is assigned yields null rather
 * than a set.
 */
using UnityEngine;

public partial class SetService : Singleton<SetService> {
    /// <summary>
    /// Each field below is named g followed by its exact type name, one field per type, so finding
    /// the slot for a type is a matter of prefixing g to the type name. Being static, each slot
    /// holds a single value for the whole program no matter how many SetService objects exist. An
    /// assignment replaces the previous reference for every reader at once. None has an
    /// initializer, so each stays null until code assigns it, and callers that may run early should
    /// check for null before use.
    /// </summary>
    public static AchievementTypeModelSet gAchievementTypeModelSet;
    public static ActivityDiarySet gActivityDiarySet;
    public static ActivityEnterModelSet gActivityEnterModelSet;
    public static ActorCareerDefSet gActorCareerDefSet;
    public static ArtTxtDefSet gArtTxtDefSet;
    public static AttrEntryModelSet gAttrEntryModelSet;
    public static AutoCheckCondModelSet gAutoCheckCondModelSet;
    public static BonusModelSet gBonusModelSet;
    public static CareerDefSet gCareerDefSet;
    public static CarryActivityAwardsModelSet gCarryActivityAwardsModelSet;
    public static CarryActivityGoodsModelSet gCarryActivityGoodsModelSet;
    /// <summary>
    /// gChapterModelSet and gChapterNewModelSet are fields of distinct types, like the FirstName
    /// and FirstNameFemale pair and the CutScene and CutScene2 pair further down. Nothing here
    /// links them, so filling one slot leaves its partner null.
    /// </summary>
    public static ChapterModelSet gChapterModelSet;
    public static ChapterNewModelSet gChapterNewModelSet;
    public static ChatChannelModelSet gChatChannelModelSet;
    public static ChatPicDefSet gChatPicDefSet;
    public static ChatSonsumeTypeSet gChatSonsumeTypeSet;
    public static ChatTabItemModelSet gChatTabItemModelSet;
    public static ChatVoiceMenuModelSet gChatVoiceMenuModelSet;
    public static ChengWeiModelSet gChengWeiModelSet;
    public static CnNumberDefSet gCnNumberDefSet;
    public static ColorDefSet gColorDefSet;
    public static ColorReplaceModelSet gColorReplaceModelSet;
    public static CommonAddItem2ModelSet gCommonAddItem2ModelSet;
    public static CommonConsumeItemModelSet gCommonConsumeItemModelSet;
    public static CompositeModelSet gCompositeModelSet;
    public static CutScene2ModelSet gCutScene2ModelSet;
    public static CutSceneModelSet gCutSceneModelSet;
    public static DamageTypeModelSet gDamageTypeModelSet;
    public static DialogItemModelSet gDialogItemModelSet;
    public static EmotionDefSet gEmotionDefSet;
    public static EquipPolishCostItemModelSet gEquipPolishCostItemModelSet;
    public static EquipQualityModelSet gEquipQualityModelSet;
    public static EquipSoulModelSet gEquipSoulModelSet;
    public static ErrMsgDefSet gErrMsgDefSet;
    public static ExchangeItemModelSet gExchangeItemModelSet;
    public static FashionLevelModelSet gFashionLevelModelSet;
    public static FirstNameDefSet gFirstNameDefSet;
    public static FirstNameFemaleDefSet gFirstNameFemaleDefSet;
    public static FlowersModelSet gFlowersModelSet;
    public static FriendTypeModelSet gFriendTypeModelSet;
    public static GameGroupTargetCfgModelSet gGameGroupTargetCfgModelSet;
    public static GameGroupTargetTypeCfgModelSet gGameGroupTargetTypeCfgModelSet;
    public static GangBattleGroupModelSet gGangBattleGroupModelSet;
    public static GangCallModelSet gGangCallModelSet;
    public static GangCarryAwardsModelSet gGangCarryAwardsModelSet;
    public static GangCarryExtraAwardsModelSet gGangCarryExtraAwardsModelSet;
    public static GangDonateModelSet gGangDonateModelSet;
    public static GetItemModelSet gGetItemModelSet;
    public static GMCmdModelSet gGMCmdModelSet;
    public static GoblinAdventureTypeDefSet gGoblinAdventureTypeDefSet;
    public static GoblinBoxUnlockModelSet gGoblinBoxUnlockModelSet;
    public static GoblinCharacterModelSet gGoblinCharacterModelSet;
    public static GoblinEventModelSet gGoblinEventModelSet;
    public static GoblinFortuneTypeDefSet gGoblinFortuneTypeDefSet;
    public static GoblinLevelModelSet gGoblinLevelModelSet;
    public static GoblinRankModelSet gGoblinRankModelSet;
    public static GotoConditionModelSet gGotoConditionModelSet;
    public static GotoModelSet gGotoModelSet;
    public static GSCmdModelSet gGSCmdModelSet;
    public static InputMenuModelSet gInputMenuModelSet;
    public static ItemCfgModelSet gItemCfgModelSet;
    public static LanguageModelSet gLanguageModelSet;
    public static LastNameDefSet gLastNameDefSet;
    public static LightEffectLevelModelSet gLightEffectLevelModelSet;
    public static MagicalModelSet gMagicalModelSet;
    public static MapModelBaseSet gMapModelBaseSet;
    public static MapTransferModelSet gMapTransferModelSet;
    public static MarketAuctionCfgModelSet gMarketAuctionCfgModelSet;
    public static MarketAuctionItemTypeCfgModelSet gMarketAuctionItemTypeCfgModelSet;
    public static MarketEquipTypeCfgModelSet gMarketEquipTypeCfgModelSet;
    public static MarketItemAuctionTypeCfgModelSet gMarketItemAuctionTypeCfgModelSet;
    public static MarketLvFilterCfgModelSet gMarketLvFilterCfgModelSet;
    public static MarketStallboothCfgModelSet gMarketStallboothCfgModelSet;
    public static MarketStallCfgModelSet gMarketStallCfgModelSet;
    public static MarketStallItemTypeCfgModelSet gMarketStallItemTypeCfgModelSet;
    public static MarriageRankModelSet gMarriageRankModelSet;
    public static MasterTaskRewardModelSet gMasterTaskRewardModelSet;
    public static MaterialModelSet gMaterialModelSet;
    public static MissionClassifyDefSet gMissionClassifyDefSet;
    public static MountFateModelSet gMountFateModelSet;
    public static MountLevelModelSet gMountLevelModelSet;
    public static MountMountFateModelSet gMountMountFateModelSet;
    public static MountRankModelSet gMountRankModelSet;
    public static NameFlagDefSet gNameFlagDefSet;
    public static NPCCmdModelSet gNPCCmdModelSet;
    /// <summary>
    /// Type names end in ModelSet, DefSet, CfgSet or plain Set, and the suffix is part of the type.
    /// A value stored in a slot must be of exactly that declared type or a type derived from it, or
    /// the assignment will not compile.
    /// </summary>
    public static ObjectBuffCfgSet gObjectBuffCfgSet;
    public static PackageAutoDecomposeModelSet gPackageAutoDecomposeModelSet;
    public static PackageUnlockCellModelSet gPackageUnlockCellModelSet;
    public static PetAptitudeDefSet gPetAptitudeDefSet;
    public static PetFormationExclusiveModelSet gPetFormationExclusiveModelSet;
    public static PetFormationRankModelSet gPetFormationRankModelSet;
    public static PetMapModelSet gPetMapModelSet;
    public static PetTypeDefSet gPetTypeDefSet;
    public static PKModeModelSet gPKModeModelSet;
    public static PKValueModelSet gPKValueModelSet;
    public static PlayerActivepointModelSet gPlayerActivepointModelSet;
    public static PlayerActivityFilterModelSet gPlayerActivityFilterModelSet;
    public static PlayerAttrScoreModelSet gPlayerAttrScoreModelSet;
    public static PlayerDropCfgModelSet gPlayerDropCfgModelSet;
    public static PlayerEquipmentEntryModelSet gPlayerEquipmentEntryModelSet;
    public static PlayerEquipmentRankModelSet gPlayerEquipmentRankModelSet;
    public static PlayerEquipmentStrengthModelSet gPlayerEquipmentStrengthModelSet;
    public static PlayerEquipmentSuitModelSet gPlayerEquipmentSuitModelSet;
    public static PlayerExpCfgSet gPlayerExpCfgSet;
    public static PlayerGangActivityCfgModelSet gPlayerGangActivityCfgModelSet;
    public static PlayerGangBuildLevelCfgModelSet gPlayerGangBuildLevelCfgModelSet;
    public static PlayerGangBuildTypeCfgModelSet gPlayerGangBuildTypeCfgModelSet;
    public static PlayerGangEventCfgModelSet gPlayerGangEventCfgModelSet;
    public static PlayerGangRightCfgModelSet gPlayerGangRightCfgModelSet;
    public static PlayerGangRightGroupCfgModelSet gPlayerGangRightGroupCfgModelSet;
    public static PlayerGangSkillLevelModelSet gPlayerGangSkillLevelModelSet;
    public static PlayerGangSkillTypeCfgModelSet gPlayerGangSkillTypeCfgModelSet;
    public static PlayerGangTitleCfgModelSet gPlayerGangTitleCfgModelSet;
    public static PlayerGangWelfareTypeCfgModelSet gPlayerGangWelfareTypeCfgModelSet;
    public static PlayerHeadIconConditionModelSet gPlayerHeadIconConditionModelSet;
    public static PlayerHeadIconFilterModelSet gPlayerHeadIconFilterModelSet;
    public static PlayerHeadIconModelSet gPlayerHeadIconModelSet;
    public static PlayerMonsterCfgModelSet gPlayerMonsterCfgModelSet;
    public static PlayerPetExpCfgSet gPlayerPetExpCfgSet;
    public static PlayerPvpAwardModelSet gPlayerPvpAwardModelSet;
    public static PlayerStallCfgSet gPlayerStallCfgSet;
    public static PlayerTalismanAttrEntryModelSet gPlayerTalismanAttrEntryModelSet;
    public static PlayerTalismanSuitCfgSet gPlayerTalismanSuitCfgSet;
    public static PlayingMethodModelSet gPlayingMethodModelSet;
    public static PopupCmdModelSet gPopupCmdModelSet;
    public static PositionTrigerModelSet gPositionTrigerModelSet;
    public static PowerAwardModelSet gPowerAwardModelSet;
    public static PowerRatingModelSet gPowerRatingModelSet;
    public static PowerScoreModelSet gPowerScoreModelSet;
    public static PreloadModelSet gPreloadModelSet;
    public static PromoteItemCfgSet gPromoteItemCfgSet;
    public static Pvp3v3LevelModelSet gPvp3v3LevelModelSet;
    public static QualityDefSet gQualityDefSet;
    public static RankMenuModelSet gRankMenuModelSet;
    public static RecycleItemModelSet gRecycleItemModelSet;
    public static ReplaceItemModelSet gReplaceItemModelSet;
    public static SampleCopyModelSet gSampleCopyModelSet;
    public static SceneCondModelSet gSceneCondModelSet;
    public static ServStatusDefSet gServStatusDefSet;
    public static SevenAimModelSet gSevenAimModelSet;
    public static SevenAimTypeModelSet gSevenAimTypeModelSet;
    public static ShopClassifyDefSet gShopClassifyDefSet;
    public static SkillSelectorModelSet gSkillSelectorModelSet;
    public static SocialExtraModelSet gSocialExtraModelSet;
    public static SpecialShopBuyModelSet gSpecialShopBuyModelSet;
    public static SpecialShopVipModelSet gSpecialShopVipModelSet;
    public static SpriteModelSet gSpriteModelSet;
    public static StrengthenMenuModelSet gStrengthenMenuModelSet;
    public static StrengthenTypeModelSet gStrengthenTypeModelSet;
    public static SweepModelSet gSweepModelSet;
    public static TowerPowerModelSet gTowerPowerModelSet;
    /// <summary>
    /// From here the fields start a second alphabetical run. The order of static fields without
    /// initializers has no effect at run time. It only matters for finding a slot by eye, and a new
    /// field can go in either run.
    /// </summary>
    public static CarryActivityItemModelSet gCarryActivityItemModelSet;
    public static DailyLotteryModelSet gDailyLotteryModelSet;
    public static DemonKingModelSet gDemonKingModelSet;
    public static DialogModelSet gDialogModelSet;
    public static DropItemViewModelSet gDropItemViewModelSet;
    public static EquipHoleTypeStonesModelSet gEquipHoleTypeStonesModelSet;
    public static EquipModelSet gEquipModelSet;
    public static EquipPartsSortDefSet gEquipPartsSortDefSet;
    public static EventReachModelSet gEventReachModelSet;
    public static FashionModelSet gFashionModelSet;
    public static FixedPointBossModelSet gFixedPointBossModelSet;
    public static FriendMeetLiteModelSet gFriendMeetLiteModelSet;
    public static FriendModelSet gFriendModelSet;
    /// <summary>
    /// gFriendModelSet and gFriendModelByBaseSet have separate types and separate slots, so
    /// assigning one does not fill the other.
    /// </summary>
    public static FriendModelByBaseSet gFriendModelByBaseSet;
    public static GameGroupBeInvitedModelSet gGameGroupBeInvitedModelSet;
    public static GameGroupMemberHpInfoModelSet gGameGroupMemberHpInfoModelSet;
    public static GameGroupMemberModelSet gGameGroupMemberModelSet;
    public static GameGroupModelSet gGameGroupModelSet;
    public static GangBattle2DataModelSet gGangBattle2DataModelSet;
    public static GangCarryGoodsModelSet gGangCarryGoodsModelSet;
    public static GangCarryServergoodsModelSet gGangCarryServergoodsModelSet;
    public static GangCheckMemberModelSet gGangCheckMemberModelSet;
    public static GangDonateEventModelSet gGangDonateEventModelSet;
    public static GoblinAdventureModelSet gGoblinAdventureModelSet;
    public static GoblinEntityModelSet gGoblinEntityModelSet;
    public static GoblinItemModelSet gGoblinItemModelSet;
    public static GoblinItemStaticModelSet gGoblinItemStaticModelSet;
    public static GoblinLotModelSet gGoblinLotModelSet;
    public static LevelGiftModelSet gLevelGiftModelSet;
    public static LightEffectModelSet gLightEffectModelSet;
    public static LineMapModelSet gLineMapModelSet;
    public static MarketAuctionBidderItemModelSet gMarketAuctionBidderItemModelSet;
    public static MarketAuctionDealInfoModelSet gMarketAuctionDealInfoModelSet;
    public static MarketAuctionItemModelSet gMarketAuctionItemModelSet;
    public static MarketAuctionModelSet gMarketAuctionModelSet;
    public static MarketGangAuctionDealInfoModelSet gMarketGangAuctionDealInfoModelSet;
    public static MarketSearchHistoryModelSet gMarketSearchHistoryModelSet;
    public static MarketSellAuctionItemModelSet gMarketSellAuctionItemModelSet;
    public static MarketStallDealInfoModelSet gMarketStallDealInfoModelSet;
    public static MarketStallItemModelSet gMarketStallItemModelSet;
    public static MarketStallModelSet gMarketStallModelSet;
    public static MarketStallSellItemModelSet gMarketStallSellItemModelSet;
    public static MarriageTimeModelSet gMarriageTimeModelSet;
    public static MasterRelationModelSet gMasterRelationModelSet;
    public static MessageLogModelSet gMessageLogModelSet;
    public static NPCDialogModelSet gNPCDialogModelSet;
    public static ObjectLiteInfoModelSet gObjectLiteInfoModelSet;
    public static OnLineModelSet gOnLineModelSet;
    public static OperationModelSet gOperationModelSet;
    public static OperationTaskModelSet gOperationTaskModelSet;
    public static PackageItemModelSet gPackageItemModelSet;
    public static PetFormationEyeModelSet gPetFormationEyeModelSet;
    public static PetFormationModelSet gPetFormationModelSet;
    public static PlayerActivityModelSet gPlayerActivityModelSet;
    public static PlayerBattleFieldFightingModelSet gPlayerBattleFieldFightingModelSet;
    public static PlayerBattleFieldInfoModelSet gPlayerBattleFieldInfoModelSet;
    public static PlayerBattlefieldModelSet gPlayerBattlefieldModelSet;
    public static PlayerBuffModelSet gPlayerBuffModelSet;
    public static PlayerDropModelSet gPlayerDropModelSet;
    public static PlayerEquipmentModelSet gPlayerEquipmentModelSet;
    public static PlayerGangApplyMemberModelSet gPlayerGangApplyMemberModelSet;
    public static PlayerGangBuildModelSet gPlayerGangBuildModelSet;
    public static PlayerGangEventModelSet gPlayerGangEventModelSet;
    public static PlayerGangMemberModelSet gPlayerGangMemberModelSet;
    public static PlayerGangModelSet gPlayerGangModelSet;
    public static PlayerGangServenDragonRivalListModelSet gPlayerGangServenDragonRivalListModelSet;
    public static PlayerGangSevenDragonModelSet gPlayerGangSevenDragonModelSet;
    public static PlayerGangSkillModelSet gPlayerGangSkillModelSet;
    public static PlayerGemStoneModelSet gPlayerGemStoneModelSet;
    public static PlayerItemModelSet gPlayerItemModelSet;
    public static PlayerMailModelSet gPlayerMailModelSet;
    public static PlayerMarketItemModelSet gPlayerMarketItemModelSet;
    public static PlayerMountModelSet gPlayerMountModelSet;
    public static PlayerPetBarModelSet gPlayerPetBarModelSet;
    public static PlayerPetModelSet gPlayerPetModelSet;
    public static PlayerPvpRankAwardModelSet gPlayerPvpRankAwardModelSet;
    public static PlayerSkillModelSet gPlayerSkillModelSet;
    public static PlayerSpecialItemModelSet gPlayerSpecialItemModelSet;
    public static PlayerStallItemModelSet gPlayerStallItemModelSet;
    public static PlayerTalismanModelSet gPlayerTalismanModelSet;
    public static PreviewNewModelSet gPreviewNewModelSet;
    public static ProductModelSet gProductModelSet;
    public static PromoteItemModelSet gPromoteItemModelSet;
    public static Pvp1v1HistroyModelSet gPvp1v1HistroyModelSet;
    public static Pvp1v1PlayerInfoModelSet gPvp1v1PlayerInfoModelSet;
    public static Pvp20TimeModelSet gPvp20TimeModelSet;
    public static PvpPlayerInfoModelSet gPvpPlayerInfoModelSet;
    public static PvpPlayerResultModelSet gPvpPlayerResultModelSet;
    public static QuestionRankModelSet gQuestionRankModelSet;
    public static RandomMerchantItemModelSet gRandomMerchantItemModelSet;
    public static RecoverModelSet gRecoverModelSet;
    public static RoleModelSet gRoleModelSet;
    public static RuYiItemModelSet gRuYiItemModelSet;
    public static SevenDayModelSet gSevenDayModelSet;
    public static SevenTargetModelSet gSevenTargetModelSet;
    public static ShopItemModelSet gShopItemModelSet;
    public static ShortTargetModelSet gShortTargetModelSet;
    public static SimpleQuestionAwardModelSet gSimpleQuestionAwardModelSet;
    public static StoneHoleModelSet gStoneHoleModelSet;
    public static SystemPlayerModelSet gSystemPlayerModelSet;
    public static TaskModelSet gTaskModelSet;
    public static TeamCopyMemberModelSet gTeamCopyMemberModelSet;
    public static TipsModelSet gTipsModelSet;
    /// <summary>
    /// gTriggerCmdSet and gZoneObjectSet end the list of slots. A new set type needs a field of its
    /// own here. If it is to be created with AddSet, the type must derive from MonoBehaviour, or
    /// the call will not compile because of AddSet's constraint.
    /// </summary>
    public static TriggerCmdSet gTriggerCmdSet;
    public static ZoneObjectSet gZoneObjectSet;

    /// <summary>
    /// Parent transform for every GameObject that AddSet creates; it is private and shared across
    /// the class, so all sets made through AddSet end up under this one transform. In Unity,
    /// destroying the GameObject that owns this transform also destroys its children and the set
    /// components on them. The static slots would then still hold those destroyed objects, which
    /// compare equal to null under Unity's == operator but are not C# null references.
    /// </summary>
    static Transform gSetParent;
    /// <summary>
    /// Private static GameObject reference held at class level alongside gSetParent. Like the
    /// public slots, it starts as null until assigned.
    /// </summary>
    static GameObject gGlobalModelSet;

    /// <summary>
    /// Empty parameterless constructor. Creating an instance sets up nothing and resets no static
    /// slot, since every set reference and both private fields live at class level and outlive any
    /// single instance.
    /// </summary>
    public SetService() {
    }

    /// <summary>
    /// Creates a set of type T as a component on a new GameObject and returns it; the caller
    /// decides which static slot receives the result. The MonoBehaviour constraint is what lets
    /// AddComponent&lt;T&gt; be used below, since Unity components must derive from a component
    /// type. It is private, so only code inside SetService can create sets this way, and although
    /// it is an instance method it reads only static state. The name argument only labels the new
    /// GameObject; it is not checked against T or against any slot.
    /// </summary>
    private T AddSet<T>(string name) where T : MonoBehaviour {
        // A new GameObject is made on every call, with no check for an existing child of the same
        // name. Two calls with one name therefore yield two children and two separate sets, and
        // the returned reference rather than the name is what tells them apart. gSetParent is
        // passed as the parent, so it has to be assigned first for the child to be placed under
        // the shared transform.
        GameObject goChild = GoHelper.CreateGameObject(gSetParent, name);

        // AddComponent<T> attaches a new T to the fresh object and returns it. If the object is
        // active, Unity runs that component's Awake during this call, so a set's own setup may run
        // before AddSet returns and before the caller has stored it in a slot.
        return goChild.AddComponent<T>();
    }
}
