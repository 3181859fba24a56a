/*
 * Static fill calls on the CfgService singleton, mostly in pairs per model type, each handing the
 * caller's model object and an int to the gXxxCSVCfgLoader member named after that type. The first
 * of a pair sends its int to the loader's FillModel as cfgId; the second sends it to
 * FillModelByEntryIndex as entryIdx. Both return the loader's bool as is. None of these methods
 * holds state, checks its arguments or calls another method of this class, so they can be called
 * in any order, and the two methods of a pair share one loader.
 */
using UnityEngine;

public partial class CfgService : Singleton<CfgService> {
    /// <summary>
    /// The entryIdx goes to FillModelByEntryIndex, not FillModel, so
    /// gTargetRoleMenuItemCSVCfgLoader reads the number as an entry index. Its bool result comes
    /// back to the caller unchanged.
    /// </summary>
    public static bool FillTargetRoleMenuItemByEntryIndex(TargetRoleMenuItem m, int entryIdx) {
        return gTargetRoleMenuItemCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// This is the cfgId form of the pair. FillTeamCopyModel(m, 3) returns exactly what
    /// gTeamCopyModelCSVCfgLoader.FillModel(m, 3) returns. Nothing here turns a false into an
    /// exception, so a caller that ignores the bool goes on to read m as the loader left it.
    /// </summary>
    public static bool FillTeamCopyModel(TeamCopyModel m, int cfgId) {
        return gTeamCopyModelCSVCfgLoader.FillModel(m, cfgId);
    }
    /// <summary>
    /// This uses the same loader as FillTeamCopyModel, but the int goes to FillModelByEntryIndex.
    /// Both methods take a plain int, so calling one in place of the other still compiles and
    /// quietly changes which loader method reads the number.
    /// </summary>
    public static bool FillTeamCopyModelByEntryIndex(TeamCopyModel m, int entryIdx) {
        return gTeamCopyModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// m and cfgId pass through with no null or range check. What a missing id or a null m leads to
    /// is decided entirely inside gTextModelCSVCfgLoader.FillModel.
    /// </summary>
    public static bool FillTextModel(TextModel m, int cfgId) {
        return gTextModelCSVCfgLoader.FillModel(m, cfgId);
    }
    /// <summary>
    /// The entry-index lookup for TextModel has no bounds check of its own. A negative or too-large
    /// entryIdx reaches gTextModelCSVCfgLoader.FillModelByEntryIndex untouched.
    /// </summary>
    public static bool FillTextModelByEntryIndex(TextModel m, int entryIdx) {
        return gTextModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// ThemeActivityModel has its own loader, so a cfgId here is looked up only through
    /// gThemeActivityModelCSVCfgLoader, whatever the same number means to any other loader.
    /// </summary>
    public static bool FillThemeActivityModel(ThemeActivityModel m, int cfgId) {
        return gThemeActivityModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillThemeActivityModelByEntryIndex(ThemeActivityModel m, int entryIdx) {
        return gThemeActivityModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// A false from gTitleMenuModelCSVCfgLoader.FillModel is the only signal this wrapper gives. It
    /// neither logs nor resets m.
    /// </summary>
    public static bool FillTitleMenuModel(TitleMenuModel m, int cfgId) {
        return gTitleMenuModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillTitleMenuModelByEntryIndex(TitleMenuModel m, int entryIdx) {
        return gTitleMenuModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// TowerModel and TowerPowerModel are filled through two separate loaders. Filling one with a
    /// given cfgId never calls the other's loader, so both must be filled when both are needed.
    /// </summary>
    public static bool FillTowerModel(TowerModel m, int cfgId) {
        return gTowerModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillTowerModelByEntryIndex(TowerModel m, int entryIdx) {
        return gTowerModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// This is the TowerPowerModel counterpart of FillTowerModel, and its result comes only from
    /// gTowerPowerModelCSVCfgLoader.FillModel.
    /// </summary>
    public static bool FillTowerPowerModel(TowerPowerModel m, int cfgId) {
        return gTowerPowerModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillTowerPowerModelByEntryIndex(TowerPowerModel m, int entryIdx) {
        return gTowerPowerModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// TransResDef and TransTextDef each have their own loader and their own pair of methods here.
    /// The same cfgId passed to FillTransResDef and to FillTransTextDef is resolved by two
    /// different loaders.
    /// </summary>
    public static bool FillTransResDef(TransResDef m, int cfgId) {
        return gTransResDefCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillTransResDefByEntryIndex(TransResDef m, int entryIdx) {
        return gTransResDefCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// This returns gTransTextDefCSVCfgLoader.FillModel's bool without change. For example, a true
    /// means that loader reported success for m and cfgId; this wrapper adds no check of its own.
    /// </summary>
    public static bool FillTransTextDef(TransTextDef m, int cfgId) {
        return gTransTextDefCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillTransTextDefByEntryIndex(TransTextDef m, int entryIdx) {
        return gTransTextDefCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The model type fixes the loader. UIEffectModel goes to gUIEffectModelCSVCfgLoader, and the
    /// compiler rejects any other model type at this call.
    /// </summary>
    public static bool FillUIEffectModel(UIEffectModel m, int cfgId) {
        return gUIEffectModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillUIEffectModelByEntryIndex(UIEffectModel m, int entryIdx) {
        return gUIEffectModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// UISpineModel is filled the same way, through gUISpineModelCSVCfgLoader.FillModel, with the
    /// caller's m passed straight in.
    /// </summary>
    public static bool FillUISpineModel(UISpineModel m, int cfgId) {
        return gUISpineModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillUISpineModelByEntryIndex(UISpineModel m, int entryIdx) {
        return gUISpineModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// cfgId is forwarded unchanged. No offset, clamp or default is applied before
    /// gVipModelCSVCfgLoader.FillModel sees it.
    /// </summary>
    public static bool FillVipModel(VipModel m, int cfgId) {
        return gVipModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillVipModelByEntryIndex(VipModel m, int entryIdx) {
        return gVipModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The model and id go to gWarningModelCSVCfgLoader.FillModel. The bool it gives is this
    /// method's whole result.
    /// </summary>
    public static bool FillWarningModel(WarningModel m, int cfgId) {
        return gWarningModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillWarningModelByEntryIndex(WarningModel m, int entryIdx) {
        return gWarningModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// Because this is static and stateless, filling several WorldBossModel objects in a row just
    /// repeats one loader call each time. Nothing here is cached between calls.
    /// </summary>
    public static bool FillWorldBossModel(WorldBossModel m, int cfgId) {
        return gWorldBossModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillWorldBossModelByEntryIndex(WorldBossModel m, int entryIdx) {
        return gWorldBossModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// XLanguageDef is looked up by cfgId through gXLanguageDefCSVCfgLoader, and that loader alone
    /// decides the outcome.
    /// </summary>
    public static bool FillXLanguageDef(XLanguageDef m, int cfgId) {
        return gXLanguageDefCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillXLanguageDefByEntryIndex(XLanguageDef m, int entryIdx) {
        return gXLanguageDefCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// ZoneObjectCfg and ZoneObjectTitleCfgModel use two distinct loaders. Filling one never fills
    /// the other, even for the same number.
    /// </summary>
    public static bool FillZoneObjectCfg(ZoneObjectCfg m, int cfgId) {
        return gZoneObjectCfgCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillZoneObjectCfgByEntryIndex(ZoneObjectCfg m, int entryIdx) {
        return gZoneObjectCfgCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// This is the cfgId form for ZoneObjectTitleCfgModel, handled by
    /// gZoneObjectTitleCfgModelCSVCfgLoader.FillModel.
    /// </summary>
    public static bool FillZoneObjectTitleCfgModel(ZoneObjectTitleCfgModel m, int cfgId) {
        return gZoneObjectTitleCfgModelCSVCfgLoader.FillModel(m, cfgId);
    }
    /// <summary>
    /// This is the last pair of its group and follows the same forwarding as the rest. The entryIdx
    /// goes to FillModelByEntryIndex on gZoneObjectTitleCfgModelCSVCfgLoader.
    /// </summary>
    public static bool FillZoneObjectTitleCfgModelByEntryIndex(ZoneObjectTitleCfgModel m, int entryIdx) {
        return gZoneObjectTitleCfgModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// AchievementModel is filled by gAchievementModelCSVCfgLoader. m is passed as given, and the
    /// loader's bool is returned without a check here.
    /// </summary>
    public static bool FillAchievementModel(AchievementModel m, int cfgId) {
        return gAchievementModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillAchievementModelByEntryIndex(AchievementModel m, int entryIdx) {
        return gAchievementModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// A false from gActorModelCSVCfgLoader.FillModel comes straight back. The caller has to test
    /// it before trusting the fields of m.
    /// </summary>
    public static bool FillActorModel(ActorModel m, int cfgId) {
        return gActorModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillActorModelByEntryIndex(ActorModel m, int entryIdx) {
        return gActorModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// BattleFieldCampInfoModel is matched one-to-one with gBattleFieldCampInfoModelCSVCfgLoader,
    /// and no other loader is tried if that one returns false.
    /// </summary>
    public static bool FillBattleFieldCampInfoModel(BattleFieldCampInfoModel m, int cfgId) {
        return gBattleFieldCampInfoModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillBattleFieldCampInfoModelByEntryIndex(BattleFieldCampInfoModel m, int entryIdx) {
        return gBattleFieldCampInfoModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// BuffModel and ObjectBuff, further down, are filled through different loaders. A cfgId given
    /// to FillBuffModel is never seen by gObjectBuffCSVCfgLoader.
    /// </summary>
    public static bool FillBuffModel(BuffModel m, int cfgId) {
        return gBuffModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillBuffModelByEntryIndex(BuffModel m, int entryIdx) {
        return gBuffModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The id goes to gBulletinModelCSVCfgLoader.FillModel with no check in between.
    /// </summary>
    public static bool FillBulletinModel(BulletinModel m, int cfgId) {
        return gBulletinModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillBulletinModelByEntryIndex(BulletinModel m, int entryIdx) {
        return gBulletinModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The loader is picked by which method is called, not by the runtime type of m. An object of
    /// any type derived from ButtonModelBase that is passed here is still filled by
    /// gButtonModelBaseCSVCfgLoader.
    /// </summary>
    public static bool FillButtonModelBase(ButtonModelBase m, int cfgId) {
        return gButtonModelBaseCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillButtonModelBaseByEntryIndex(ButtonModelBase m, int entryIdx) {
        return gButtonModelBaseCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// CarryActivityItemModel has its own loader, separate from the GangCarry loaders further down.
    /// The two are not interchangeable.
    /// </summary>
    public static bool FillCarryActivityItemModel(CarryActivityItemModel m, int cfgId) {
        return gCarryActivityItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillCarryActivityItemModelByEntryIndex(CarryActivityItemModel m, int entryIdx) {
        return gCarryActivityItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The ChargeModel lookup is forwarded as is, and its result depends only on
    /// gChargeModelCSVCfgLoader.FillModel.
    /// </summary>
    public static bool FillChargeModel(ChargeModel m, int cfgId) {
        return gChargeModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillChargeModelByEntryIndex(ChargeModel m, int entryIdx) {
        return gChargeModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// gContainerModelCSVCfgLoader receives m and cfgId unchanged, and its bool is returned.
    /// </summary>
    public static bool FillContainerModel(ContainerModel m, int cfgId) {
        return gContainerModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillContainerModelByEntryIndex(ContainerModel m, int entryIdx) {
        return gContainerModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// DailyLotteryModel is filled through its own loader. Nothing is shared with any other model's
    /// loader here.
    /// </summary>
    public static bool FillDailyLotteryModel(DailyLotteryModel m, int cfgId) {
        return gDailyLotteryModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillDailyLotteryModelByEntryIndex(DailyLotteryModel m, int entryIdx) {
        return gDailyLotteryModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The DemonKingModel pair works like the others. cfgId goes to FillModel, and entryIdx in the
    /// next method goes to FillModelByEntryIndex.
    /// </summary>
    public static bool FillDemonKingModel(DemonKingModel m, int cfgId) {
        return gDemonKingModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillDemonKingModelByEntryIndex(DemonKingModel m, int entryIdx) {
        return gDemonKingModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// DialogModel and NPCDialogModel, further down, have separate loaders. A cfgId passed here is
    /// resolved only by gDialogModelCSVCfgLoader.
    /// </summary>
    public static bool FillDialogModel(DialogModel m, int cfgId) {
        return gDialogModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillDialogModelByEntryIndex(DialogModel m, int entryIdx) {
        return gDialogModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The DropItemViewModel result is the loader's bool passed back as it came.
    /// </summary>
    public static bool FillDropItemViewModel(DropItemViewModel m, int cfgId) {
        return gDropItemViewModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillDropItemViewModelByEntryIndex(DropItemViewModel m, int entryIdx) {
        return gDropItemViewModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// EquipHoleTypeStonesModel, EquipModel and EquipPartsSortDef each have their own loader.
    /// Filling an EquipModel does not fill the other two.
    /// </summary>
    public static bool FillEquipHoleTypeStonesModel(EquipHoleTypeStonesModel m, int cfgId) {
        return gEquipHoleTypeStonesModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillEquipHoleTypeStonesModelByEntryIndex(EquipHoleTypeStonesModel m, int entryIdx) {
        return gEquipHoleTypeStonesModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// m is filled through gEquipModelCSVCfgLoader.FillModel alone.
    /// </summary>
    public static bool FillEquipModel(EquipModel m, int cfgId) {
        return gEquipModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillEquipModelByEntryIndex(EquipModel m, int entryIdx) {
        return gEquipModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// This is the cfgId form for EquipPartsSortDef. Its entry-index partner follows and uses the
    /// same gEquipPartsSortDefCSVCfgLoader.
    /// </summary>
    public static bool FillEquipPartsSortDef(EquipPartsSortDef m, int cfgId) {
        return gEquipPartsSortDefCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillEquipPartsSortDefByEntryIndex(EquipPartsSortDef m, int entryIdx) {
        return gEquipPartsSortDefCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The cfgId for EventReachModel is passed straight through, and the returned bool is the only
    /// report of success.
    /// </summary>
    public static bool FillEventReachModel(EventReachModel m, int cfgId) {
        return gEventReachModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillEventReachModelByEntryIndex(EventReachModel m, int entryIdx) {
        return gEventReachModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// FashionModel is filled by gFashionModelCSVCfgLoader. A null m or an unknown id is left for
    /// that loader to deal with.
    /// </summary>
    public static bool FillFashionModel(FashionModel m, int cfgId) {
        return gFashionModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillFashionModelByEntryIndex(FashionModel m, int entryIdx) {
        return gFashionModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// FixedPointBossModel uses its own loader, which is a different one from
    /// gWorldBossModelCSVCfgLoader above.
    /// </summary>
    public static bool FillFixedPointBossModel(FixedPointBossModel m, int cfgId) {
        return gFixedPointBossModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillFixedPointBossModelByEntryIndex(FixedPointBossModel m, int entryIdx) {
        return gFixedPointBossModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// FriendMeetLiteModel, FriendModel and FriendModelByBase use three separate loaders, one per
    /// type.
    /// </summary>
    public static bool FillFriendMeetLiteModel(FriendMeetLiteModel m, int cfgId) {
        return gFriendMeetLiteModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillFriendMeetLiteModelByEntryIndex(FriendMeetLiteModel m, int entryIdx) {
        return gFriendMeetLiteModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// This fills FriendModel by cfgId through gFriendModelCSVCfgLoader. It is unrelated to
    /// FillFriendModelByBase, which takes a different model type.
    /// </summary>
    public static bool FillFriendModel(FriendModel m, int cfgId) {
        return gFriendModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillFriendModelByEntryIndex(FriendModel m, int entryIdx) {
        return gFriendModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// Here "ByBase" is part of the type name FriendModelByBase, and this is that type's cfgId
    /// form. It calls FillModel on gFriendModelByBaseCSVCfgLoader, not any lookup by base on
    /// FriendModel.
    /// </summary>
    public static bool FillFriendModelByBase(FriendModelByBase m, int cfgId) {
        return gFriendModelByBaseCSVCfgLoader.FillModel(m, cfgId);
    }
    /// <summary>
    /// This is the entry-index form for FriendModelByBase. The doubled "By" in the name still means
    /// entryIdx goes to FillModelByEntryIndex on gFriendModelByBaseCSVCfgLoader.
    /// </summary>
    public static bool FillFriendModelByBaseByEntryIndex(FriendModelByBase m, int entryIdx) {
        return gFriendModelByBaseCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// GameGroupBeInvitedModel, GameGroupMemberHpInfoModel, GameGroupMemberModel and GameGroupModel
    /// are four types with four loaders. Filling a GameGroupModel fills none of the member or
    /// invitation models.
    /// </summary>
    public static bool FillGameGroupBeInvitedModel(GameGroupBeInvitedModel m, int cfgId) {
        return gGameGroupBeInvitedModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGameGroupBeInvitedModelByEntryIndex(GameGroupBeInvitedModel m, int entryIdx) {
        return gGameGroupBeInvitedModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The cfgId goes only to gGameGroupMemberHpInfoModelCSVCfgLoader.FillModel, and its bool is
    /// returned.
    /// </summary>
    public static bool FillGameGroupMemberHpInfoModel(GameGroupMemberHpInfoModel m, int cfgId) {
        return gGameGroupMemberHpInfoModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGameGroupMemberHpInfoModelByEntryIndex(GameGroupMemberHpInfoModel m, int entryIdx) {
        return gGameGroupMemberHpInfoModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// GameGroupMemberModel is filled by its own loader, separate from the HpInfo one just above.
    /// </summary>
    public static bool FillGameGroupMemberModel(GameGroupMemberModel m, int cfgId) {
        return gGameGroupMemberModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGameGroupMemberModelByEntryIndex(GameGroupMemberModel m, int entryIdx) {
        return gGameGroupMemberModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// Both methods of this pair share gGameGroupModelCSVCfgLoader. Only the loader method called
    /// differs.
    /// </summary>
    public static bool FillGameGroupModel(GameGroupModel m, int cfgId) {
        return gGameGroupModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGameGroupModelByEntryIndex(GameGroupModel m, int entryIdx) {
        return gGameGroupModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The GangBattle2DataModel id is forwarded untouched to its loader's FillModel.
    /// </summary>
    public static bool FillGangBattle2DataModel(GangBattle2DataModel m, int cfgId) {
        return gGangBattle2DataModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGangBattle2DataModelByEntryIndex(GangBattle2DataModel m, int entryIdx) {
        return gGangBattle2DataModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// GangCarryGoodsModel and GangCarryServergoodsModel have separate loaders. The same cfgId
    /// given to each is resolved by a different loader.
    /// </summary>
    public static bool FillGangCarryGoodsModel(GangCarryGoodsModel m, int cfgId) {
        return gGangCarryGoodsModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGangCarryGoodsModelByEntryIndex(GangCarryGoodsModel m, int entryIdx) {
        return gGangCarryGoodsModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    public static bool FillGangCarryServergoodsModel(GangCarryServergoodsModel m, int cfgId) {
        return gGangCarryServergoodsModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGangCarryServergoodsModelByEntryIndex(GangCarryServergoodsModel m, int entryIdx) {
        return gGangCarryServergoodsModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// GangCheckMemberModel is filled through gGangCheckMemberModelCSVCfgLoader, and nothing else
    /// is called.
    /// </summary>
    public static bool FillGangCheckMemberModel(GangCheckMemberModel m, int cfgId) {
        return gGangCheckMemberModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGangCheckMemberModelByEntryIndex(GangCheckMemberModel m, int entryIdx) {
        return gGangCheckMemberModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// For GangDonateEventModel, a false from the loader is returned unchanged and m is not cleared
    /// here.
    /// </summary>
    public static bool FillGangDonateEventModel(GangDonateEventModel m, int cfgId) {
        return gGangDonateEventModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGangDonateEventModelByEntryIndex(GangDonateEventModel m, int entryIdx) {
        return gGangDonateEventModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// Each of GoblinAdventureModel, GoblinEntityModel, GoblinItemModel, GoblinItemStaticModel and
    /// GoblinLotModel is tied to its own loader.
    /// </summary>
    public static bool FillGoblinAdventureModel(GoblinAdventureModel m, int cfgId) {
        return gGoblinAdventureModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGoblinAdventureModelByEntryIndex(GoblinAdventureModel m, int entryIdx) {
        return gGoblinAdventureModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    public static bool FillGoblinEntityModel(GoblinEntityModel m, int cfgId) {
        return gGoblinEntityModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGoblinEntityModelByEntryIndex(GoblinEntityModel m, int entryIdx) {
        return gGoblinEntityModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// GoblinItemModel and GoblinItemStaticModel are filled by different loaders. Filling one
    /// leaves an object of the other type untouched.
    /// </summary>
    public static bool FillGoblinItemModel(GoblinItemModel m, int cfgId) {
        return gGoblinItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGoblinItemModelByEntryIndex(GoblinItemModel m, int entryIdx) {
        return gGoblinItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// This is the cfgId form for GoblinItemStaticModel, handled by
    /// gGoblinItemStaticModelCSVCfgLoader.FillModel.
    /// </summary>
    public static bool FillGoblinItemStaticModel(GoblinItemStaticModel m, int cfgId) {
        return gGoblinItemStaticModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGoblinItemStaticModelByEntryIndex(GoblinItemStaticModel m, int entryIdx) {
        return gGoblinItemStaticModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The GoblinLotModel lookup passes through its own loader with no extra logic.
    /// </summary>
    public static bool FillGoblinLotModel(GoblinLotModel m, int cfgId) {
        return gGoblinLotModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillGoblinLotModelByEntryIndex(GoblinLotModel m, int entryIdx) {
        return gGoblinLotModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// InputModel is filled via gInputModelCSVCfgLoader. cfgId and m reach it unchanged.
    /// </summary>
    public static bool FillInputModel(InputModel m, int cfgId) {
        return gInputModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillInputModelByEntryIndex(InputModel m, int entryIdx) {
        return gInputModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// LabelModel uses its own loader, and the bool it returns is this method's result.
    /// </summary>
    public static bool FillLabelModel(LabelModel m, int cfgId) {
        return gLabelModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillLabelModelByEntryIndex(LabelModel m, int entryIdx) {
        return gLabelModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The LevelGiftModel pair routes cfgId to FillModel and entryIdx to FillModelByEntryIndex on
    /// one loader.
    /// </summary>
    public static bool FillLevelGiftModel(LevelGiftModel m, int cfgId) {
        return gLevelGiftModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillLevelGiftModelByEntryIndex(LevelGiftModel m, int entryIdx) {
        return gLevelGiftModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// LightEffectModel is separate from UIEffectModel. Each has its own loader and method pair.
    /// </summary>
    public static bool FillLightEffectModel(LightEffectModel m, int cfgId) {
        return gLightEffectModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillLightEffectModelByEntryIndex(LightEffectModel m, int entryIdx) {
        return gLightEffectModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The LineMapModel id is forwarded as given, with no range check before the loader.
    /// </summary>
    public static bool FillLineMapModel(LineMapModel m, int cfgId) {
        return gLineMapModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillLineMapModelByEntryIndex(LineMapModel m, int entryIdx) {
        return gLineMapModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// As with ButtonModelBase, the loader is fixed by this method. gListViewModelBaseCSVCfgLoader
    /// fills m whatever its runtime type.
    /// </summary>
    public static bool FillListViewModelBase(ListViewModelBase m, int cfgId) {
        return gListViewModelBaseCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillListViewModelBaseByEntryIndex(ListViewModelBase m, int entryIdx) {
        return gListViewModelBaseCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The Market models from here through MarketStallSellItemModel each have their own loader. The
    /// auction, stall, search-history and deal-info types do not share one.
    /// </summary>
    public static bool FillMarketAuctionBidderItemModel(MarketAuctionBidderItemModel m, int cfgId) {
        return gMarketAuctionBidderItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarketAuctionBidderItemModelByEntryIndex(MarketAuctionBidderItemModel m, int entryIdx) {
        return gMarketAuctionBidderItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// MarketAuctionDealInfoModel and MarketGangAuctionDealInfoModel are different types with
    /// different loaders. Filling one never fills the other.
    /// </summary>
    public static bool FillMarketAuctionDealInfoModel(MarketAuctionDealInfoModel m, int cfgId) {
        return gMarketAuctionDealInfoModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarketAuctionDealInfoModelByEntryIndex(MarketAuctionDealInfoModel m, int entryIdx) {
        return gMarketAuctionDealInfoModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// MarketAuctionItemModel has its own loader, separate from the bidder, sell and deal-info
    /// loaders around it.
    /// </summary>
    public static bool FillMarketAuctionItemModel(MarketAuctionItemModel m, int cfgId) {
        return gMarketAuctionItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarketAuctionItemModelByEntryIndex(MarketAuctionItemModel m, int entryIdx) {
        return gMarketAuctionItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The MarketAuctionModel lookup goes only to gMarketAuctionModelCSVCfgLoader.FillModel.
    /// </summary>
    public static bool FillMarketAuctionModel(MarketAuctionModel m, int cfgId) {
        return gMarketAuctionModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarketAuctionModelByEntryIndex(MarketAuctionModel m, int entryIdx) {
        return gMarketAuctionModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    public static bool FillMarketGangAuctionDealInfoModel(MarketGangAuctionDealInfoModel m, int cfgId) {
        return gMarketGangAuctionDealInfoModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarketGangAuctionDealInfoModelByEntryIndex(MarketGangAuctionDealInfoModel m, int entryIdx) {
        return gMarketGangAuctionDealInfoModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// MarketSearchHistoryModel is filled through its own loader with cfgId unchanged.
    /// </summary>
    public static bool FillMarketSearchHistoryModel(MarketSearchHistoryModel m, int cfgId) {
        return gMarketSearchHistoryModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarketSearchHistoryModelByEntryIndex(MarketSearchHistoryModel m, int entryIdx) {
        return gMarketSearchHistoryModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// MarketSellAuctionItemModel and MarketAuctionItemModel are separate types, so each needs its
    /// own fill call.
    /// </summary>
    public static bool FillMarketSellAuctionItemModel(MarketSellAuctionItemModel m, int cfgId) {
        return gMarketSellAuctionItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarketSellAuctionItemModelByEntryIndex(MarketSellAuctionItemModel m, int entryIdx) {
        return gMarketSellAuctionItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// For the stall models, deal info, item, stall and sell item each go through their own loader.
    /// </summary>
    public static bool FillMarketStallDealInfoModel(MarketStallDealInfoModel m, int cfgId) {
        return gMarketStallDealInfoModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarketStallDealInfoModelByEntryIndex(MarketStallDealInfoModel m, int entryIdx) {
        return gMarketStallDealInfoModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    public static bool FillMarketStallItemModel(MarketStallItemModel m, int cfgId) {
        return gMarketStallItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarketStallItemModelByEntryIndex(MarketStallItemModel m, int entryIdx) {
        return gMarketStallItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The MarketStallModel pair shares gMarketStallModelCSVCfgLoader. Only FillModel versus
    /// FillModelByEntryIndex differs between its two methods.
    /// </summary>
    public static bool FillMarketStallModel(MarketStallModel m, int cfgId) {
        return gMarketStallModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarketStallModelByEntryIndex(MarketStallModel m, int entryIdx) {
        return gMarketStallModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    public static bool FillMarketStallSellItemModel(MarketStallSellItemModel m, int cfgId) {
        return gMarketStallSellItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarketStallSellItemModelByEntryIndex(MarketStallSellItemModel m, int entryIdx) {
        return gMarketStallSellItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The MarriageTimeModel id is forwarded straight to its loader, and the bool is returned.
    /// </summary>
    public static bool FillMarriageTimeModel(MarriageTimeModel m, int cfgId) {
        return gMarriageTimeModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMarriageTimeModelByEntryIndex(MarriageTimeModel m, int entryIdx) {
        return gMarriageTimeModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// MasterRelationModel is filled by its own loader alone.
    /// </summary>
    public static bool FillMasterRelationModel(MasterRelationModel m, int cfgId) {
        return gMasterRelationModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMasterRelationModelByEntryIndex(MasterRelationModel m, int entryIdx) {
        return gMasterRelationModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// MessageLogModel uses gMessageLogModelCSVCfgLoader. A false there is the only failure signal.
    /// </summary>
    public static bool FillMessageLogModel(MessageLogModel m, int cfgId) {
        return gMessageLogModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillMessageLogModelByEntryIndex(MessageLogModel m, int entryIdx) {
        return gMessageLogModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// NPCDialogModel is filled through its own loader, not gDialogModelCSVCfgLoader, even though
    /// both types hold dialog data.
    /// </summary>
    public static bool FillNPCDialogModel(NPCDialogModel m, int cfgId) {
        return gNPCDialogModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillNPCDialogModelByEntryIndex(NPCDialogModel m, int entryIdx) {
        return gNPCDialogModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// ObjectBuff is resolved by gObjectBuffCSVCfgLoader, kept apart from the BuffModel loader
    /// above.
    /// </summary>
    public static bool FillObjectBuff(ObjectBuff m, int cfgId) {
        return gObjectBuffCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillObjectBuffByEntryIndex(ObjectBuff m, int entryIdx) {
        return gObjectBuffCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// ObjectLiteInfoModel is filled through its own loader with m and cfgId as given.
    /// </summary>
    public static bool FillObjectLiteInfoModel(ObjectLiteInfoModel m, int cfgId) {
        return gObjectLiteInfoModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillObjectLiteInfoModelByEntryIndex(ObjectLiteInfoModel m, int entryIdx) {
        return gObjectLiteInfoModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// The OnLineModel id is passed straight through, and the loader's bool is the result.
    /// </summary>
    public static bool FillOnLineModel(OnLineModel m, int cfgId) {
        return gOnLineModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillOnLineModelByEntryIndex(OnLineModel m, int entryIdx) {
        return gOnLineModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// OperationModel and OperationTaskModel have separate loaders. Filling an OperationModel does
    /// not fill any OperationTaskModel.
    /// </summary>
    public static bool FillOperationModel(OperationModel m, int cfgId) {
        return gOperationModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillOperationModelByEntryIndex(OperationModel m, int entryIdx) {
        return gOperationModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    public static bool FillOperationTaskModel(OperationTaskModel m, int cfgId) {
        return gOperationTaskModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillOperationTaskModelByEntryIndex(OperationTaskModel m, int entryIdx) {
        return gOperationTaskModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// PackageItemModel is filled by gPackageItemModelCSVCfgLoader, with no checks added here.
    /// </summary>
    public static bool FillPackageItemModel(PackageItemModel m, int cfgId) {
        return gPackageItemModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillPackageItemModelByEntryIndex(PackageItemModel m, int entryIdx) {
        return gPackageItemModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// PetFormationEyeModel and PetFormationModel each use their own loader, so filling a formation
    /// fills none of its eye models.
    /// </summary>
    public static bool FillPetFormationEyeModel(PetFormationEyeModel m, int cfgId) {
        return gPetFormationEyeModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillPetFormationEyeModelByEntryIndex(PetFormationEyeModel m, int entryIdx) {
        return gPetFormationEyeModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    public static bool FillPetFormationModel(PetFormationModel m, int cfgId) {
        return gPetFormationModelCSVCfgLoader.FillModel(m, cfgId);
    }
    public static bool FillPetFormationModelByEntryIndex(PetFormationModel m, int entryIdx) {
        return gPetFormationModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
    /// <summary>
    /// PlayerActivityModel is handled like every other type here: one forwarded call to its
    /// loader's FillModel, with that loader's bool returned.
    /// </summary>
    public static bool FillPlayerActivityModel(PlayerActivityModel m, int cfgId) {
        return gPlayerActivityModelCSVCfgLoader.FillModel(m, cfgId);
    }
    /// <summary>
    /// This is the last method of the class. Its entryIdx goes to FillModelByEntryIndex on
    /// gPlayerActivityModelCSVCfgLoader, and the loader's bool is returned unchanged.
    /// </summary>
    public static bool FillPlayerActivityModelByEntryIndex(PlayerActivityModel m, int entryIdx) {
        return gPlayerActivityModelCSVCfgLoader.FillModelByEntryIndex(m, entryIdx);
    }
} // class CfgService end
