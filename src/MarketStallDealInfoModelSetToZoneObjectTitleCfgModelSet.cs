using System;

/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MarketStallDealInfoModelSet : ModelSet<string, MarketStallDealInfoModel>
{
	/// <summary>
	/// Each class here closes a generic base over one key type and one model type. Serializers and
	/// reflection can then name a concrete, non-generic type. The public parameterless constructor
	/// lets a serializer create an empty set before it fills it. Removing it is harmless only while
	/// no other constructor exists.
	/// </summary>
	public MarketStallDealInfoModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class MarketStallItemModelSet : ModelSet<string, MarketStallItemModel>
{
	/// <summary>
	/// Keyed by string. Lookups must use the same text id the entries were stored under, because
	/// string keys compare by exact characters, so case and spacing matter.
	/// </summary>
	public MarketStallItemModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MarketStallItemTypeCfgModelSet : ModelSet<int, MarketStallItemTypeCfgModel>
{
	public MarketStallItemTypeCfgModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MarketStallModelSet : ModelSet<int, MarketStallModel>
{
	public MarketStallModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class MarketStallSellItemModelSet : ModelSet<string, MarketStallSellItemModel>
{
	public MarketStallSellItemModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MarketStallboothCfgModelSet : LiteModelDictSet<int, MarketStallboothCfgModel>
{
	/// <summary>
	/// LiteModelDictSet is used here instead of ModelSet. Changing the base class changes the data
	/// layout that gets serialized, so stored or exported data of the old shape may no longer load.
	/// </summary>
	public MarketStallboothCfgModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MarriageRankModelSet : LiteModelDictSet<int, MarriageRankModel>
{
	public MarriageRankModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MarriageTimeModelSet : LiteModelDictSet<int, MarriageTimeModel>
{
	public MarriageTimeModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class MasterRelationModelSet : ModelSet<string, MasterRelationModel>
{
	public MasterRelationModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MasterTaskRewardModelSet : LiteModelDictSet<int, MasterTaskRewardModel>
{
	public MasterTaskRewardModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MaterialModelSet : ModelSet<int, MaterialModel>
{
	public MaterialModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MessageLogModelSet : LiteModelDictSet<string, MessageLogModel>
{
	/// <summary>
	/// Keyed by string. It is one of the few LiteModelDictSet classes in this file that does not
	/// use an int key.
	/// </summary>
	public MessageLogModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class MissionClassifyDefSet : ModelSet<int, MissionClassifyDef>
{
	public MissionClassifyDefSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MountFateModelSet : LiteModelDictSet<int, MountFateModel>
{
	public MountFateModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MountLevelModelSet : LiteModelDictSet<int, MountLevelModel>
{
	public MountLevelModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class MountMountFateModelSet : ModelSet<int, MountMountFateModel>
{
	public MountMountFateModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class MountRankModelSet : LiteModelDictSet<int, MountRankModel>
{
	public MountRankModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class NPCCmdModelSet : ModelSet<int, NPCCmdModel>
{
	public NPCCmdModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class NPCDialogModelSet : ModelSet<int, NPCDialogModel>
{
	public NPCDialogModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class NameFlagDefSet : LiteModelSet<NameFlagDef>
{
	/// <summary>
	/// LiteModelSet takes only the model type, with no key type. Unlike the dictionary-style sets
	/// in this file, this set has no key to look entries up by. Do not swap its base class for a
	/// keyed one without checking every caller that reads it.
	/// </summary>
	public NameFlagDefSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class ObjectBuffCfgSet : LiteModelDictSet<int, ObjectBuffCfg>
{
	public ObjectBuffCfgSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class ObjectBuffSet : LiteModelDictSet<string, ObjectBuff>
{
	/// <summary>
	/// Keyed by string, unlike ObjectBuffCfgSet just above it, which uses int. Ids are not
	/// interchangeable between the two sets.
	/// </summary>
	public ObjectBuffSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class ObjectLiteInfoModelSet : LiteModelDictSet<string, ObjectLiteInfoModel>
{
	/// <summary>
	/// Keyed by string. Passing an int id needs an explicit conversion to text, and that text must
	/// match the stored key exactly.
	/// </summary>
	public ObjectLiteInfoModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class OnLineModelSet : ModelSet<int, OnLineModel>
{
	public OnLineModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class OperationModelSet : ModelSet<int, OperationModel>
{
	public OperationModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class OperationTaskModelSet : ModelSet<int, OperationTaskModel>
{
	public OperationTaskModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PKModeModelSet : LiteModelDictSet<int, PKModeModel>
{
	public PKModeModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PKValueModelSet : LiteModelDictSet<int, PKValueModel>
{
	public PKValueModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PackageAutoDecomposeModelSet : LiteModelDictSet<int, PackageAutoDecomposeModel>
{
	public PackageAutoDecomposeModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PackageItemModelSet : ModelSet<string, PackageItemModel>
{
	/// <summary>
	/// Keyed by string, while PackageAutoDecomposeModelSet and PackageUnlockCellModelSet beside it
	/// use int keys.
	/// </summary>
	public PackageItemModelSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class PackageUnlockCellModelSet : LiteModelDictSet<int, PackageUnlockCellModel>
{
	public PackageUnlockCellModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PetAptitudeDefSet : LiteModelDictSet<int, PetAptitudeDef>
{
	public PetAptitudeDefSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PetFormationExclusiveModelSet : LiteModelDictSet<int, PetFormationExclusiveModel>
{
	public PetFormationExclusiveModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PetFormationEyeModelSet : ModelSet<int, PetFormationEyeModel>
{
	public PetFormationEyeModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PetFormationModelSet : ModelSet<int, PetFormationModel>
{
	public PetFormationModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PetFormationRankModelSet : LiteModelDictSet<int, PetFormationRankModel>
{
	public PetFormationRankModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PetMapModelSet : ModelSet<int, PetMapModel>
{
	public PetMapModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PetTypeDefSet : LiteModelDictSet<int, PetTypeDef>
{
	public PetTypeDefSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerActivepointModelSet : ModelSet<int, PlayerActivepointModel>
{
	public PlayerActivepointModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerActivityFilterModelSet : ModelSet<int, PlayerActivityFilterModel>
{
	public PlayerActivityFilterModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerActivityModelSet : ModelSet<int, PlayerActivityModel>
{
	public PlayerActivityModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerAttrScoreModelSet : LiteModelDictSet<int, PlayerAttrScoreModel>
{
	public PlayerAttrScoreModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerBattleFieldFightingModelSet : ModelSet<string, PlayerBattleFieldFightingModel>
{
	/// <summary>
	/// Keyed by string. PlayerBattlefieldModelSet nearby uses int, so ids from one cannot be used
	/// in the other without conversion.
	/// </summary>
	public PlayerBattleFieldFightingModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerBattleFieldInfoModelSet : ModelSet<string, PlayerBattleFieldInfoModel>
{
	public PlayerBattleFieldInfoModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerBattlefieldModelSet : ModelSet<int, PlayerBattlefieldModel>
{
	public PlayerBattlefieldModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerBuffModelSet : ModelSet<int, PlayerBuffModel>
{
	public PlayerBuffModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerDropCfgModelSet : ModelSet<int, PlayerDropCfgModel>
{
	public PlayerDropCfgModelSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class PlayerDropModelSet : LiteModelDictSet<string, PlayerDropModel>
{
	/// <summary>
	/// Keyed by string, while PlayerDropCfgModelSet just above it uses int. The two sets cannot
	/// share a key value directly.
	/// </summary>
	public PlayerDropModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerEquipmentEntryModelSet : LiteModelDictSet<int, PlayerEquipmentEntryModel>
{
	public PlayerEquipmentEntryModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerEquipmentModelSet : ModelSet<string, PlayerEquipmentModel>
{
	public PlayerEquipmentModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerEquipmentRankModelSet : LiteModelDictSet<int, PlayerEquipmentRankModel>
{
	public PlayerEquipmentRankModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerEquipmentStrengthModelSet : LiteModelDictSet<int, PlayerEquipmentStrengthModel>
{
	public PlayerEquipmentStrengthModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerEquipmentSuitModelSet : LiteModelDictSet<int, PlayerEquipmentSuitModel>
{
	public PlayerEquipmentSuitModelSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class PlayerExpCfgSet : LiteModelDictSet<int, PlayerExpCfg>
{
	public PlayerExpCfgSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerGangActivityCfgModelSet : LiteModelDictSet<int, PlayerGangActivityCfgModel>
{
	/// <summary>
	/// Keyed by int, on the LiteModelDictSet base, like the other gang configuration sets.
	/// </summary>
	public PlayerGangActivityCfgModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerGangApplyMemberModelSet : ModelSet<string, PlayerGangApplyMemberModel>
{
	/// <summary>
	/// Keyed by string, like the other runtime gang sets, while the gang configuration sets around
	/// it use int keys.
	/// </summary>
	public PlayerGangApplyMemberModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerGangBuildLevelCfgModelSet : LiteModelDictSet<int, PlayerGangBuildLevelCfgModel>
{
	public PlayerGangBuildLevelCfgModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerGangBuildModelSet : ModelSet<int, PlayerGangBuildModel>
{
	public PlayerGangBuildModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerGangBuildTypeCfgModelSet : LiteModelDictSet<int, PlayerGangBuildTypeCfgModel>
{
	public PlayerGangBuildTypeCfgModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerGangEventCfgModelSet : LiteModelDictSet<int, PlayerGangEventCfgModel>
{
	public PlayerGangEventCfgModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerGangEventModelSet : ModelSet<string, PlayerGangEventModel>
{
	public PlayerGangEventModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerGangMemberModelSet : ModelSet<string, PlayerGangMemberModel>
{
	public PlayerGangMemberModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerGangModelSet : ModelSet<string, PlayerGangModel>
{
	public PlayerGangModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerGangRightCfgModelSet : LiteModelDictSet<int, PlayerGangRightCfgModel>
{
	public PlayerGangRightCfgModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerGangRightGroupCfgModelSet : LiteModelDictSet<int, PlayerGangRightGroupCfgModel>
{
	public PlayerGangRightGroupCfgModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerGangServenDragonRivalListModelSet : ModelSet<string, PlayerGangServenDragonRivalListModel>
{
	/// <summary>
	/// Keyed by string, while PlayerGangSevenDragonModelSet next to it uses int.
	/// </summary>
	public PlayerGangServenDragonRivalListModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerGangSevenDragonModelSet : ModelSet<int, PlayerGangSevenDragonModel>
{
	public PlayerGangSevenDragonModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerGangSkillLevelModelSet : ModelSet<int, PlayerGangSkillLevelModel>
{
	public PlayerGangSkillLevelModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerGangSkillModelSet : ModelSet<int, PlayerGangSkillModel>
{
	public PlayerGangSkillModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerGangSkillTypeCfgModelSet : ModelSet<int, PlayerGangSkillTypeCfgModel>
{
	public PlayerGangSkillTypeCfgModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerGangTitleCfgModelSet : LiteModelDictSet<int, PlayerGangTitleCfgModel>
{
	public PlayerGangTitleCfgModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerGangWelfareTypeCfgModelSet : LiteModelDictSet<int, PlayerGangWelfareTypeCfgModel>
{
	public PlayerGangWelfareTypeCfgModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerGemStoneModelSet : ModelSet<string, PlayerGemStoneModel>
{
	public PlayerGemStoneModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerHeadIconConditionModelSet : LiteModelDictSet<int, PlayerHeadIconConditionModel>
{
	public PlayerHeadIconConditionModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerHeadIconFilterModelSet : ModelSet<int, PlayerHeadIconFilterModel>
{
	public PlayerHeadIconFilterModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerHeadIconModelSet : ModelSet<int, PlayerHeadIconModel>
{
	public PlayerHeadIconModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerItemModelSet : ModelSet<string, PlayerItemModel>
{
	public PlayerItemModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerMailModelSet : ModelSet<string, PlayerMailModel>
{
	public PlayerMailModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerMarketItemModelSet : ModelSet<int, PlayerMarketItemModel>
{
	public PlayerMarketItemModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerMonsterCfgModelSet : ModelSet<int, PlayerMonsterCfgModel>
{
	public PlayerMonsterCfgModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerMountModelSet : ModelSet<int, PlayerMountModel>
{
	public PlayerMountModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerPetBarModelSet : ModelSet<int, PlayerPetBarModel>
{
	public PlayerPetBarModelSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class PlayerPetExpCfgSet : LiteModelDictSet<int, PlayerPetExpCfg>
{
	public PlayerPetExpCfgSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerPetModelSet : ModelSet<string, PlayerPetModel>
{
	/// <summary>
	/// Keyed by string, while PlayerPetExpCfgSet above it uses int.
	/// </summary>
	public PlayerPetModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerPvpAwardModelSet : LiteModelDictSet<int, PlayerPvpAwardModel>
{
	/// <summary>
	/// Based on LiteModelDictSet with int keys. The summary text above does not affect how this
	/// class behaves.
	/// </summary>
	public PlayerPvpAwardModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerPvpRankAwardModelSet : LiteModelDictSet<int, PlayerPvpRankAwardModel>
{
	public PlayerPvpRankAwardModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerSkillModelSet : ModelSet<int, PlayerSkillModel>
{
	public PlayerSkillModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerSpecialItemModelSet : ModelSet<string, PlayerSpecialItemModel>
{
	public PlayerSpecialItemModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerStallCfgSet : ModelSet<int, PlayerStallCfg>
{
	public PlayerStallCfgSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerStallItemModelSet : ModelSet<string, PlayerStallItemModel>
{
	public PlayerStallItemModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayerTalismanAttrEntryModelSet : ModelSet<int, PlayerTalismanAttrEntryModel>
{
	public PlayerTalismanAttrEntryModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerTalismanModelSet : ModelSet<string, PlayerTalismanModel>
{
	public PlayerTalismanModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PlayerTalismanSuitCfgSet : ModelSet<int, PlayerTalismanSuitCfg>
{
	public PlayerTalismanSuitCfgSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PlayingMethodModelSet : ModelSet<int, PlayingMethodModel>
{
	public PlayingMethodModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PopupCmdModelSet : ModelSet<int, PopupCmdModel>
{
	public PopupCmdModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PositionTrigerModelSet : ModelSet<int, PositionTrigerModel>
{
	public PositionTrigerModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PowerAwardModelSet : LiteModelDictSet<int, PowerAwardModel>
{
	public PowerAwardModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PowerRatingModelSet : LiteModelDictSet<int, PowerRatingModel>
{
	public PowerRatingModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PowerScoreModelSet : LiteModelDictSet<int, PowerScoreModel>
{
	public PowerScoreModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PreloadModelSet : LiteModelSet<PreloadModel>
{
	/// <summary>
	/// Like NameFlagDefSet, this is based on LiteModelSet, with no key type. Changing the base
	/// class changes the shape of the data that gets serialized.
	/// </summary>
	public PreloadModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PreviewNewModelSet : ModelSet<int, PreviewNewModel>
{
	public PreviewNewModelSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class ProductModelSet : LiteModelDictSet<int, ProductModel>
{
	public ProductModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PromoteItemCfgSet : LiteModelDictSet<int, PromoteItemCfg>
{
	public PromoteItemCfgSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class PromoteItemModelSet : ModelSet<string, PromoteItemModel>
{
	public PromoteItemModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class Pvp1v1HistroyModelSet : LiteModelDictSet<long, Pvp1v1HistroyModel>
{
	/// <summary>
	/// This is the only set here keyed by long rather than int or string. Callers must pass a
	/// 64-bit key; an int id converts implicitly when passed, but a string id will not compile.
	/// </summary>
	public Pvp1v1HistroyModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class Pvp1v1PlayerInfoModelSet : ModelSet<string, Pvp1v1PlayerInfoModel>
{
	/// <summary>
	/// Keyed by string, while Pvp1v1HistroyModelSet above it uses long.
	/// </summary>
	public Pvp1v1PlayerInfoModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class Pvp20TimeModelSet : ModelSet<int, Pvp20TimeModel>
{
	public Pvp20TimeModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class Pvp3v3LevelModelSet : ModelSet<int, Pvp3v3LevelModel>
{
	public Pvp3v3LevelModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PvpPlayerInfoModelSet : LiteModelDictSet<string, PvpPlayerInfoModel>
{
	/// <summary>
	/// Keyed by string, on the LiteModelDictSet base.
	/// </summary>
	public PvpPlayerInfoModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class PvpPlayerResultModelSet : LiteModelDictSet<string, PvpPlayerResultModel>
{
	/// <summary>
	/// Keyed by string, on the LiteModelDictSet base, like PvpPlayerInfoModelSet above.
	/// </summary>
	public PvpPlayerResultModelSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class QualityDefSet : LiteModelDictSet<int, QualityDef>
{
	public QualityDefSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class QuestionRankModelSet : ModelSet<string, QuestionRankModel>
{
	public QuestionRankModelSet(){}
}
[Serializable]
public class RandomMerchantItemModelSet : LiteModelDictSet<int, RandomMerchantItemModel>
{
	/// <summary>
	/// Unlike its neighbours, this class has no summary tag, but it is declared the same way. The
	/// parameterless constructor must stay so that serializers can create an empty instance before
	/// they fill it.
	/// </summary>
	public RandomMerchantItemModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class RankMenuModelSet : ModelSet<int, RankMenuModel>
{
	public RankMenuModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class RecoverModelSet : ModelSet<int, RecoverModel>
{
	public RecoverModelSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class RecycleItemModelSet : LiteModelDictSet<int, RecycleItemModel>
{
	public RecycleItemModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class ReplaceItemModelSet : ModelSet<int, ReplaceItemModel>
{
	public ReplaceItemModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class RoleModelSet : ModelSet<string, RoleModel>
{
	/// <summary>
	/// Keyed by string. Lookups need the exact text id.
	/// </summary>
	public RoleModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class RuYiItemModelSet : LiteModelDictSet<int, RuYiItemModel>
{
	public RuYiItemModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SampleCopyModelSet : ModelSet<int, SampleCopyModel>
{
	public SampleCopyModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SceneCondModelSet : ModelSet<int, SceneCondModel>
{
	public SceneCondModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class ServStatusDefSet : ModelSet<int, ServStatusDef>
{
	public ServStatusDefSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SevenAimModelSet : ModelSet<int, SevenAimModel>
{
	public SevenAimModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class SevenAimTypeModelSet : ModelSet<int, SevenAimTypeModel>
{
	public SevenAimTypeModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SevenDayModelSet : ModelSet<int, SevenDayModel>
{
	public SevenDayModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SevenTargetModelSet : ModelSet<int, SevenTargetModel>
{
	public SevenTargetModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class ShopClassifyDefSet : ModelSet<int, ShopClassifyDef>
{
	public ShopClassifyDefSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class ShopItemModelSet : ModelSet<int, ShopItemModel>
{
	public ShopItemModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class ShortTargetModelSet : ModelSet<string, ShortTargetModel>
{
	public ShortTargetModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class SimpleQuestionAwardModelSet : ModelSet<int, SimpleQuestionAwardModel>
{
	public SimpleQuestionAwardModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SkillModelSet : ModelSet<int, SkillModel>
{
	public SkillModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SkillSelectorModelSet : LiteModelDictSet<int, SkillSelectorModel>
{
	public SkillSelectorModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class SocialExtraModelSet : LiteModelDictSet<int, SocialExtraModel>
{
	public SocialExtraModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SpecialShopBuyModelSet : LiteModelDictSet<int, SpecialShopBuyModel>
{
	public SpecialShopBuyModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class SpecialShopVipModelSet : LiteModelDictSet<int, SpecialShopVipModel>
{
	public SpecialShopVipModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class SpriteModelSet : ModelSet<int, SpriteModel>
{
	public SpriteModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class StoneHoleModelSet : ModelSet<int, StoneHoleModel>
{
	public StoneHoleModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class StrengthenMenuModelSet : ModelSet<int, StrengthenMenuModel>
{
	public StrengthenMenuModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class StrengthenTypeModelSet : ModelSet<int, StrengthenTypeModel>
{
	public StrengthenTypeModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SweepModelSet : ModelSet<int, SweepModel>
{
	public SweepModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SystemAPIModelSet : ModelSet<int, SystemAPIModel>
{
	public SystemAPIModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SystemGroupModelSet : ModelSet<int, SystemGroupModel>
{
	public SystemGroupModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SystemMenuModelSet : ModelSet<int, SystemMenuModel>
{
	public SystemMenuModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class SystemPlayerModelSet : ModelSet<string, SystemPlayerModel>
{
	/// <summary>
	/// Keyed by string, while the other System sets around it use int.
	/// </summary>
	public SystemPlayerModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class TargetRoleMenuItemSet : ModelSet<int, TargetRoleMenuItem>
{
	public TargetRoleMenuItemSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class TaskModelSet : ModelSet<int, TaskModel>
{
	public TaskModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class TaskStateModelSet : ModelSet<int, TaskStateModel>
{
	public TaskStateModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class TeamCopyMemberModelSet : ModelSet<string, TeamCopyMemberModel>
{
	/// <summary>
	/// Keyed by string, while TeamCopyModelSet below it uses int.
	/// </summary>
	public TeamCopyMemberModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class TeamCopyModelSet : ModelSet<int, TeamCopyModel>
{
	public TeamCopyModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class TextModelSet : LiteModelDictSet<int, TextModel>
{
	/// <summary>
	/// Keyed by int. The public parameterless constructor is what lets a serializer create an empty
	/// instance.
	/// </summary>
	public TextModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class ThemeActivityModelSet : LiteModelDictSet<int, ThemeActivityModel>
{
	public ThemeActivityModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class TipsModelSet : LiteModelDictSet<int, TipsModel>
{
	public TipsModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class TitleMenuModelSet : ModelSet<int, TitleMenuModel>
{
	public TitleMenuModelSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class TowerModelSet : LiteModelDictSet<int, TowerModel>
{
	public TowerModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class TowerPowerModelSet : LiteModelSet<TowerPowerModel>
{
	/// <summary>
	/// This set takes only the model type, with no key, like the other LiteModelSet classes.
	/// </summary>
	public TowerPowerModelSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class TransResDefSet : LiteModelDictSet<int, TransResDef>
{
	public TransResDefSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class TransTextDefSet : LiteModelDictSet<int, TransTextDef>
{
	public TransTextDefSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class TriggerCmdSet : LiteModelSet<TriggerCmd>
{
	/// <summary>
	/// This set takes only the model type, with no key. Do not add a constructor with parameters
	/// unless this one is kept too, because C# drops the implicit parameterless constructor once
	/// any other constructor is declared.
	/// </summary>
	public TriggerCmdSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class TriggerModelSet : ModelSet<int, TriggerModel>
{
	public TriggerModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class UIEffectModelSet : ModelSet<int, UIEffectModel>
{
	public UIEffectModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class UISpineModelSet : ModelSet<int, UISpineModel>
{
	public UISpineModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class VipModelSet : ModelSet<int, VipModel>
{
	public VipModelSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class WarningModelSet : ModelSet<int, WarningModel>
{
	public WarningModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class WindowModelSet : ModelSet<int, WindowModel>
{
	public WindowModelSet(){}
}
/// <summary>
/// 二维集合
/// </summary>
[Serializable]
public class WorldBossModelSet : ModelSet<int, WorldBossModel>
{
	public WorldBossModelSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class XLanguageDefSet : LiteModelDictSet<int, XLanguageDef>
{
	public XLanguageDefSet(){}
}
/// <summary>
/// 二维字典
/// </summary>
[Serializable]
public class ZoneObjectCfgSet : LiteModelDictSet<int, ZoneObjectCfg>
{
	/// <summary>
	/// Keyed by int, while ZoneObjectSet below it uses string.
	/// </summary>
	public ZoneObjectCfgSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class ZoneObjectSet : ModelSet<string, ZoneObject>
{
	/// <summary>
	/// Keyed by string. Ids from ZoneObjectCfgSet, which uses int, must be converted before they
	/// can be used here.
	/// </summary>
	public ZoneObjectSet(){}
}
/// <summary>
/// 三维集合
/// </summary>
[Serializable]
public class ZoneObjectTitleCfgModelSet : LiteModelDictSet<int, ZoneObjectTitleCfgModel>
{
	/// <summary>
	/// Keyed by int, on the LiteModelDictSet base. Keep the parameterless constructor for
	/// serializers.
	/// </summary>
	public ZoneObjectTitleCfgModelSet(){}
}
