

public partial class CfgService:Singleton<CfgService>
{
    /// <summary>
    /// These methods are static even though the class derives from Singleton&lt;CfgService&gt;, so
    /// callers reach a table without touching the instance. Each one only forwards to its own
    /// loader and returns that loader's result unchanged. Any check on the id, and any rule for
    /// what is left in the model when nothing matches, therefore belongs to the loader and not to
    /// this class.
    /// </summary>
    public static bool FillMasterTaskRewardModel(MasterTaskRewardModel m,int cfgId)
    {
        // The caller creates the model and passes it in, and the loader writes into that object.
        // Check the returned bool before reading the model, because nothing here clears it first.
        return gMasterTaskRewardModelCSVCfgLoader.FillModel(m,cfgId);
    }

    /// <summary>
    /// The ByEntryIndex methods look a record up by its position in the loaded table, not by its
    /// id. An index and an id of the same number can point at different records, so the two
    /// overloads are not interchangeable. Range checks on the index are left to the loader.
    /// </summary>
    public static bool FillMasterTaskRewardModelByEntryIndex(MasterTaskRewardModel m,int entryIdx)
    {
        // The result is returned as is, so a false from the loader reaches the caller here too.
        return gMasterTaskRewardModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// Every pair from here on follows the same rule: the first method takes a record id (cfgId),
    /// and the ByEntryIndex method takes a position (entryIdx). Each pair talks only to the loader
    /// whose name matches its model type.
    /// </summary>
    public static bool FillMaterialModel(MaterialModel m,int cfgId)
    {
        // The parameter type ties the call to gMaterialModelCSVCfgLoader, so passing a model of
        // another type fails at compile time rather than at lookup.
        return gMaterialModelCSVCfgLoader.FillModel(m,cfgId);
    }

    /// <summary>
    /// Nothing is cached in this class. Two calls with the same index reach the loader twice.
    /// </summary>
    public static bool FillMaterialModelByEntryIndex(MaterialModel m,int entryIdx)
    {
        // No exception is caught here, so anything the loader throws reaches the caller directly.
        return gMaterialModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// MissionClassifyDef goes through the same two loader calls as the Model types. The Def suffix
    /// makes no difference to the call.
    /// </summary>
    public static bool FillMissionClassifyDef(MissionClassifyDef m,int cfgId)
    {
        // Static methods read the loader field directly. If that field is still null, this line
        // throws NullReferenceException.
        return gMissionClassifyDefCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillMissionClassifyDefByEntryIndex(MissionClassifyDef m,int entryIdx)
    {
        return gMissionClassifyDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillMountFateModel(MountFateModel m,int cfgId)
    {
        // MountFateModel reads gMountFateModelCSVCfgLoader. An id that works with
        // FillMountMountFateModel is looked up in a different table here.
        return gMountFateModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillMountFateModelByEntryIndex(MountFateModel m,int entryIdx)
    {
        return gMountFateModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillMountLevelModel(MountLevelModel m,int cfgId)
    {
        // Level and rank for mounts are filled by separate methods. Filling a MountLevelModel
        // leaves any MountRankModel untouched.
        return gMountLevelModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillMountLevelModelByEntryIndex(MountLevelModel m,int entryIdx)
    {
        return gMountLevelModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// MountMountFateModel uses its own loader, separate from MountFateModel above. Filling one
    /// never touches the other's table.
    /// </summary>
    public static bool FillMountMountFateModel(MountMountFateModel m,int cfgId)
    {
        return gMountMountFateModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillMountMountFateModelByEntryIndex(MountMountFateModel m,int entryIdx)
    {
        return gMountMountFateModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillMountRankModel(MountRankModel m,int cfgId)
    {
        // The model object is only passed along. After the call the caller holds the same instance
        // the loader wrote into.
        return gMountRankModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillMountRankModelByEntryIndex(MountRankModel m,int entryIdx)
    {
        return gMountRankModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillNameFlagDef(NameFlagDef m,int cfgId)
    {
        // NameFlagDef has its own loader, and this method does not combine it with any other
        // table.
        return gNameFlagDefCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillNameFlagDefByEntryIndex(NameFlagDef m,int entryIdx)
    {
        return gNameFlagDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillNPCCmdModel(NPCCmdModel m,int cfgId)
    {
        // NPCCmdModel and PopupCmdModel share the Cmd suffix but read separate loaders, so their
        // ids are independent.
        return gNPCCmdModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillNPCCmdModelByEntryIndex(NPCCmdModel m,int entryIdx)
    {
        return gNPCCmdModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// ObjectBuffCfg, PlayerExpCfg and the other Cfg-suffixed types go through the same FillModel
    /// and FillModelByEntryIndex calls as the Model and Def types. The suffix does not change how a
    /// lookup is done here.
    /// </summary>
    public static bool FillObjectBuffCfg(ObjectBuffCfg m,int cfgId)
    {
        return gObjectBuffCfgCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillObjectBuffCfgByEntryIndex(ObjectBuffCfg m,int entryIdx)
    {
        // The entry index is forwarded unchanged, with no shift or offset applied in this class.
        return gObjectBuffCfgCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPackageAutoDecomposeModel(PackageAutoDecomposeModel m,int cfgId)
    {
        // PackageAutoDecomposeModel and PackageUnlockCellModel are two separate tables. Each
        // lookup goes only to its own loader.
        return gPackageAutoDecomposeModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPackageAutoDecomposeModelByEntryIndex(PackageAutoDecomposeModel m,int entryIdx)
    {
        return gPackageAutoDecomposeModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPackageUnlockCellModel(PackageUnlockCellModel m,int cfgId)
    {
        return gPackageUnlockCellModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPackageUnlockCellModelByEntryIndex(PackageUnlockCellModel m,int entryIdx)
    {
        return gPackageUnlockCellModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPetAptitudeDef(PetAptitudeDef m,int cfgId)
    {
        // The pet methods below (aptitude, formation exclusive, formation rank, map and type) each
        // read a separate loader. A pet id from one table cannot be assumed valid in another.
        return gPetAptitudeDefCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPetAptitudeDefByEntryIndex(PetAptitudeDef m,int entryIdx)
    {
        return gPetAptitudeDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPetFormationExclusiveModel(PetFormationExclusiveModel m,int cfgId)
    {
        return gPetFormationExclusiveModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPetFormationExclusiveModelByEntryIndex(PetFormationExclusiveModel m,int entryIdx)
    {
        return gPetFormationExclusiveModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPetFormationRankModel(PetFormationRankModel m,int cfgId)
    {
        return gPetFormationRankModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPetFormationRankModelByEntryIndex(PetFormationRankModel m,int entryIdx)
    {
        return gPetFormationRankModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPetMapModel(PetMapModel m,int cfgId)
    {
        return gPetMapModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPetMapModelByEntryIndex(PetMapModel m,int entryIdx)
    {
        return gPetMapModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPetTypeDef(PetTypeDef m,int cfgId)
    {
        return gPetTypeDefCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPetTypeDefByEntryIndex(PetTypeDef m,int entryIdx)
    {
        return gPetTypeDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPKModeModel(PKModeModel m,int cfgId)
    {
        // PK mode and PK value are separate tables with separate loaders, even though their names
        // are close.
        return gPKModeModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPKModeModelByEntryIndex(PKModeModel m,int entryIdx)
    {
        return gPKModeModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPKValueModel(PKValueModel m,int cfgId)
    {
        return gPKValueModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPKValueModelByEntryIndex(PKValueModel m,int entryIdx)
    {
        return gPKValueModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerActivepointModel(PlayerActivepointModel m,int cfgId)
    {
        // The activity-point and activity-filter tables are filled by separate calls, each with
        // its own result.
        return gPlayerActivepointModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerActivepointModelByEntryIndex(PlayerActivepointModel m,int entryIdx)
    {
        return gPlayerActivepointModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerActivityFilterModel(PlayerActivityFilterModel m,int cfgId)
    {
        return gPlayerActivityFilterModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerActivityFilterModelByEntryIndex(PlayerActivityFilterModel m,int entryIdx)
    {
        return gPlayerActivityFilterModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerAttrScoreModel(PlayerAttrScoreModel m,int cfgId)
    {
        // PlayerAttrScoreModel and PowerScoreModel are both score tables, but they read different
        // loaders.
        return gPlayerAttrScoreModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerAttrScoreModelByEntryIndex(PlayerAttrScoreModel m,int entryIdx)
    {
        return gPlayerAttrScoreModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerDropCfgModel(PlayerDropCfgModel m,int cfgId)
    {
        // The type name contains both Cfg and Model, and its loader field name repeats it in full.
        return gPlayerDropCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerDropCfgModelByEntryIndex(PlayerDropCfgModel m,int entryIdx)
    {
        return gPlayerDropCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerEquipmentEntryModel(PlayerEquipmentEntryModel m,int cfgId)
    {
        // The four player-equipment tables (entry, rank, strength, suit) each have a loader.
        // Filling an entry model does not fill its rank, strength or suit data.
        return gPlayerEquipmentEntryModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerEquipmentEntryModelByEntryIndex(PlayerEquipmentEntryModel m,int entryIdx)
    {
        return gPlayerEquipmentEntryModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerEquipmentRankModel(PlayerEquipmentRankModel m,int cfgId)
    {
        return gPlayerEquipmentRankModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerEquipmentRankModelByEntryIndex(PlayerEquipmentRankModel m,int entryIdx)
    {
        return gPlayerEquipmentRankModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerEquipmentStrengthModel(PlayerEquipmentStrengthModel m,int cfgId)
    {
        return gPlayerEquipmentStrengthModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerEquipmentStrengthModelByEntryIndex(PlayerEquipmentStrengthModel m,int entryIdx)
    {
        return gPlayerEquipmentStrengthModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerEquipmentSuitModel(PlayerEquipmentSuitModel m,int cfgId)
    {
        return gPlayerEquipmentSuitModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerEquipmentSuitModelByEntryIndex(PlayerEquipmentSuitModel m,int entryIdx)
    {
        return gPlayerEquipmentSuitModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerExpCfg(PlayerExpCfg m,int cfgId)
    {
        // PlayerExpCfg and PlayerPetExpCfg both sound like experience tables but read separate
        // loaders. Check the type before reusing an id.
        return gPlayerExpCfgCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerExpCfgByEntryIndex(PlayerExpCfg m,int entryIdx)
    {
        return gPlayerExpCfgCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// The PlayerGang methods in this run each read a different table: activity, build level, build
    /// type, event, right, right group, skill level, skill type, title and welfare type. Passing an
    /// id from one of these tables to another method in the run looks it up in the wrong table.
    /// </summary>
    public static bool FillPlayerGangActivityCfgModel(PlayerGangActivityCfgModel m,int cfgId)
    {
        return gPlayerGangActivityCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerGangActivityCfgModelByEntryIndex(PlayerGangActivityCfgModel m,int entryIdx)
    {
        return gPlayerGangActivityCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerGangBuildLevelCfgModel(PlayerGangBuildLevelCfgModel m,int cfgId)
    {
        return gPlayerGangBuildLevelCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerGangBuildLevelCfgModelByEntryIndex(PlayerGangBuildLevelCfgModel m,int entryIdx)
    {
        return gPlayerGangBuildLevelCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerGangBuildTypeCfgModel(PlayerGangBuildTypeCfgModel m,int cfgId)
    {
        return gPlayerGangBuildTypeCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerGangBuildTypeCfgModelByEntryIndex(PlayerGangBuildTypeCfgModel m,int entryIdx)
    {
        return gPlayerGangBuildTypeCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerGangEventCfgModel(PlayerGangEventCfgModel m,int cfgId)
    {
        return gPlayerGangEventCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerGangEventCfgModelByEntryIndex(PlayerGangEventCfgModel m,int entryIdx)
    {
        return gPlayerGangEventCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerGangRightCfgModel(PlayerGangRightCfgModel m,int cfgId)
    {
        return gPlayerGangRightCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerGangRightCfgModelByEntryIndex(PlayerGangRightCfgModel m,int entryIdx)
    {
        return gPlayerGangRightCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// PlayerGangRightGroupCfgModel is filled from its own loader, not through
    /// PlayerGangRightCfgModel. The two lookups are independent even where their ids relate.
    /// </summary>
    public static bool FillPlayerGangRightGroupCfgModel(PlayerGangRightGroupCfgModel m,int cfgId)
    {
        return gPlayerGangRightGroupCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerGangRightGroupCfgModelByEntryIndex(PlayerGangRightGroupCfgModel m,int entryIdx)
    {
        return gPlayerGangRightGroupCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerGangSkillLevelModel(PlayerGangSkillLevelModel m,int cfgId)
    {
        return gPlayerGangSkillLevelModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerGangSkillLevelModelByEntryIndex(PlayerGangSkillLevelModel m,int entryIdx)
    {
        return gPlayerGangSkillLevelModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerGangSkillTypeCfgModel(PlayerGangSkillTypeCfgModel m,int cfgId)
    {
        return gPlayerGangSkillTypeCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerGangSkillTypeCfgModelByEntryIndex(PlayerGangSkillTypeCfgModel m,int entryIdx)
    {
        return gPlayerGangSkillTypeCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerGangTitleCfgModel(PlayerGangTitleCfgModel m,int cfgId)
    {
        return gPlayerGangTitleCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerGangTitleCfgModelByEntryIndex(PlayerGangTitleCfgModel m,int entryIdx)
    {
        return gPlayerGangTitleCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerGangWelfareTypeCfgModel(PlayerGangWelfareTypeCfgModel m,int cfgId)
    {
        return gPlayerGangWelfareTypeCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerGangWelfareTypeCfgModelByEntryIndex(PlayerGangWelfareTypeCfgModel m,int entryIdx)
    {
        return gPlayerGangWelfareTypeCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// The three head-icon tables (condition, filter and icon) each have their own loader. A caller
    /// needing data from several of them makes a separate Fill call for each, and each call reports
    /// its own result.
    /// </summary>
    public static bool FillPlayerHeadIconConditionModel(PlayerHeadIconConditionModel m,int cfgId)
    {
        return gPlayerHeadIconConditionModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerHeadIconConditionModelByEntryIndex(PlayerHeadIconConditionModel m,int entryIdx)
    {
        return gPlayerHeadIconConditionModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerHeadIconFilterModel(PlayerHeadIconFilterModel m,int cfgId)
    {
        return gPlayerHeadIconFilterModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerHeadIconFilterModelByEntryIndex(PlayerHeadIconFilterModel m,int entryIdx)
    {
        return gPlayerHeadIconFilterModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerHeadIconModel(PlayerHeadIconModel m,int cfgId)
    {
        return gPlayerHeadIconModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerHeadIconModelByEntryIndex(PlayerHeadIconModel m,int entryIdx)
    {
        return gPlayerHeadIconModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerMonsterCfgModel(PlayerMonsterCfgModel m,int cfgId)
    {
        // PlayerMonsterCfgModel is filled only from gPlayerMonsterCfgModelCSVCfgLoader.
        return gPlayerMonsterCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerMonsterCfgModelByEntryIndex(PlayerMonsterCfgModel m,int entryIdx)
    {
        return gPlayerMonsterCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerPetExpCfg(PlayerPetExpCfg m,int cfgId)
    {
        return gPlayerPetExpCfgCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerPetExpCfgByEntryIndex(PlayerPetExpCfg m,int entryIdx)
    {
        return gPlayerPetExpCfgCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerPvpAwardModel(PlayerPvpAwardModel m,int cfgId)
    {
        // The return value is all the caller learns. The wrapper adds no logging or fallback when
        // the loader reports false.
        return gPlayerPvpAwardModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerPvpAwardModelByEntryIndex(PlayerPvpAwardModel m,int entryIdx)
    {
        return gPlayerPvpAwardModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerStallCfg(PlayerStallCfg m,int cfgId)
    {
        // PlayerStallCfg uses the same by-id and by-index forwarding as the other Cfg types.
        return gPlayerStallCfgCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerStallCfgByEntryIndex(PlayerStallCfg m,int entryIdx)
    {
        return gPlayerStallCfgCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerTalismanAttrEntryModel(PlayerTalismanAttrEntryModel m,int cfgId)
    {
        // The talisman attribute-entry and talisman suit tables are separate. Each is filled by
        // its own method with its own id.
        return gPlayerTalismanAttrEntryModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerTalismanAttrEntryModelByEntryIndex(PlayerTalismanAttrEntryModel m,int entryIdx)
    {
        return gPlayerTalismanAttrEntryModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayerTalismanSuitCfg(PlayerTalismanSuitCfg m,int cfgId)
    {
        return gPlayerTalismanSuitCfgCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayerTalismanSuitCfgByEntryIndex(PlayerTalismanSuitCfg m,int entryIdx)
    {
        return gPlayerTalismanSuitCfgCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPlayingMethodModel(PlayingMethodModel m,int cfgId)
    {
        // PlayingMethodModel is read from one loader and is not joined with any menu or system
        // table here.
        return gPlayingMethodModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPlayingMethodModelByEntryIndex(PlayingMethodModel m,int entryIdx)
    {
        return gPlayingMethodModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPopupCmdModel(PopupCmdModel m,int cfgId)
    {
        return gPopupCmdModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPopupCmdModelByEntryIndex(PopupCmdModel m,int entryIdx)
    {
        return gPopupCmdModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// PositionTrigerModel and its loader are spelled this way in both the type name and the loader
    /// name. Keep the spellings matched if either changes, or this method will no longer compile.
    /// </summary>
    public static bool FillPositionTrigerModel(PositionTrigerModel m,int cfgId)
    {
        return gPositionTrigerModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPositionTrigerModelByEntryIndex(PositionTrigerModel m,int entryIdx)
    {
        return gPositionTrigerModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPowerAwardModel(PowerAwardModel m,int cfgId)
    {
        // The three power tables (award, rating, score) each have a loader. A rating id is not an
        // award id.
        return gPowerAwardModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPowerAwardModelByEntryIndex(PowerAwardModel m,int entryIdx)
    {
        return gPowerAwardModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPowerRatingModel(PowerRatingModel m,int cfgId)
    {
        return gPowerRatingModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPowerRatingModelByEntryIndex(PowerRatingModel m,int entryIdx)
    {
        return gPowerRatingModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPowerScoreModel(PowerScoreModel m,int cfgId)
    {
        return gPowerScoreModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPowerScoreModelByEntryIndex(PowerScoreModel m,int entryIdx)
    {
        return gPowerScoreModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPreloadModel(PreloadModel m,int cfgId)
    {
        // PreloadModel goes through the same call, so any preload behaviour would belong to the
        // loader or its caller, not to this method.
        return gPreloadModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPreloadModelByEntryIndex(PreloadModel m,int entryIdx)
    {
        return gPreloadModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillPromoteItemCfg(PromoteItemCfg m,int cfgId)
    {
        // PromoteItemCfg, RecycleItemModel and ReplaceItemModel all concern items but read three
        // different loaders.
        return gPromoteItemCfgCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPromoteItemCfgByEntryIndex(PromoteItemCfg m,int entryIdx)
    {
        return gPromoteItemCfgCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// Pvp3v3LevelModel follows the same pattern, and the digits in the name are part of the type
    /// name.
    /// </summary>
    public static bool FillPvp3v3LevelModel(Pvp3v3LevelModel m,int cfgId)
    {
        return gPvp3v3LevelModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillPvp3v3LevelModelByEntryIndex(Pvp3v3LevelModel m,int entryIdx)
    {
        return gPvp3v3LevelModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillQualityDef(QualityDef m,int cfgId)
    {
        // QualityDef and ServStatusDef are Def types read the same way as the rest.
        return gQualityDefCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillQualityDefByEntryIndex(QualityDef m,int entryIdx)
    {
        return gQualityDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillRankMenuModel(RankMenuModel m,int cfgId)
    {
        // RankMenuModel, StrengthenMenuModel and SystemMenuModel are three separate menu tables,
        // each with its own loader.
        return gRankMenuModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillRankMenuModelByEntryIndex(RankMenuModel m,int entryIdx)
    {
        return gRankMenuModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillRecycleItemModel(RecycleItemModel m,int cfgId)
    {
        return gRecycleItemModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillRecycleItemModelByEntryIndex(RecycleItemModel m,int entryIdx)
    {
        return gRecycleItemModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillReplaceItemModel(ReplaceItemModel m,int cfgId)
    {
        return gReplaceItemModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillReplaceItemModelByEntryIndex(ReplaceItemModel m,int entryIdx)
    {
        return gReplaceItemModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillSampleCopyModel(SampleCopyModel m,int cfgId)
    {
        // SampleCopyModel and SweepModel are separate tables, filled by separate calls.
        return gSampleCopyModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSampleCopyModelByEntryIndex(SampleCopyModel m,int entryIdx)
    {
        return gSampleCopyModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillSceneCondModel(SceneCondModel m,int cfgId)
    {
        // SceneCondModel reads its own loader. Any scene-condition logic built on the record is
        // outside this method.
        return gSceneCondModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSceneCondModelByEntryIndex(SceneCondModel m,int entryIdx)
    {
        return gSceneCondModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillServStatusDef(ServStatusDef m,int cfgId)
    {
        return gServStatusDefCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillServStatusDefByEntryIndex(ServStatusDef m,int entryIdx)
    {
        return gServStatusDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// SevenAimModel and SevenAimTypeModel are separate tables with separate loaders. Filling an
    /// aim record does not fill its type record.
    /// </summary>
    public static bool FillSevenAimModel(SevenAimModel m,int cfgId)
    {
        return gSevenAimModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSevenAimModelByEntryIndex(SevenAimModel m,int entryIdx)
    {
        return gSevenAimModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillSevenAimTypeModel(SevenAimTypeModel m,int cfgId)
    {
        return gSevenAimTypeModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSevenAimTypeModelByEntryIndex(SevenAimTypeModel m,int entryIdx)
    {
        return gSevenAimTypeModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillShopClassifyDef(ShopClassifyDef m,int cfgId)
    {
        // ShopClassifyDef has its own loader, separate from the special-shop buy and VIP tables
        // further down.
        return gShopClassifyDefCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillShopClassifyDefByEntryIndex(ShopClassifyDef m,int entryIdx)
    {
        return gShopClassifyDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillSkillSelectorModel(SkillSelectorModel m,int cfgId)
    {
        // SkillSelectorModel is filled like every other type here, and the selector logic is not
        // touched.
        return gSkillSelectorModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSkillSelectorModelByEntryIndex(SkillSelectorModel m,int entryIdx)
    {
        return gSkillSelectorModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillSocialExtraModel(SocialExtraModel m,int cfgId)
    {
        // SocialExtraModel reads only gSocialExtraModelCSVCfgLoader.
        return gSocialExtraModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSocialExtraModelByEntryIndex(SocialExtraModel m,int entryIdx)
    {
        return gSocialExtraModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// SpecialShopBuyModel and SpecialShopVipModel each have their own loader, and a lookup in one
    /// never falls back to the other.
    /// </summary>
    public static bool FillSpecialShopBuyModel(SpecialShopBuyModel m,int cfgId)
    {
        return gSpecialShopBuyModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSpecialShopBuyModelByEntryIndex(SpecialShopBuyModel m,int entryIdx)
    {
        return gSpecialShopBuyModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillSpecialShopVipModel(SpecialShopVipModel m,int cfgId)
    {
        return gSpecialShopVipModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSpecialShopVipModelByEntryIndex(SpecialShopVipModel m,int entryIdx)
    {
        return gSpecialShopVipModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillSpriteModel(SpriteModel m,int cfgId)
    {
        // SpriteModel uses the same forwarding, so sprite data comes back only through the filled
        // model and the bool.
        return gSpriteModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSpriteModelByEntryIndex(SpriteModel m,int entryIdx)
    {
        return gSpriteModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillStrengthenMenuModel(StrengthenMenuModel m,int cfgId)
    {
        return gStrengthenMenuModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillStrengthenMenuModelByEntryIndex(StrengthenMenuModel m,int entryIdx)
    {
        return gStrengthenMenuModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillStrengthenTypeModel(StrengthenTypeModel m,int cfgId)
    {
        // StrengthenTypeModel and StrengthenMenuModel are two tables. A menu record's id does not
        // select a type record here.
        return gStrengthenTypeModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillStrengthenTypeModelByEntryIndex(StrengthenTypeModel m,int entryIdx)
    {
        return gStrengthenTypeModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillSweepModel(SweepModel m,int cfgId)
    {
        return gSweepModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSweepModelByEntryIndex(SweepModel m,int entryIdx)
    {
        return gSweepModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// SystemAPIModel, SystemGroupModel and SystemMenuModel are each read from their own loader. An
    /// id valid in one table says nothing about the others.
    /// </summary>
    public static bool FillSystemAPIModel(SystemAPIModel m,int cfgId)
    {
        return gSystemAPIModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSystemAPIModelByEntryIndex(SystemAPIModel m,int entryIdx)
    {
        return gSystemAPIModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillSystemGroupModel(SystemGroupModel m,int cfgId)
    {
        return gSystemGroupModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSystemGroupModelByEntryIndex(SystemGroupModel m,int entryIdx)
    {
        return gSystemGroupModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillSystemMenuModel(SystemMenuModel m,int cfgId)
    {
        return gSystemMenuModelCSVCfgLoader.FillModel(m,cfgId);
    }

    public static bool FillSystemMenuModelByEntryIndex(SystemMenuModel m,int entryIdx)
    {
        return gSystemMenuModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// TargetRoleMenuItem is filled by id through the same FillModel call as the other types. The
    /// returned bool tells whether that id was found.
    /// </summary>
    public static bool FillTargetRoleMenuItem(TargetRoleMenuItem m,int cfgId)
    {
        // A false result here leaves whatever the loader wrote, or did not write, in m, because
        // this method neither resets nor inspects the model.
        return gTargetRoleMenuItemCSVCfgLoader.FillModel(m,cfgId);
    }
}
