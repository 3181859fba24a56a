/// <summary>
/// 这是一个自动化生成文件，禁止修改！
/// </summary>
public partial class CfgService : Singleton<CfgService>
{

    /// <summary>
    /// Forwards m and cfgId to FillModel on the static loader gAchievementTypeModelCSVCfgLoader.
    /// The caller creates and owns the model object, which is filled in place rather than returned.
    /// The bool from FillModel comes back unchanged, and nothing here checks m or cfgId first.
    /// </summary>
    public static bool FillAchievementTypeModel(AchievementTypeModel m, int cfgId)
    {
        return gAchievementTypeModelCSVCfgLoader.FillModel(m,cfgId);
    }
    /// <summary>
    /// Uses the same loader object as FillAchievementTypeModel but calls FillModelByEntryIndex. A
    /// caller walking the table by index and one fetching by cfgId therefore read through one
    /// shared loader.
    /// </summary>
    public static bool FillAchievementTypeModelByEntryIndex(AchievementTypeModel m, int entryIdx)
    {
        return gAchievementTypeModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// ActivityDiary gets its own loader field, gActivityDiaryCSVCfgLoader. Every pair in this
    /// class has this shape: one static loader field per model type, with a cfgId entry point and
    /// an entry-index entry point.
    /// </summary>
    public static bool FillActivityDiary(ActivityDiary m, int cfgId)
    {
        return gActivityDiaryCSVCfgLoader.FillModel(m,cfgId);
    }
    /// <summary>
    /// entryIdx and cfgId go to different loader methods and are never converted into each other
    /// here. Passing a cfgId as entryIdx, or the reverse, is a different lookup, not an alias.
    /// </summary>
    public static bool FillActivityDiaryByEntryIndex(ActivityDiary m, int entryIdx)
    {
        return gActivityDiaryCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// These methods are static and never touch the Singleton instance. They can be called without
    /// going through CfgService's instance, provided gActivityEnterModelCSVCfgLoader has been
    /// assigned.
    /// </summary>
    public static bool FillActivityEnterModel(ActivityEnterModel m, int cfgId)
    {
        return gActivityEnterModelCSVCfgLoader.FillModel(m,cfgId);
    }
    /// <summary>
    /// Any int reaches the loader untouched, including zero and negative values. Range handling for
    /// entryIdx is left entirely to FillModelByEntryIndex.
    /// </summary>
    public static bool FillActivityEnterModelByEntryIndex(ActivityEnterModel m, int entryIdx)
    {
        return gActivityEnterModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// The returned bool is the only success signal this wrapper gives. Test it before reading
    /// fields of m, because this method itself does not clear or reset m when FillModel returns
    /// false.
    /// </summary>
    public static bool FillActorCareerDef(ActorCareerDef m, int cfgId)
    {
        return gActorCareerDefCSVCfgLoader.FillModel(m,cfgId);
    }
    /// <summary>
    /// Same pattern as the cfgId overload, through gActorCareerDefCSVCfgLoader. Only the loader
    /// method differs between the two.
    /// </summary>
    public static bool FillActorCareerDefByEntryIndex(ActorCareerDef m, int entryIdx)
    {
        return gActorCareerDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// The loader is read from a static field on every call, with no local caching, locking or
    /// retry. Concurrent callers reach gArtTxtDefCSVCfgLoader directly.
    /// </summary>
    public static bool FillArtTxtDef(ArtTxtDef m, int cfgId)
    {
        return gArtTxtDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillArtTxtDefByEntryIndex(ArtTxtDef m, int entryIdx)
    {
        return gArtTxtDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// The parameter type fixes which table is used. An AttrEntryModel can only be filled from
    /// gAttrEntryModelCSVCfgLoader through these two methods.
    /// </summary>
    public static bool FillAttrEntryModel(AttrEntryModel m, int cfgId)
    {
        return gAttrEntryModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillAttrEntryModelByEntryIndex(AttrEntryModel m, int entryIdx)
    {
        return gAttrEntryModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// Neither this method nor its by-index partner catches exceptions. Anything thrown inside
    /// gAutoCheckCondModelCSVCfgLoader propagates straight to the caller.
    /// </summary>
    public static bool FillAutoCheckCondModel(AutoCheckCondModel m, int cfgId)
    {
        return gAutoCheckCondModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillAutoCheckCondModelByEntryIndex(AutoCheckCondModel m, int entryIdx)
    {
        return gAutoCheckCondModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// BonusModel follows the shared pattern. The result of FillModel is returned without being
    /// combined with any other check, so true here means exactly what FillModel reports.
    /// </summary>
    public static bool FillBonusModel(BonusModel m, int cfgId)
    {
        return gBonusModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillBonusModelByEntryIndex(BonusModel m, int entryIdx)
    {
        return gBonusModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// CareerDef and ActorCareerDef are separate types with separate loader fields. Filling one
    /// does not touch the other's table.
    /// </summary>
    public static bool FillCareerDef(CareerDef m, int cfgId)
    {
        return gCareerDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillCareerDefByEntryIndex(CareerDef m, int entryIdx)
    {
        return gCareerDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// CarryActivityAwardsModel and CarryActivityGoodsModel are filled from different loaders,
    /// gCarryActivityAwardsModelCSVCfgLoader and gCarryActivityGoodsModelCSVCfgLoader. A cfgId
    /// valid for one says nothing about the other.
    /// </summary>
    public static bool FillCarryActivityAwardsModel(CarryActivityAwardsModel m, int cfgId)
    {
        return gCarryActivityAwardsModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillCarryActivityAwardsModelByEntryIndex(CarryActivityAwardsModel m, int entryIdx)
    {
        return gCarryActivityAwardsModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillCarryActivityGoodsModel(CarryActivityGoodsModel m, int cfgId)
    {
        return gCarryActivityGoodsModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillCarryActivityGoodsModelByEntryIndex(CarryActivityGoodsModel m, int entryIdx)
    {
        return gCarryActivityGoodsModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// ChapterModel uses gChapterModelCSVCfgLoader. ChapterNewModel has its own methods and field
    /// below, so the two types are not filled from one shared table.
    /// </summary>
    public static bool FillChapterModel(ChapterModel m, int cfgId)
    {
        return gChapterModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillChapterModelByEntryIndex(ChapterModel m, int entryIdx)
    {
        return gChapterModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// Kept apart from FillChapterModel. Switching a caller from ChapterModel to ChapterNewModel
    /// also switches the loader it reads, even for the same cfgId.
    /// </summary>
    public static bool FillChapterNewModel(ChapterNewModel m, int cfgId)
    {
        return gChapterNewModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillChapterNewModelByEntryIndex(ChapterNewModel m, int entryIdx)
    {
        return gChapterNewModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// The model passed in may already hold data from an earlier fill. Whether stale fields survive
    /// depends on what FillModel writes, not on this wrapper.
    /// </summary>
    public static bool FillChatChannelModel(ChatChannelModel m, int cfgId)
    {
        return gChatChannelModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillChatChannelModelByEntryIndex(ChatChannelModel m, int entryIdx)
    {
        return gChatChannelModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// ChatPicDef follows the shared pattern through gChatPicDefCSVCfgLoader.
    /// </summary>
    public static bool FillChatPicDef(ChatPicDef m, int cfgId)
    {
        return gChatPicDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillChatPicDefByEntryIndex(ChatPicDef m, int entryIdx)
    {
        return gChatPicDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// The type name ChatSonsumeType appears identically in the loader field
    /// gChatSonsumeTypeCSVCfgLoader. Renaming the type means renaming the field and all four
    /// references in this pair together.
    /// </summary>
    public static bool FillChatSonsumeType(ChatSonsumeType m, int cfgId)
    {
        return gChatSonsumeTypeCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillChatSonsumeTypeByEntryIndex(ChatSonsumeType m, int entryIdx)
    {
        return gChatSonsumeTypeCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// ChatTabItemModel and ChatVoiceMenuModel below each have a distinct loader field. Both pairs
    /// have the same two-method shape.
    /// </summary>
    public static bool FillChatTabItemModel(ChatTabItemModel m, int cfgId)
    {
        return gChatTabItemModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillChatTabItemModelByEntryIndex(ChatTabItemModel m, int entryIdx)
    {
        return gChatTabItemModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillChatVoiceMenuModel(ChatVoiceMenuModel m, int cfgId)
    {
        return gChatVoiceMenuModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillChatVoiceMenuModelByEntryIndex(ChatVoiceMenuModel m, int entryIdx)
    {
        return gChatVoiceMenuModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// ChengWeiModel follows the same two-method shape through gChengWeiModelCSVCfgLoader.
    /// </summary>
    public static bool FillChengWeiModel(ChengWeiModel m, int cfgId)
    {
        return gChengWeiModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillChengWeiModelByEntryIndex(ChengWeiModel m, int entryIdx)
    {
        return gChengWeiModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// CnNumberDef uses gCnNumberDefCSVCfgLoader. As with every pair here, the bool result is the
    /// only feedback and m is the only output.
    /// </summary>
    public static bool FillCnNumberDef(CnNumberDef m, int cfgId)
    {
        return gCnNumberDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillCnNumberDefByEntryIndex(CnNumberDef m, int entryIdx)
    {
        return gCnNumberDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// ColorDef and ColorReplaceModel are separate types with separate loaders. Filling a ColorDef
    /// for some cfgId does not make a ColorReplaceModel with that id available.
    /// </summary>
    public static bool FillColorDef(ColorDef m, int cfgId)
    {
        return gColorDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillColorDefByEntryIndex(ColorDef m, int entryIdx)
    {
        return gColorDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillColorReplaceModel(ColorReplaceModel m, int cfgId)
    {
        return gColorReplaceModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillColorReplaceModelByEntryIndex(ColorReplaceModel m, int entryIdx)
    {
        return gColorReplaceModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// CommonAddItem2Model is used exactly as named, together with its field
    /// gCommonAddItem2ModelCSVCfgLoader. No other Fill method here targets the same table.
    /// </summary>
    public static bool FillCommonAddItem2Model(CommonAddItem2Model m, int cfgId)
    {
        return gCommonAddItem2ModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillCommonAddItem2ModelByEntryIndex(CommonAddItem2Model m, int entryIdx)
    {
        return gCommonAddItem2ModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// CommonConsumeItemModel follows the shared pattern. Both its overloads pass m through without
    /// a type check beyond the compile-time parameter type.
    /// </summary>
    public static bool FillCommonConsumeItemModel(CommonConsumeItemModel m, int cfgId)
    {
        return gCommonConsumeItemModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillCommonConsumeItemModelByEntryIndex(CommonConsumeItemModel m, int entryIdx)
    {
        return gCommonConsumeItemModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// CompositeModel is filled through gCompositeModelCSVCfgLoader.
    /// </summary>
    public static bool FillCompositeModel(CompositeModel m, int cfgId)
    {
        return gCompositeModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillCompositeModelByEntryIndex(CompositeModel m, int entryIdx)
    {
        return gCompositeModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// CutScene2Model and CutSceneModel below are distinct types with distinct loaders,
    /// gCutScene2ModelCSVCfgLoader and gCutSceneModelCSVCfgLoader. Callers must pick the matching
    /// Fill method for the model they hold.
    /// </summary>
    public static bool FillCutScene2Model(CutScene2Model m, int cfgId)
    {
        return gCutScene2ModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillCutScene2ModelByEntryIndex(CutScene2Model m, int entryIdx)
    {
        return gCutScene2ModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillCutSceneModel(CutSceneModel m, int cfgId)
    {
        return gCutSceneModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillCutSceneModelByEntryIndex(CutSceneModel m, int entryIdx)
    {
        return gCutSceneModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// DamageTypeModel follows the shared pattern.
    /// </summary>
    public static bool FillDamageTypeModel(DamageTypeModel m, int cfgId)
    {
        return gDamageTypeModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillDamageTypeModelByEntryIndex(DamageTypeModel m, int entryIdx)
    {
        return gDamageTypeModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// DeviceDefModel and DeviceModel each own a loader field. Their by-index overloads walk
    /// different tables even when given the same entryIdx.
    /// </summary>
    public static bool FillDeviceDefModel(DeviceDefModel m, int cfgId)
    {
        return gDeviceDefModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillDeviceDefModelByEntryIndex(DeviceDefModel m, int entryIdx)
    {
        return gDeviceDefModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillDeviceModel(DeviceModel m, int cfgId)
    {
        return gDeviceModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillDeviceModelByEntryIndex(DeviceModel m, int entryIdx)
    {
        return gDeviceModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// DialogItemModel is filled from gDialogItemModelCSVCfgLoader. Nothing here caches the filled
    /// model, so repeated calls with the same cfgId go back to the loader each time.
    /// </summary>
    public static bool FillDialogItemModel(DialogItemModel m, int cfgId)
    {
        return gDialogItemModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillDialogItemModelByEntryIndex(DialogItemModel m, int entryIdx)
    {
        return gDialogItemModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillEmotionDef(EmotionDef m, int cfgId)
    {
        return gEmotionDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillEmotionDefByEntryIndex(EmotionDef m, int entryIdx)
    {
        return gEmotionDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// EquipPolishCostItemModel, EquipQualityModel and EquipSoulModel each have their own pair and
    /// loader field. No state is shared among them in this class.
    /// </summary>
    public static bool FillEquipPolishCostItemModel(EquipPolishCostItemModel m, int cfgId)
    {
        return gEquipPolishCostItemModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillEquipPolishCostItemModelByEntryIndex(EquipPolishCostItemModel m, int entryIdx)
    {
        return gEquipPolishCostItemModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillEquipQualityModel(EquipQualityModel m, int cfgId)
    {
        return gEquipQualityModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillEquipQualityModelByEntryIndex(EquipQualityModel m, int entryIdx)
    {
        return gEquipQualityModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillEquipSoulModel(EquipSoulModel m, int cfgId)
    {
        return gEquipSoulModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillEquipSoulModelByEntryIndex(EquipSoulModel m, int entryIdx)
    {
        return gEquipSoulModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// ErrMsgDef follows the same pattern. A false result here carries no further error detail from
    /// this wrapper.
    /// </summary>
    public static bool FillErrMsgDef(ErrMsgDef m, int cfgId)
    {
        return gErrMsgDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillErrMsgDefByEntryIndex(ErrMsgDef m, int entryIdx)
    {
        return gErrMsgDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillExchangeItemModel(ExchangeItemModel m, int cfgId)
    {
        return gExchangeItemModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillExchangeItemModelByEntryIndex(ExchangeItemModel m, int entryIdx)
    {
        return gExchangeItemModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// FashionLevelModel is filled through gFashionLevelModelCSVCfgLoader.
    /// </summary>
    public static bool FillFashionLevelModel(FashionLevelModel m, int cfgId)
    {
        return gFashionLevelModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillFashionLevelModelByEntryIndex(FashionLevelModel m, int entryIdx)
    {
        return gFashionLevelModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// FirstNameDef and FirstNameFemaleDef are filled from separate loaders. Code choosing between
    /// them must call the matching pair.
    /// </summary>
    public static bool FillFirstNameDef(FirstNameDef m, int cfgId)
    {
        return gFirstNameDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillFirstNameDefByEntryIndex(FirstNameDef m, int entryIdx)
    {
        return gFirstNameDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillFirstNameFemaleDef(FirstNameFemaleDef m, int cfgId)
    {
        return gFirstNameFemaleDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillFirstNameFemaleDefByEntryIndex(FirstNameFemaleDef m, int entryIdx)
    {
        return gFirstNameFemaleDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// FlowersModel and FriendTypeModel follow the shared pattern, each with its own static loader
    /// field.
    /// </summary>
    public static bool FillFlowersModel(FlowersModel m, int cfgId)
    {
        return gFlowersModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillFlowersModelByEntryIndex(FlowersModel m, int entryIdx)
    {
        return gFlowersModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillFriendTypeModel(FriendTypeModel m, int cfgId)
    {
        return gFriendTypeModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillFriendTypeModelByEntryIndex(FriendTypeModel m, int entryIdx)
    {
        return gFriendTypeModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// GameGroupTargetCfgModel and GameGroupTargetTypeCfgModel below are distinct types with
    /// distinct loaders. Because the names differ only by "Type", the right loader is selected by
    /// the parameter type rather than by the method name.
    /// </summary>
    public static bool FillGameGroupTargetCfgModel(GameGroupTargetCfgModel m, int cfgId)
    {
        return gGameGroupTargetCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGameGroupTargetCfgModelByEntryIndex(GameGroupTargetCfgModel m, int entryIdx)
    {
        return gGameGroupTargetCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGameGroupTargetTypeCfgModel(GameGroupTargetTypeCfgModel m, int cfgId)
    {
        return gGameGroupTargetTypeCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGameGroupTargetTypeCfgModelByEntryIndex(GameGroupTargetTypeCfgModel m, int entryIdx)
    {
        return gGameGroupTargetTypeCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// Each Gang model type here (battle group, call, carry awards, carry extra awards, donate) has
    /// its own loader field, and none calls another.
    /// </summary>
    public static bool FillGangBattleGroupModel(GangBattleGroupModel m, int cfgId)
    {
        return gGangBattleGroupModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGangBattleGroupModelByEntryIndex(GangBattleGroupModel m, int entryIdx)
    {
        return gGangBattleGroupModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGangCallModel(GangCallModel m, int cfgId)
    {
        return gGangCallModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGangCallModelByEntryIndex(GangCallModel m, int entryIdx)
    {
        return gGangCallModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGangCarryAwardsModel(GangCarryAwardsModel m, int cfgId)
    {
        return gGangCarryAwardsModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGangCarryAwardsModelByEntryIndex(GangCarryAwardsModel m, int entryIdx)
    {
        return gGangCarryAwardsModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// GangCarryExtraAwardsModel is separate from GangCarryAwardsModel. Both must be filled on
    /// their own to read both tables.
    /// </summary>
    public static bool FillGangCarryExtraAwardsModel(GangCarryExtraAwardsModel m, int cfgId)
    {
        return gGangCarryExtraAwardsModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGangCarryExtraAwardsModelByEntryIndex(GangCarryExtraAwardsModel m, int entryIdx)
    {
        return gGangCarryExtraAwardsModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGangDonateModel(GangDonateModel m, int cfgId)
    {
        return gGangDonateModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGangDonateModelByEntryIndex(GangDonateModel m, int entryIdx)
    {
        return gGangDonateModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// GetItemModel follows the shared pattern through gGetItemModelCSVCfgLoader.
    /// </summary>
    public static bool FillGetItemModel(GetItemModel m, int cfgId)
    {
        return gGetItemModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGetItemModelByEntryIndex(GetItemModel m, int entryIdx)
    {
        return gGetItemModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// GMCmdModel and GSCmdModel further down use separate loaders, gGMCmdModelCSVCfgLoader and
    /// gGSCmdModelCSVCfgLoader.
    /// </summary>
    public static bool FillGMCmdModel(GMCmdModel m, int cfgId)
    {
        return gGMCmdModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGMCmdModelByEntryIndex(GMCmdModel m, int entryIdx)
    {
        return gGMCmdModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// The Goblin types (adventure type, box unlock, character, event, fortune type, level, rank)
    /// each have one pair of methods and one loader field. Adding a table means adding a field and
    /// a pair in the same shape.
    /// </summary>
    public static bool FillGoblinAdventureTypeDef(GoblinAdventureTypeDef m, int cfgId)
    {
        return gGoblinAdventureTypeDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGoblinAdventureTypeDefByEntryIndex(GoblinAdventureTypeDef m, int entryIdx)
    {
        return gGoblinAdventureTypeDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGoblinBoxUnlockModel(GoblinBoxUnlockModel m, int cfgId)
    {
        return gGoblinBoxUnlockModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGoblinBoxUnlockModelByEntryIndex(GoblinBoxUnlockModel m, int entryIdx)
    {
        return gGoblinBoxUnlockModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGoblinCharacterModel(GoblinCharacterModel m, int cfgId)
    {
        return gGoblinCharacterModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGoblinCharacterModelByEntryIndex(GoblinCharacterModel m, int entryIdx)
    {
        return gGoblinCharacterModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGoblinEventModel(GoblinEventModel m, int cfgId)
    {
        return gGoblinEventModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGoblinEventModelByEntryIndex(GoblinEventModel m, int entryIdx)
    {
        return gGoblinEventModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGoblinFortuneTypeDef(GoblinFortuneTypeDef m, int cfgId)
    {
        return gGoblinFortuneTypeDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGoblinFortuneTypeDefByEntryIndex(GoblinFortuneTypeDef m, int entryIdx)
    {
        return gGoblinFortuneTypeDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGoblinLevelModel(GoblinLevelModel m, int cfgId)
    {
        return gGoblinLevelModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGoblinLevelModelByEntryIndex(GoblinLevelModel m, int entryIdx)
    {
        return gGoblinLevelModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGoblinRankModel(GoblinRankModel m, int cfgId)
    {
        return gGoblinRankModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGoblinRankModelByEntryIndex(GoblinRankModel m, int entryIdx)
    {
        return gGoblinRankModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// GotoConditionModel and GotoModel are filled independently. Filling a GotoModel does not also
    /// fill any condition model.
    /// </summary>
    public static bool FillGotoConditionModel(GotoConditionModel m, int cfgId)
    {
        return gGotoConditionModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGotoConditionModelByEntryIndex(GotoConditionModel m, int entryIdx)
    {
        return gGotoConditionModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGotoModel(GotoModel m, int cfgId)
    {
        return gGotoModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGotoModelByEntryIndex(GotoModel m, int entryIdx)
    {
        return gGotoModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillGSCmdModel(GSCmdModel m, int cfgId)
    {
        return gGSCmdModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillGSCmdModelByEntryIndex(GSCmdModel m, int entryIdx)
    {
        return gGSCmdModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// InputMenuModel and ItemCfgModel follow the shared pattern.
    /// </summary>
    public static bool FillInputMenuModel(InputMenuModel m, int cfgId)
    {
        return gInputMenuModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillInputMenuModelByEntryIndex(InputMenuModel m, int entryIdx)
    {
        return gInputMenuModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillItemCfgModel(ItemCfgModel m, int cfgId)
    {
        return gItemCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillItemCfgModelByEntryIndex(ItemCfgModel m, int entryIdx)
    {
        return gItemCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// LanguageModel follows the shared pattern. The bool result from
    /// gLanguageModelCSVCfgLoader.FillModel is passed back directly.
    /// </summary>
    public static bool FillLanguageModel(LanguageModel m, int cfgId)
    {
        return gLanguageModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillLanguageModelByEntryIndex(LanguageModel m, int entryIdx)
    {
        return gLanguageModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// LastNameDef uses its own loader, separate from both first-name loaders above.
    /// </summary>
    public static bool FillLastNameDef(LastNameDef m, int cfgId)
    {
        return gLastNameDefCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillLastNameDefByEntryIndex(LastNameDef m, int entryIdx)
    {
        return gLastNameDefCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// LightEffectLevelModel and MagicalModel follow the shared pattern.
    /// </summary>
    public static bool FillLightEffectLevelModel(LightEffectLevelModel m, int cfgId)
    {
        return gLightEffectLevelModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillLightEffectLevelModelByEntryIndex(LightEffectLevelModel m, int entryIdx)
    {
        return gLightEffectLevelModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillMagicalModel(MagicalModel m, int cfgId)
    {
        return gMagicalModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillMagicalModelByEntryIndex(MagicalModel m, int entryIdx)
    {
        return gMagicalModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// Any object assignable to MapModelBase can be passed here. This wrapper fills it through
    /// gMapModelBaseCSVCfgLoader whatever its runtime type.
    /// </summary>
    public static bool FillMapModelBase(MapModelBase m, int cfgId)
    {
        return gMapModelBaseCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillMapModelBaseByEntryIndex(MapModelBase m, int entryIdx)
    {
        return gMapModelBaseCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// MapTransferModel has its own loader and is not filled as part of MapModelBase.
    /// </summary>
    public static bool FillMapTransferModel(MapTransferModel m, int cfgId)
    {
        return gMapTransferModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillMapTransferModelByEntryIndex(MapTransferModel m, int entryIdx)
    {
        return gMapTransferModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// The Market types each have a separate loader field and pair of methods. Similar names such
    /// as MarketAuctionItemTypeCfgModel and MarketItemAuctionTypeCfgModel are different tables, so
    /// call the pair matching the exact type.
    /// </summary>
    public static bool FillMarketAuctionCfgModel(MarketAuctionCfgModel m, int cfgId)
    {
        return gMarketAuctionCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillMarketAuctionCfgModelByEntryIndex(MarketAuctionCfgModel m, int entryIdx)
    {
        return gMarketAuctionCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillMarketAuctionItemTypeCfgModel(MarketAuctionItemTypeCfgModel m, int cfgId)
    {
        return gMarketAuctionItemTypeCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillMarketAuctionItemTypeCfgModelByEntryIndex(MarketAuctionItemTypeCfgModel m, int entryIdx)
    {
        return gMarketAuctionItemTypeCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillMarketEquipTypeCfgModel(MarketEquipTypeCfgModel m, int cfgId)
    {
        return gMarketEquipTypeCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillMarketEquipTypeCfgModelByEntryIndex(MarketEquipTypeCfgModel m, int entryIdx)
    {
        return gMarketEquipTypeCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillMarketItemAuctionTypeCfgModel(MarketItemAuctionTypeCfgModel m, int cfgId)
    {
        return gMarketItemAuctionTypeCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillMarketItemAuctionTypeCfgModelByEntryIndex(MarketItemAuctionTypeCfgModel m, int entryIdx)
    {
        return gMarketItemAuctionTypeCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillMarketLvFilterCfgModel(MarketLvFilterCfgModel m, int cfgId)
    {
        return gMarketLvFilterCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillMarketLvFilterCfgModelByEntryIndex(MarketLvFilterCfgModel m, int entryIdx)
    {
        return gMarketLvFilterCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// MarketStallboothCfgModel, MarketStallCfgModel and MarketStallItemTypeCfgModel are three
    /// independent tables.
    /// </summary>
    public static bool FillMarketStallboothCfgModel(MarketStallboothCfgModel m, int cfgId)
    {
        return gMarketStallboothCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillMarketStallboothCfgModelByEntryIndex(MarketStallboothCfgModel m, int entryIdx)
    {
        return gMarketStallboothCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillMarketStallCfgModel(MarketStallCfgModel m, int cfgId)
    {
        return gMarketStallCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillMarketStallCfgModelByEntryIndex(MarketStallCfgModel m, int entryIdx)
    {
        return gMarketStallCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    public static bool FillMarketStallItemTypeCfgModel(MarketStallItemTypeCfgModel m, int cfgId)
    {
        return gMarketStallItemTypeCfgModelCSVCfgLoader.FillModel(m,cfgId);
    }
    public static bool FillMarketStallItemTypeCfgModelByEntryIndex(MarketStallItemTypeCfgModel m, int entryIdx)
    {
        return gMarketStallItemTypeCfgModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }

    /// <summary>
    /// MarriageRankModel follows the same pattern as every other pair here, delegating to
    /// gMarriageRankModelCSVCfgLoader.
    /// </summary>
    public static bool FillMarriageRankModel(MarriageRankModel m, int cfgId)
    {
        return gMarriageRankModelCSVCfgLoader.FillModel(m,cfgId);
    }
    /// <summary>
    /// The by-index overload for MarriageRankModel forwards entryIdx unchanged to
    /// FillModelByEntryIndex.
    /// </summary>
    public static bool FillMarriageRankModelByEntryIndex(MarriageRankModel m, int entryIdx)
    {
        return gMarriageRankModelCSVCfgLoader.FillModelByEntryIndex(m,entryIdx);
    }
}
