/*
 * Creates every configuration loader that CfgService exposes and stores each one in its own static
 * field, all inside one static constructor. The loaders fall into three groups, set by what
 * identifies their data. Sheet loaders get a cfgPath built from AppSetting.csvPath plus a sheet
 * name, the same sheet name in cfgFile, and a LoadTime value. String-keyed loaders get only a key,
 * and id loaders get only a numeric unipId. Several sheet loaders of different types point at the
 * same sheet, and two loader types are created more than once under numbered fields. No block
 * reads what another block wrote, so every result depends only on its own block.
 */
using UnityEngine;

public partial class CfgService : Singleton<CfgService>
{
    /// <summary>
    /// Static constructor: the runtime runs it once, before the first access to any static member
    /// of CfgService or the first instance it creates, so every loader field below is filled before
    /// other code can read it. If one constructor here throws, the type becomes unusable for the
    /// rest of the run: every later access throws TypeInitializationException. Each brace block
    /// keeps its own local named loader, so the same name can be used in every block without a
    /// clash.
    /// </summary>
    static CfgService()
    {
        {
            // Each block follows the same order: create the loader, publish it to its static
            // field, then set its settings. Publishing first works because the field holds a
            // reference to the same object, so the settings written afterwards are visible through
            // the field. Nothing outside this constructor can see a half-set loader, since the
            // type is not usable until the constructor finishes.
            AchievementTypeModelCSVCfgLoader loader = new AchievementTypeModelCSVCfgLoader();
            // The field name is g followed by the exact type name. Every block in this constructor
            // keeps that pattern, except where one loader type is created several times; there a
            // digit is appended, as with gItemCfgModelCSVCfgLoader1 to 7 and
            // gEquipModelCSVCfgLoader1. A search for a type name therefore also finds the field
            // that holds its loader, and the other way round.
            gAchievementTypeModelCSVCfgLoader = loader;
            // cfgPath is always AppSetting.csvPath plus the same text that goes into cfgFile. If
            // you rename a table, change both lines together, or the path and the file name will
            // point at different tables. For example, a csvPath of "Csv/" gives
            // "Csv/conf_cli_achievement_achievement" here.
            loader.cfgPath = AppSetting.csvPath + "conf_cli_achievement_achievement";
            // cfgFile holds the bare sheet name without the csvPath prefix, so it stays the same
            // whatever csvPath holds. Only cfgPath changes with csvPath. The two strings differ by
            // exactly that prefix, which gives a quick check when editing a block: remove
            // AppSetting.csvPath from the cfgPath line and the rest must equal cfgFile.
            loader.cfgFile = "conf_cli_achievement_achievement";

            // updated is the load time used by most tables. A few widget, colour, device,
            // language, command and playing-method tables use launchAndUpdated
            // instead. One text table uses nil.
            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The type name and the sheet name need not match: ActivityDiaryCSVCfgLoader points at
            // conf_cli_week_week. The two strings in this block are the only link between the
            // loader and its sheet, so a search by type name will not lead to the sheet, and a
            // search by sheet name is the way to find which loader uses it.
            ActivityDiaryCSVCfgLoader loader = new ActivityDiaryCSVCfgLoader();
            // A static constructor has no instance to write to, so every field assigned here is
            // static. The loaders are shared by all code in the process and do not depend on which
            // object the Singleton base class hands out. Creating a second CfgService instance
            // would not create new loaders or run this constructor again.
            gActivityDiaryCSVCfgLoader = loader;
            // AppSetting.csvPath is read here, during type initialization, and the joined string
            // is stored in cfgPath. A later change to csvPath does not update this cfgPath. The
            // loader keeps the prefix that was current when the constructor ran. For example, if
            // csvPath is "Csv/" at that moment, cfgPath stays "Csv/conf_cli_week_week" even if
            // csvPath is changed afterwards.
            loader.cfgPath = AppSetting.csvPath + "conf_cli_week_week";
            loader.cfgFile = "conf_cli_week_week";

            // loadTime is an int, so the enum member is cast and its numeric value is stored. If
            // the members of LoadTime were given other numbers, every value this constructor
            // writes would change with them, with no edit in this file. Code that compares
            // loadTime has to use the same cast to compare like with like.
            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ActivityEnterModelCSVCfgLoader loader = new ActivityEnterModelCSVCfgLoader();
            gActivityEnterModelCSVCfgLoader = loader;
            // The sheet name repeats a word, activity_enter_activity_enter, and must be copied in
            // full into both cfgPath and cfgFile. Dropping one half in only one of the two lines
            // leaves this loader with a path and a file name that name different sheets. Several
            // later sheets repeat their table name in the same way, such as the recycle and
            // replace item sheets.
            loader.cfgPath = AppSetting.csvPath + "conf_cli_activity_enter_activity_enter";
            loader.cfgFile = "conf_cli_activity_enter_activity_enter";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_actor_career_def here and conf_cli_clientDef_CareerDef, used by
            // gCareerDefCSVCfgLoader a few blocks later, are two different sheets. The similar
            // type names do not mean the loaders share data, and neither block refers to the
            // other. Changing one of them leaves the other as it is.
            ActorCareerDefCSVCfgLoader loader = new ActorCareerDefCSVCfgLoader();
            gActorCareerDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_actor_career_def";
            loader.cfgFile = "conf_cli_actor_career_def";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // Sheets named conf_cli_clientDef_ keep mixed case after the prefix, here ArtTxtDef.
            // The string is passed on exactly as written, so the capital letters are part of the
            // name any later step sees. When copying this block for a new clientDef table, keep
            // the case of the sheet name the same in both lines.
            ArtTxtDefCSVCfgLoader loader = new ArtTxtDefCSVCfgLoader();
            gArtTxtDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_ArtTxtDef";
            loader.cfgFile = "conf_cli_clientDef_ArtTxtDef";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // AttrEntryModelCSVCfgLoader points at conf_cli_equip_extra_lib, an equip sheet,
            // although its type name says nothing about equipment.
            // gPlayerTalismanAttrEntryModelCSVCfgLoader further down points at the talisman sheet
            // with the same ending, conf_cli_talisman_talisman_extra_lib. The two are separate
            // sheets and separate loader objects.
            AttrEntryModelCSVCfgLoader loader = new AttrEntryModelCSVCfgLoader();
            gAttrEntryModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_extra_lib";
            loader.cfgFile = "conf_cli_equip_extra_lib";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            AutoCheckCondModelCSVCfgLoader loader = new AutoCheckCondModelCSVCfgLoader();
            gAutoCheckCondModelCSVCfgLoader = loader;
            // If AppSetting.csvPath is null, C# string concatenation treats it as empty, so
            // cfgPath here would be just conf_cli_auto_check_auto_check, the same text as cfgFile.
            // Nothing in this constructor checks csvPath before using it, so the same holds for
            // every sheet block.
            loader.cfgPath = AppSetting.csvPath + "conf_cli_auto_check_auto_check";
            loader.cfgFile = "conf_cli_auto_check_auto_check";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The blocks are independent: none reads a field or a loader set by another block.
            // Their order within this run therefore does not change which loader ends up in which
            // field or what settings it has. Moving a block is safe as long as no two blocks write
            // the same field.
            BonusModelCSVCfgLoader loader = new BonusModelCSVCfgLoader();
            gBonusModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_bonus_bonus";
            loader.cfgFile = "conf_cli_bonus_bonus";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            CareerDefCSVCfgLoader loader = new CareerDefCSVCfgLoader();
            gCareerDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_CareerDef";
            loader.cfgFile = "conf_cli_clientDef_CareerDef";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            CarryActivityAwardsModelCSVCfgLoader loader = new CarryActivityAwardsModelCSVCfgLoader();
            gCarryActivityAwardsModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_carry_awards";
            loader.cfgFile = "conf_cli_carry_awards";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_carry_goods is named here and again in the block for
            // gGangCarryGoodsModelCSVCfgLoader in the second run of blocks. If this sheet is
            // renamed, change both blocks, or the two loaders will point at different sheets.
            // conf_cli_carry_server_goods, used by the gang carry server goods loader, is a
            // different sheet.
            CarryActivityGoodsModelCSVCfgLoader loader = new CarryActivityGoodsModelCSVCfgLoader();
            gCarryActivityGoodsModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_carry_goods";
            loader.cfgFile = "conf_cli_carry_goods";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gChapterModelCSVCfgLoader and gChapterNewModelCSVCfgLoader point at two separate
            // sheets, conf_cli_story_chapter and conf_cli_story_chapter_new. The second name only
            // extends the first, and each loader gets its own path and its own object. Neither
            // block refers to the other, so either can be changed alone.
            ChapterModelCSVCfgLoader loader = new ChapterModelCSVCfgLoader();
            gChapterModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_story_chapter";
            loader.cfgFile = "conf_cli_story_chapter";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ChapterNewModelCSVCfgLoader loader = new ChapterNewModelCSVCfgLoader();
            gChapterNewModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_story_chapter_new";
            loader.cfgFile = "conf_cli_story_chapter_new";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // Each block assigns a field that must already be declared elsewhere in the class with
            // a matching type, since C# will not compile an assignment to a field that does not
            // exist. Adding a table therefore takes two edits: the field declaration and a new
            // block here with the same field name.
            ChatChannelModelCSVCfgLoader loader = new ChatChannelModelCSVCfgLoader();
            gChatChannelModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_chat_channel";
            loader.cfgFile = "conf_cli_chat_channel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // Not every sheet carries the conf_cli_ prefix; this one is just ChatPicDef. Nothing
            // in this constructor adds, strips or checks a prefix. Each name is joined to csvPath
            // exactly as written, so for example a csvPath of "Csv/" gives "Csv/ChatPicDef".
            ChatPicDefCSVCfgLoader loader = new ChatPicDefCSVCfgLoader();
            gChatPicDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "ChatPicDef";
            loader.cfgFile = "ChatPicDef";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ChatSonsumeTypeCSVCfgLoader loader = new ChatSonsumeTypeCSVCfgLoader();
            gChatSonsumeTypeCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_chat_consume_type";
            loader.cfgFile = "conf_cli_chat_consume_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ChatTabItemModelCSVCfgLoader loader = new ChatTabItemModelCSVCfgLoader();
            gChatTabItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_chat_chat";
            loader.cfgFile = "conf_cli_chat_chat";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ChatVoiceMenuModelCSVCfgLoader loader = new ChatVoiceMenuModelCSVCfgLoader();
            gChatVoiceMenuModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_chat_voice_menu";
            loader.cfgFile = "conf_cli_chat_voice_menu";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ChengWeiModelCSVCfgLoader loader = new ChengWeiModelCSVCfgLoader();
            gChengWeiModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_chengwei_chengwei";
            loader.cfgFile = "conf_cli_chengwei_chengwei";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The sheet is conf_cli_clientDef_CNNumDef, while the type name says CnNumberDef. Only
            // the strings in this block decide which sheet the loader points at. Searching for
            // CnNumber will find the loader but not the sheet, and searching for CNNumDef will
            // find the sheet.
            CnNumberDefCSVCfgLoader loader = new CnNumberDefCSVCfgLoader();
            gCnNumberDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_CNNumDef";
            loader.cfgFile = "conf_cli_clientDef_CNNumDef";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // ColorDef is the first block in this constructor to set launchAndUpdated. The next
            // block, for gColorReplaceModelCSVCfgLoader, goes back to updated even though both
            // sheets sit under conf_cli_clientDef_. The sheet prefix does not decide the load
            // time; only the loadTime line of each block does.
            ColorDefCSVCfgLoader loader = new ColorDefCSVCfgLoader();
            gColorDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_ColorDef";
            loader.cfgFile = "conf_cli_clientDef_ColorDef";

            // This table and the others marked launchAndUpdated have their own
            // load time. Keep that value if you copy one of these blocks for a new table that
            // needs the same behaviour.
            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            ColorReplaceModelCSVCfgLoader loader = new ColorReplaceModelCSVCfgLoader();
            gColorReplaceModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_ColorReplace";
            loader.cfgFile = "conf_cli_clientDef_ColorReplace";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // Digits inside a sheet name, such as the 2 in conf_cli_common_consume_item_add_item2,
            // are literal text. The constructor does not read them as an index or a count. The
            // type name CommonAddItem2Model carries the same digit, and both are copied as they
            // are.
            CommonAddItem2ModelCSVCfgLoader loader = new CommonAddItem2ModelCSVCfgLoader();
            gCommonAddItem2ModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_common_consume_item_add_item2";
            loader.cfgFile = "conf_cli_common_consume_item_add_item2";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            CommonConsumeItemModelCSVCfgLoader loader = new CommonConsumeItemModelCSVCfgLoader();
            gCommonConsumeItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_common_consume_item_consume_item";
            loader.cfgFile = "conf_cli_common_consume_item_consume_item";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            CompositeModelCSVCfgLoader loader = new CompositeModelCSVCfgLoader();
            gCompositeModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_compose_compose";
            loader.cfgFile = "conf_cli_compose_compose";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gCutScene2ModelCSVCfgLoader is set up before gCutSceneModelCSVCfgLoader because the
            // blocks are sorted by type name. That order has no effect on the result, since the
            // two blocks point at different sheets and write different fields.
            CutScene2ModelCSVCfgLoader loader = new CutScene2ModelCSVCfgLoader();
            gCutScene2ModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_story_cut_scene2";
            loader.cfgFile = "conf_cli_story_cut_scene2";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            CutSceneModelCSVCfgLoader loader = new CutSceneModelCSVCfgLoader();
            gCutSceneModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_story_cut_scene";
            loader.cfgFile = "conf_cli_story_cut_scene";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            DamageTypeModelCSVCfgLoader loader = new DamageTypeModelCSVCfgLoader();
            gDamageTypeModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_damage_damage_type";
            loader.cfgFile = "conf_cli_damage_damage_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The two device loaders, this one and gDeviceModelCSVCfgLoader, both use sheets under
            // conf_cli_phone_ and both set launchAndUpdated. The later phone sheet
            // conf_cli_phone_prevload, used by gPreloadModelCSVCfgLoader, sets updated instead. So
            // the prefix alone does not decide the load time, and a new phone table must choose
            // its own.
            DeviceDefModelCSVCfgLoader loader = new DeviceDefModelCSVCfgLoader();
            gDeviceDefModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_phone_def";
            loader.cfgFile = "conf_cli_phone_def";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            DeviceModelCSVCfgLoader loader = new DeviceModelCSVCfgLoader();
            gDeviceModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_phone_phone";
            loader.cfgFile = "conf_cli_phone_phone";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            // gDialogItemModelCSVCfgLoader points at conf_cli_dialog_dialog_item, while
            // gDialogModelCSVCfgLoader in the second run of blocks points at
            // conf_cli_dialog_dialog. They are separate sheets and separate objects. The longer
            // name only extends the shorter one.
            DialogItemModelCSVCfgLoader loader = new DialogItemModelCSVCfgLoader();
            gDialogItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_dialog_dialog_item";
            loader.cfgFile = "conf_cli_dialog_dialog_item";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            EmotionDefCSVCfgLoader loader = new EmotionDefCSVCfgLoader();
            gEmotionDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_Emotions";
            loader.cfgFile = "conf_cli_clientDef_Emotions";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // EquipPolishCostItemModelCSVCfgLoader points at conf_cli_equip_entry_item.
            // gPlayerEquipmentEntryModelCSVCfgLoader later points at
            // conf_cli_equip_extra_classify. Despite the word Entry in both type names, the sheets
            // differ, and the two loaders do not depend on each other.
            EquipPolishCostItemModelCSVCfgLoader loader = new EquipPolishCostItemModelCSVCfgLoader();
            gEquipPolishCostItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_entry_item";
            loader.cfgFile = "conf_cli_equip_entry_item";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            EquipQualityModelCSVCfgLoader loader = new EquipQualityModelCSVCfgLoader();
            gEquipQualityModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_strengthen_equip_quality";
            loader.cfgFile = "conf_cli_strengthen_equip_quality";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            EquipSoulModelCSVCfgLoader loader = new EquipSoulModelCSVCfgLoader();
            gEquipSoulModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_strengthen_equip_soul";
            loader.cfgFile = "conf_cli_strengthen_equip_soul";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The sheet is conf_cli_define_ErrorCode, with capital letters after define_. cfgPath
            // and cfgFile both keep that case. When the sheet file is renamed or moved, the case
            // in both strings has to follow it letter for letter.
            ErrMsgDefCSVCfgLoader loader = new ErrMsgDefCSVCfgLoader();
            gErrMsgDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_define_ErrorCode";
            loader.cfgFile = "conf_cli_define_ErrorCode";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ExchangeItemModelCSVCfgLoader loader = new ExchangeItemModelCSVCfgLoader();
            gExchangeItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_exchange_exchange";
            loader.cfgFile = "conf_cli_exchange_exchange";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            FashionLevelModelCSVCfgLoader loader = new FashionLevelModelCSVCfgLoader();
            gFashionLevelModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_fashion_level";
            loader.cfgFile = "conf_cli_fashion_level";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The male and female first-name loaders are separate types, each with its own field
            // and sheet. gLastNameDefCSVCfgLoader, further down, uses conf_cli_nickname_lastname,
            // and gNameFlagDefCSVCfgLoader uses conf_cli_nickname_flag. None of these four
            // nickname loaders shares a sheet or an object with another.
            FirstNameDefCSVCfgLoader loader = new FirstNameDefCSVCfgLoader();
            gFirstNameDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_nickname_firstname_male";
            loader.cfgFile = "conf_cli_nickname_firstname_male";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            FirstNameFemaleDefCSVCfgLoader loader = new FirstNameFemaleDefCSVCfgLoader();
            gFirstNameFemaleDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_nickname_firstname_female";
            loader.cfgFile = "conf_cli_nickname_firstname_female";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            FlowersModelCSVCfgLoader loader = new FlowersModelCSVCfgLoader();
            gFlowersModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_social_flower";
            loader.cfgFile = "conf_cli_social_flower";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            FriendTypeModelCSVCfgLoader loader = new FriendTypeModelCSVCfgLoader();
            gFriendTypeModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_friendType";
            loader.cfgFile = "conf_cli_clientDef_friendType";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gGameGroupTargetCfgModelCSVCfgLoader points at conf_cli_group_group, and the type
            // loader in the next block points at conf_cli_group_aim_type. The word aim appears
            // only in the sheet name, not in either type name. Searching the sheet name is the
            // reliable way to find this loader.
            GameGroupTargetCfgModelCSVCfgLoader loader = new GameGroupTargetCfgModelCSVCfgLoader();
            gGameGroupTargetCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_group_group";
            loader.cfgFile = "conf_cli_group_group";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GameGroupTargetTypeCfgModelCSVCfgLoader loader = new GameGroupTargetTypeCfgModelCSVCfgLoader();
            gGameGroupTargetTypeCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_group_aim_type";
            loader.cfgFile = "conf_cli_group_aim_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The loaders with Gang in their type names in this stretch use sheets under
            // conf_cli_league_, not under a gang prefix. Later blocks such as
            // gPlayerGangMemberModelCSVCfgLoader do use conf_cli_gang_ sheets. Check the sheet
            // string of each block rather than guessing it from the type name.
            GangBattleGroupModelCSVCfgLoader loader = new GangBattleGroupModelCSVCfgLoader();
            gGangBattleGroupModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_battle_group";
            loader.cfgFile = "conf_cli_league_battle_group";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GangCallModelCSVCfgLoader loader = new GangCallModelCSVCfgLoader();
            gGangCallModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_call";
            loader.cfgFile = "conf_cli_league_call";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GangCarryAwardsModelCSVCfgLoader loader = new GangCarryAwardsModelCSVCfgLoader();
            gGangCarryAwardsModelCSVCfgLoader = loader;
            // This loader reads the same sheet, conf_cli_carry_awards, as
            // gCarryActivityAwardsModelCSVCfgLoader. If the sheet is renamed, update both blocks.
            loader.cfgPath = AppSetting.csvPath + "conf_cli_carry_awards";
            loader.cfgFile = "conf_cli_carry_awards";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GangCarryExtraAwardsModelCSVCfgLoader loader = new GangCarryExtraAwardsModelCSVCfgLoader();
            gGangCarryExtraAwardsModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_carry_extra";
            loader.cfgFile = "conf_cli_carry_extra";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GangDonateModelCSVCfgLoader loader = new GangDonateModelCSVCfgLoader();
            gGangDonateModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_supply";
            loader.cfgFile = "conf_cli_league_supply";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GetItemModelCSVCfgLoader loader = new GetItemModelCSVCfgLoader();
            gGetItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_get_item_get_way";
            loader.cfgFile = "conf_cli_get_item_get_way";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The GM command table sets launchAndUpdated, while gGSCmdModelCSVCfgLoader, another
            // command table a few blocks later, sets updated. Each block's own loadTime line is
            // the only place this is decided, so copying one of these two blocks for a new command
            // table also copies its load time.
            GMCmdModelCSVCfgLoader loader = new GMCmdModelCSVCfgLoader();
            gGMCmdModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_gmcmd_cmd";
            loader.cfgFile = "conf_cli_gmcmd_cmd";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            // The goblin loaders from here on each use their own conf_cli_goblin_ sheet. None of
            // them uses the shared conf_cli_goblin_goblin sheet. That sheet belongs to
            // gItemCfgModelCSVCfgLoader3 and to the goblin entity and item blocks in the second
            // run.
            GoblinAdventureTypeDefCSVCfgLoader loader = new GoblinAdventureTypeDefCSVCfgLoader();
            gGoblinAdventureTypeDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_adventuretype";
            loader.cfgFile = "conf_cli_goblin_adventuretype";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GoblinBoxUnlockModelCSVCfgLoader loader = new GoblinBoxUnlockModelCSVCfgLoader();
            gGoblinBoxUnlockModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_box";
            loader.cfgFile = "conf_cli_goblin_box";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GoblinCharacterModelCSVCfgLoader loader = new GoblinCharacterModelCSVCfgLoader();
            gGoblinCharacterModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_character";
            loader.cfgFile = "conf_cli_goblin_character";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GoblinEventModelCSVCfgLoader loader = new GoblinEventModelCSVCfgLoader();
            gGoblinEventModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_event";
            loader.cfgFile = "conf_cli_goblin_event";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GoblinFortuneTypeDefCSVCfgLoader loader = new GoblinFortuneTypeDefCSVCfgLoader();
            gGoblinFortuneTypeDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_fortunetype";
            loader.cfgFile = "conf_cli_goblin_fortunetype";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_goblin_goblin_level begins with the same text as the shared
            // conf_cli_goblin_goblin sheet, but it is a longer, different string. This loader does
            // not point at the shared sheet. A rename of the shared sheet should not touch this
            // block, and a rename here should not touch those.
            GoblinLevelModelCSVCfgLoader loader = new GoblinLevelModelCSVCfgLoader();
            gGoblinLevelModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_goblin_level";
            loader.cfgFile = "conf_cli_goblin_goblin_level";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GoblinRankModelCSVCfgLoader loader = new GoblinRankModelCSVCfgLoader();
            gGoblinRankModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_rank";
            loader.cfgFile = "conf_cli_goblin_rank";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gGotoConditionModelCSVCfgLoader and gGotoModelCSVCfgLoader, in the next block, use
            // two separate sheets, conf_cli_goto_condition_condition and conf_cli_goto_goto.
            // Nothing in this constructor makes one of them depend on the other being set first.
            GotoConditionModelCSVCfgLoader loader = new GotoConditionModelCSVCfgLoader();
            gGotoConditionModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goto_condition_condition";
            loader.cfgFile = "conf_cli_goto_condition_condition";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GotoModelCSVCfgLoader loader = new GotoModelCSVCfgLoader();
            gGotoModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goto_goto";
            loader.cfgFile = "conf_cli_goto_goto";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GSCmdModelCSVCfgLoader loader = new GSCmdModelCSVCfgLoader();
            gGSCmdModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_gscmd_gscmd";
            loader.cfgFile = "conf_cli_gscmd_gscmd";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gInputMenuModelCSVCfgLoader points at conf_cli_chat_input_menu, a chat sheet, and
            // sets updated. The widget loader gInputModelCSVCfgLoader, in the second run, points
            // at conf_cli_widgets_input and sets launchAndUpdated. Similar type names here hide
            // different sheets and different load times.
            InputMenuModelCSVCfgLoader loader = new InputMenuModelCSVCfgLoader();
            gInputMenuModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_chat_input_menu";
            loader.cfgFile = "conf_cli_chat_input_menu";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // ItemCfgModelCSVCfgLoader is created seven times, each time for a different sheet,
            // and each instance goes into its own field: the unnumbered one and 1 to 7. The fields
            // must stay distinct. If two blocks wrote to the same field, the later block would
            // replace the earlier loader, and that loader's sheet would no longer be reachable
            // through any field.
            ItemCfgModelCSVCfgLoader loader = new ItemCfgModelCSVCfgLoader();
            gItemCfgModelCSVCfgLoader = loader;
            // all_item_cfg is the only sheet of an ItemCfgModelCSVCfgLoader instance without the
            // conf_cli_ prefix. Each of the other six instances uses a conf_cli_ sheet that at
            // least one other loader type in this constructor also uses, as the comments on those
            // blocks note.
            loader.cfgPath = AppSetting.csvPath + "all_item_cfg";
            loader.cfgFile = "all_item_cfg";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // A second instance of the same loader type. Here the sheet is conf_cli_equip_equip.
            // gEquipModelCSVCfgLoader and gPlayerEquipmentModelCSVCfgLoader also point at this
            // sheet.
            ItemCfgModelCSVCfgLoader loader = new ItemCfgModelCSVCfgLoader();
            gItemCfgModelCSVCfgLoader1 = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_equip";
            loader.cfgFile = "conf_cli_equip_equip";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // This sheet, conf_cli_equip_stone, is shared with gPlayerGemStoneModelCSVCfgLoader.
            ItemCfgModelCSVCfgLoader loader = new ItemCfgModelCSVCfgLoader();
            gItemCfgModelCSVCfgLoader2 = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_stone";
            loader.cfgFile = "conf_cli_equip_stone";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // This sheet, conf_cli_goblin_goblin, is shared with three other loaders: the goblin
            // entity, goblin item and goblin item static loaders.
            ItemCfgModelCSVCfgLoader loader = new ItemCfgModelCSVCfgLoader();
            gItemCfgModelCSVCfgLoader3 = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_goblin";
            loader.cfgFile = "conf_cli_goblin_goblin";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // This sheet, conf_cli_item_item, is shared with gPlayerItemModelCSVCfgLoader.
            ItemCfgModelCSVCfgLoader loader = new ItemCfgModelCSVCfgLoader();
            gItemCfgModelCSVCfgLoader4 = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_item_item";
            loader.cfgFile = "conf_cli_item_item";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // This sheet, conf_cli_item_special_item, is shared with
            // gPlayerSpecialItemModelCSVCfgLoader.
            ItemCfgModelCSVCfgLoader loader = new ItemCfgModelCSVCfgLoader();
            gItemCfgModelCSVCfgLoader5 = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_item_special_item";
            loader.cfgFile = "conf_cli_item_special_item";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // This sheet, conf_cli_pet_pet, is shared with gPetMapModelCSVCfgLoader and
            // gPlayerPetModelCSVCfgLoader.
            ItemCfgModelCSVCfgLoader loader = new ItemCfgModelCSVCfgLoader();
            gItemCfgModelCSVCfgLoader6 = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_pet_pet";
            loader.cfgFile = "conf_cli_pet_pet";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // This sheet, conf_cli_talisman_talisman, is shared with
            // gPlayerTalismanModelCSVCfgLoader.
            ItemCfgModelCSVCfgLoader loader = new ItemCfgModelCSVCfgLoader();
            // gItemCfgModelCSVCfgLoader7 is the last numbered ItemCfgModelCSVCfgLoader field set
            // here. A further instance of this type needs its own new field, declared in the
            // class, before a block here can assign it. Reusing one of the existing numbered
            // fields would replace that field's loader.
            gItemCfgModelCSVCfgLoader7 = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_talisman_talisman";
            loader.cfgFile = "conf_cli_talisman_talisman";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gLanguageModelCSVCfgLoader sets launchAndUpdated. gTextModelCSVCfgLoader, also under
            // conf_cli_language_, is the one table that sets nil, and gXLanguageDefCSVCfgLoader
            // sets updated. That gives three language-related loaders with three different load
            // times, each chosen in its own block.
            LanguageModelCSVCfgLoader loader = new LanguageModelCSVCfgLoader();
            gLanguageModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_language_language";
            loader.cfgFile = "conf_cli_language_language";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            LastNameDefCSVCfgLoader loader = new LastNameDefCSVCfgLoader();
            gLastNameDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_nickname_lastname";
            loader.cfgFile = "conf_cli_nickname_lastname";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_lighteffect_lightlevel is used here, and conf_cli_lighteffect_lighteffect
            // is used by gLightEffectModelCSVCfgLoader in the second run. The two light effect
            // loaders sit far apart because each run of blocks is sorted on its own, not because
            // their order matters.
            LightEffectLevelModelCSVCfgLoader loader = new LightEffectLevelModelCSVCfgLoader();
            gLightEffectLevelModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_lighteffect_lightlevel";
            loader.cfgFile = "conf_cli_lighteffect_lightlevel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MagicalModelCSVCfgLoader loader = new MagicalModelCSVCfgLoader();
            gMagicalModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_target_magical";
            loader.cfgFile = "conf_cli_target_magical";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The type name ends in Base, but the block has the usual shape: one new object, one
            // field, one sheet and the updated load time. gButtonModelBaseCSVCfgLoader and
            // gListViewModelBaseCSVCfgLoader, later, follow the same shape with launchAndUpdated.
            MapModelBaseCSVCfgLoader loader = new MapModelBaseCSVCfgLoader();
            gMapModelBaseCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_map_map";
            loader.cfgFile = "conf_cli_map_map";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MapTransferModelCSVCfgLoader loader = new MapTransferModelCSVCfgLoader();
            gMapTransferModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_map_map_transfer";
            loader.cfgFile = "conf_cli_map_map_transfer";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The market config loaders in this stretch use conf_cli_market_ sheets. Two of their
            // sheets are also used by another loader: the item auction type sheet and the stall
            // sheet, each noted where its second user is set up. The other market sheets here each
            // belong to one loader.
            MarketAuctionCfgModelCSVCfgLoader loader = new MarketAuctionCfgModelCSVCfgLoader();
            gMarketAuctionCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_market_auction";
            loader.cfgFile = "conf_cli_market_auction";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketAuctionItemTypeCfgModelCSVCfgLoader loader = new MarketAuctionItemTypeCfgModelCSVCfgLoader();
            gMarketAuctionItemTypeCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_market_item_auction_type";
            loader.cfgFile = "conf_cli_market_item_auction_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketEquipTypeCfgModelCSVCfgLoader loader = new MarketEquipTypeCfgModelCSVCfgLoader();
            gMarketEquipTypeCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_market_equip_stall_type";
            loader.cfgFile = "conf_cli_market_equip_stall_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // This loader reads conf_cli_market_item_auction_type, the same sheet as
            // gMarketAuctionItemTypeCfgModelCSVCfgLoader.
            MarketItemAuctionTypeCfgModelCSVCfgLoader loader = new MarketItemAuctionTypeCfgModelCSVCfgLoader();
            gMarketItemAuctionTypeCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_market_item_auction_type";
            loader.cfgFile = "conf_cli_market_item_auction_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketLvFilterCfgModelCSVCfgLoader loader = new MarketLvFilterCfgModelCSVCfgLoader();
            gMarketLvFilterCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_market_stall_lv_filter";
            loader.cfgFile = "conf_cli_market_stall_lv_filter";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketStallboothCfgModelCSVCfgLoader loader = new MarketStallboothCfgModelCSVCfgLoader();
            gMarketStallboothCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_market_stall_booth";
            loader.cfgFile = "conf_cli_market_stall_booth";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_market_stall is first named here. gPlayerStallCfgCSVCfgLoader and
            // gPlayerStallItemModelCSVCfgLoader name it again later. Renaming it in this block
            // alone would leave those two blocks pointing at the old name.
            MarketStallCfgModelCSVCfgLoader loader = new MarketStallCfgModelCSVCfgLoader();
            gMarketStallCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_market_stall";
            loader.cfgFile = "conf_cli_market_stall";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketStallItemTypeCfgModelCSVCfgLoader loader = new MarketStallItemTypeCfgModelCSVCfgLoader();
            gMarketStallItemTypeCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_market_item_stall_type";
            loader.cfgFile = "conf_cli_market_item_stall_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_marry_rank sits under a marry prefix, while gMarriageTimeModelCSVCfgLoader
            // later uses conf_cli_social_marry_time under a social prefix. The two type names
            // share Marriage, but their sheets have different prefixes and are not shared.
            MarriageRankModelCSVCfgLoader loader = new MarriageRankModelCSVCfgLoader();
            gMarriageRankModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_marry_rank";
            loader.cfgFile = "conf_cli_marry_rank";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MasterTaskRewardModelCSVCfgLoader loader = new MasterTaskRewardModelCSVCfgLoader();
            gMasterTaskRewardModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_social_master";
            loader.cfgFile = "conf_cli_social_master";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MaterialModelCSVCfgLoader loader = new MaterialModelCSVCfgLoader();
            gMaterialModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_materials_materials";
            loader.cfgFile = "conf_cli_materials_materials";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MissionClassifyDefCSVCfgLoader loader = new MissionClassifyDefCSVCfgLoader();
            gMissionClassifyDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_MissionClassify";
            loader.cfgFile = "conf_cli_clientDef_MissionClassify";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The four mount loaders here each use their own conf_cli_mount_ sheet.
            // gPlayerMountModelCSVCfgLoader, in the second run, uses conf_cli_mount_mount. None of
            // these five mount loaders shares a sheet with another.
            MountFateModelCSVCfgLoader loader = new MountFateModelCSVCfgLoader();
            gMountFateModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_mount_fate";
            loader.cfgFile = "conf_cli_mount_fate";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MountLevelModelCSVCfgLoader loader = new MountLevelModelCSVCfgLoader();
            gMountLevelModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_mount_level";
            loader.cfgFile = "conf_cli_mount_level";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gMountFateModelCSVCfgLoader uses conf_cli_mount_fate and this block uses
            // conf_cli_mount_mount_fate. The doubled word keeps the two names apart, so these are
            // two different sheets for two loaders.
            MountMountFateModelCSVCfgLoader loader = new MountMountFateModelCSVCfgLoader();
            gMountMountFateModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_mount_mount_fate";
            loader.cfgFile = "conf_cli_mount_mount_fate";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MountRankModelCSVCfgLoader loader = new MountRankModelCSVCfgLoader();
            gMountRankModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_mount_rank";
            loader.cfgFile = "conf_cli_mount_rank";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            NameFlagDefCSVCfgLoader loader = new NameFlagDefCSVCfgLoader();
            gNameFlagDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_nickname_flag";
            loader.cfgFile = "conf_cli_nickname_flag";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gNPCCmdModelCSVCfgLoader has a sheet and a load time. The NPC command loaders near
            // the end, such as gNPCShopCmdJsonCfgLoader, are keyed loaders with no path or load
            // time set here. The two kinds are set up differently, so a block of one kind cannot
            // be copied for the other.
            NPCCmdModelCSVCfgLoader loader = new NPCCmdModelCSVCfgLoader();
            gNPCCmdModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_npc_cmd";
            loader.cfgFile = "conf_cli_npc_cmd";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_buff_buff is shared by three loaders: this one, gBuffModelCSVCfgLoader and
            // gPlayerBuffModelCSVCfgLoader.
            ObjectBuffCfgCSVCfgLoader loader = new ObjectBuffCfgCSVCfgLoader();
            gObjectBuffCfgCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_buff_buff";
            loader.cfgFile = "conf_cli_buff_buff";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PackageAutoDecomposeModelCSVCfgLoader loader = new PackageAutoDecomposeModelCSVCfgLoader();
            gPackageAutoDecomposeModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_auto_decompose_equip";
            loader.cfgFile = "conf_cli_auto_decompose_equip";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // PackageUnlockCellModelCSVCfgLoader uses conf_cli_package_package.
            // gPackageItemModelCSVCfgLoader, in the second run, uses PackageItemModel, a sheet
            // named after a model type rather than a conf_cli_ sheet. The two package loaders do
            // not share a sheet.
            PackageUnlockCellModelCSVCfgLoader loader = new PackageUnlockCellModelCSVCfgLoader();
            gPackageUnlockCellModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_package_package";
            loader.cfgFile = "conf_cli_package_package";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PetAptitudeDefCSVCfgLoader loader = new PetAptitudeDefCSVCfgLoader();
            gPetAptitudeDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_PetAptitudeDef";
            loader.cfgFile = "conf_cli_clientDef_PetAptitudeDef";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The pet formation loaders are split across the two runs: the exclusive and rank
            // loaders are here, and the eye and formation loaders are in the second run. Each uses
            // its own conf_cli_pet_ sheet, and none of them uses the shared conf_cli_pet_pet.
            PetFormationExclusiveModelCSVCfgLoader loader = new PetFormationExclusiveModelCSVCfgLoader();
            gPetFormationExclusiveModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_pet_exclusive";
            loader.cfgFile = "conf_cli_pet_exclusive";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PetFormationRankModelCSVCfgLoader loader = new PetFormationRankModelCSVCfgLoader();
            gPetFormationRankModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_pet_rank";
            loader.cfgFile = "conf_cli_pet_rank";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_pet_pet is named here as well as in the blocks for
            // gItemCfgModelCSVCfgLoader6 and gPlayerPetModelCSVCfgLoader. A rename has to reach
            // all three blocks; changing only this one would split the three loaders across two
            // sheet names.
            PetMapModelCSVCfgLoader loader = new PetMapModelCSVCfgLoader();
            gPetMapModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_pet_pet";
            loader.cfgFile = "conf_cli_pet_pet";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PetTypeDefCSVCfgLoader loader = new PetTypeDefCSVCfgLoader();
            gPetTypeDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_PetTypeDef";
            loader.cfgFile = "conf_cli_clientDef_PetTypeDef";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PKModeModelCSVCfgLoader loader = new PKModeModelCSVCfgLoader();
            gPKModeModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_pk_pkmode";
            loader.cfgFile = "conf_cli_pk_pkmode";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PKValueModelCSVCfgLoader loader = new PKValueModelCSVCfgLoader();
            gPKValueModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_pk_pkvalue";
            loader.cfgFile = "conf_cli_pk_pkvalue";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerActivepointModelCSVCfgLoader loader = new PlayerActivepointModelCSVCfgLoader();
            gPlayerActivepointModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_activity_active_point";
            loader.cfgFile = "conf_cli_activity_active_point";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerActivityFilterModelCSVCfgLoader loader = new PlayerActivityFilterModelCSVCfgLoader();
            gPlayerActivityFilterModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_activity_filter";
            loader.cfgFile = "conf_cli_activity_filter";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerAttrScoreModelCSVCfgLoader loader = new PlayerAttrScoreModelCSVCfgLoader();
            gPlayerAttrScoreModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_player_attr_score";
            loader.cfgFile = "conf_cli_player_attr_score";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPlayerDropCfgModelCSVCfgLoader uses conf_cli_drop_drop. The similarly named
            // gPlayerDropModelCSVCfgLoader in the second run is a separate type with its own field
            // and its own sheet string. The two are not linked by anything in this constructor.
            PlayerDropCfgModelCSVCfgLoader loader = new PlayerDropCfgModelCSVCfgLoader();
            gPlayerDropCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_drop_drop";
            loader.cfgFile = "conf_cli_drop_drop";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The player equipment entry, rank, strength and suit loaders use separate sheets.
            // Rank, strength and suit extend the name conf_cli_equip_equip, which three other
            // loaders share. Each of them is a different, longer string, so none of these loaders
            // points at that shared sheet.
            PlayerEquipmentEntryModelCSVCfgLoader loader = new PlayerEquipmentEntryModelCSVCfgLoader();
            gPlayerEquipmentEntryModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_extra_classify";
            loader.cfgFile = "conf_cli_equip_extra_classify";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerEquipmentRankModelCSVCfgLoader loader = new PlayerEquipmentRankModelCSVCfgLoader();
            gPlayerEquipmentRankModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_equip_rank";
            loader.cfgFile = "conf_cli_equip_equip_rank";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerEquipmentStrengthModelCSVCfgLoader loader = new PlayerEquipmentStrengthModelCSVCfgLoader();
            gPlayerEquipmentStrengthModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_equip_stren";
            loader.cfgFile = "conf_cli_equip_equip_stren";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerEquipmentSuitModelCSVCfgLoader loader = new PlayerEquipmentSuitModelCSVCfgLoader();
            gPlayerEquipmentSuitModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_equip_suit";
            loader.cfgFile = "conf_cli_equip_equip_suit";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPlayerExpCfgCSVCfgLoader and gPlayerPetExpCfgCSVCfgLoader use conf_cli_player_exp
            // and conf_cli_pet_exp. They are separate tables with separate loaders, although both
            // type names contain Exp.
            PlayerExpCfgCSVCfgLoader loader = new PlayerExpCfgCSVCfgLoader();
            gPlayerExpCfgCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_player_exp";
            loader.cfgFile = "conf_cli_player_exp";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The PlayerGang...Cfg loaders from here use conf_cli_league_ sheets. Many of the
            // PlayerGang...Model loaders in the second run use conf_cli_gang_ sheets instead, but
            // not all of them. Check the sheet string of each block rather than the prefix of its
            // type name.
            PlayerGangActivityCfgModelCSVCfgLoader loader = new PlayerGangActivityCfgModelCSVCfgLoader();
            gPlayerGangActivityCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_league_activity";
            loader.cfgFile = "conf_cli_league_league_activity";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangBuildLevelCfgModelCSVCfgLoader loader = new PlayerGangBuildLevelCfgModelCSVCfgLoader();
            gPlayerGangBuildLevelCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_building";
            loader.cfgFile = "conf_cli_league_building";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangBuildTypeCfgModelCSVCfgLoader loader = new PlayerGangBuildTypeCfgModelCSVCfgLoader();
            gPlayerGangBuildTypeCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_building_type";
            loader.cfgFile = "conf_cli_league_building_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPlayerGangEventCfgModelCSVCfgLoader uses conf_cli_league_event.
            // gPlayerGangEventModelCSVCfgLoader, in the second run, uses PlayerGangEventModel.
            // These are two loaders on two sheets, so an edit to one does not carry over to the
            // other.
            PlayerGangEventCfgModelCSVCfgLoader loader = new PlayerGangEventCfgModelCSVCfgLoader();
            gPlayerGangEventCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_event";
            loader.cfgFile = "conf_cli_league_event";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangRightCfgModelCSVCfgLoader loader = new PlayerGangRightCfgModelCSVCfgLoader();
            gPlayerGangRightCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_right";
            loader.cfgFile = "conf_cli_league_right";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangRightGroupCfgModelCSVCfgLoader loader = new PlayerGangRightGroupCfgModelCSVCfgLoader();
            gPlayerGangRightGroupCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_right_group";
            loader.cfgFile = "conf_cli_league_right_group";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The league skill level and skill type loaders use conf_cli_league_skill and
            // conf_cli_league_skill_type. gPlayerGangSkillModelCSVCfgLoader, later, uses
            // conf_cli_gang_skill. That makes three skill sheets, none of them shared.
            PlayerGangSkillLevelModelCSVCfgLoader loader = new PlayerGangSkillLevelModelCSVCfgLoader();
            gPlayerGangSkillLevelModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_skill";
            loader.cfgFile = "conf_cli_league_skill";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangSkillTypeCfgModelCSVCfgLoader loader = new PlayerGangSkillTypeCfgModelCSVCfgLoader();
            gPlayerGangSkillTypeCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_skill_type";
            loader.cfgFile = "conf_cli_league_skill_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangTitleCfgModelCSVCfgLoader loader = new PlayerGangTitleCfgModelCSVCfgLoader();
            gPlayerGangTitleCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_title";
            loader.cfgFile = "conf_cli_league_title";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangWelfareTypeCfgModelCSVCfgLoader loader = new PlayerGangWelfareTypeCfgModelCSVCfgLoader();
            gPlayerGangWelfareTypeCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_welfare_type";
            loader.cfgFile = "conf_cli_league_welfare_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The head icon loaders use three sheets under conf_cli_head_: condition, filter and
            // head. Name order puts the condition and filter loaders before the main head loader.
            // Nothing depends on that order, since no block reads another's field.
            PlayerHeadIconConditionModelCSVCfgLoader loader = new PlayerHeadIconConditionModelCSVCfgLoader();
            gPlayerHeadIconConditionModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_head_condition";
            loader.cfgFile = "conf_cli_head_condition";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerHeadIconFilterModelCSVCfgLoader loader = new PlayerHeadIconFilterModelCSVCfgLoader();
            gPlayerHeadIconFilterModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_head_filter";
            loader.cfgFile = "conf_cli_head_filter";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerHeadIconModelCSVCfgLoader loader = new PlayerHeadIconModelCSVCfgLoader();
            gPlayerHeadIconModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_head_head";
            loader.cfgFile = "conf_cli_head_head";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_object_monster is first named here. gZoneObjectCfgCSVCfgLoader and
            // gNPCDialogModelCSVCfgLoader name it again later. A rename has to reach all three
            // blocks, or the three loaders will point at different sheets.
            PlayerMonsterCfgModelCSVCfgLoader loader = new PlayerMonsterCfgModelCSVCfgLoader();
            gPlayerMonsterCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_object_monster";
            loader.cfgFile = "conf_cli_object_monster";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerPetExpCfgCSVCfgLoader loader = new PlayerPetExpCfgCSVCfgLoader();
            gPlayerPetExpCfgCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_pet_exp";
            loader.cfgFile = "conf_cli_pet_exp";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_battle_pvp is used here and by gPvp3v3LevelModelCSVCfgLoader. The other PvP
            // sheets, conf_cli_battle_pvp_rank_award and conf_cli_battle_pvp_20, are longer
            // strings that belong to their own loaders, so renaming the shared sheet does not
            // touch them.
            PlayerPvpAwardModelCSVCfgLoader loader = new PlayerPvpAwardModelCSVCfgLoader();
            gPlayerPvpAwardModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_battle_pvp";
            loader.cfgFile = "conf_cli_battle_pvp";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_market_stall is shared by three loaders: this one,
            // gMarketStallCfgModelCSVCfgLoader and gPlayerStallItemModelCSVCfgLoader.
            PlayerStallCfgCSVCfgLoader loader = new PlayerStallCfgCSVCfgLoader();
            gPlayerStallCfgCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_market_stall";
            loader.cfgFile = "conf_cli_market_stall";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerTalismanAttrEntryModelCSVCfgLoader loader = new PlayerTalismanAttrEntryModelCSVCfgLoader();
            gPlayerTalismanAttrEntryModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_talisman_talisman_extra_lib";
            loader.cfgFile = "conf_cli_talisman_talisman_extra_lib";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // PlayerTalismanSuitCfgCSVCfgLoader uses conf_cli_talisman_talisman_combine, not
            // conf_cli_talisman_talisman. The shared talisman sheet is used only by
            // gItemCfgModelCSVCfgLoader7 and gPlayerTalismanModelCSVCfgLoader.
            PlayerTalismanSuitCfgCSVCfgLoader loader = new PlayerTalismanSuitCfgCSVCfgLoader();
            gPlayerTalismanSuitCfgCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_talisman_talisman_combine";
            loader.cfgFile = "conf_cli_talisman_talisman_combine";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // This is the only conf_cli_map_ sheet set to launchAndUpdated. conf_cli_map_map and
            // conf_cli_map_map_transfer, above, use updated. A new map table has to take its load
            // time from the block it most resembles, not from the prefix.
            PlayingMethodModelCSVCfgLoader loader = new PlayingMethodModelCSVCfgLoader();
            gPlayingMethodModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_map_playing_method";
            loader.cfgFile = "conf_cli_map_playing_method";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            PopupCmdModelCSVCfgLoader loader = new PopupCmdModelCSVCfgLoader();
            gPopupCmdModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_PopupCmd";
            loader.cfgFile = "conf_cli_clientDef_PopupCmd";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPositionTrigerModelCSVCfgLoader uses conf_cli_trigers_position. The id-based
            // gPositionTriggerCmdParamCfgLoader near the end is a different type and field whose
            // name has one more letter. Copy each name exactly as it is written.
            PositionTrigerModelCSVCfgLoader loader = new PositionTrigerModelCSVCfgLoader();
            gPositionTrigerModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_trigers_position";
            loader.cfgFile = "conf_cli_trigers_position";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The three power loaders use the reward, rating and score sheets under
            // conf_cli_strengthen_power_. Each is its own table with its own field.
            // gTowerPowerModelCSVCfgLoader, later, uses conf_cli_tower_power, which is a separate
            // sheet under a different prefix.
            PowerAwardModelCSVCfgLoader loader = new PowerAwardModelCSVCfgLoader();
            gPowerAwardModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_strengthen_power_reward";
            loader.cfgFile = "conf_cli_strengthen_power_reward";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PowerRatingModelCSVCfgLoader loader = new PowerRatingModelCSVCfgLoader();
            gPowerRatingModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_strengthen_power_rating";
            loader.cfgFile = "conf_cli_strengthen_power_rating";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PowerScoreModelCSVCfgLoader loader = new PowerScoreModelCSVCfgLoader();
            gPowerScoreModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_strengthen_power_score";
            loader.cfgFile = "conf_cli_strengthen_power_score";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PreloadModelCSVCfgLoader loader = new PreloadModelCSVCfgLoader();
            gPreloadModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_phone_prevload";
            loader.cfgFile = "conf_cli_phone_prevload";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPromoteItemCfgCSVCfgLoader uses conf_cli_strengthen_promote_item.
            // gPromoteItemModelCSVCfgLoader, in the second run, is a different type with its own
            // sheet string, so the two promote item loaders do not share a sheet.
            PromoteItemCfgCSVCfgLoader loader = new PromoteItemCfgCSVCfgLoader();
            gPromoteItemCfgCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_strengthen_promote_item";
            loader.cfgFile = "conf_cli_strengthen_promote_item";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_battle_pvp is also read by gPlayerPvpAwardModelCSVCfgLoader.
            Pvp3v3LevelModelCSVCfgLoader loader = new Pvp3v3LevelModelCSVCfgLoader();
            gPvp3v3LevelModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_battle_pvp";
            loader.cfgFile = "conf_cli_battle_pvp";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            QualityDefCSVCfgLoader loader = new QualityDefCSVCfgLoader();
            gQualityDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_QualityDef";
            loader.cfgFile = "conf_cli_clientDef_QualityDef";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            RankMenuModelCSVCfgLoader loader = new RankMenuModelCSVCfgLoader();
            gRankMenuModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_rank_menu";
            loader.cfgFile = "conf_cli_rank_menu";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            RecycleItemModelCSVCfgLoader loader = new RecycleItemModelCSVCfgLoader();
            gRecycleItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_recycle_item_recycle_item";
            loader.cfgFile = "conf_cli_recycle_item_recycle_item";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ReplaceItemModelCSVCfgLoader loader = new ReplaceItemModelCSVCfgLoader();
            gReplaceItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_replace_item_replace_item";
            loader.cfgFile = "conf_cli_replace_item_replace_item";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SampleCopyModelCSVCfgLoader loader = new SampleCopyModelCSVCfgLoader();
            gSampleCopyModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_samplecopy_sample_copy";
            loader.cfgFile = "conf_cli_samplecopy_sample_copy";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SceneCondModelCSVCfgLoader loader = new SceneCondModelCSVCfgLoader();
            gSceneCondModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_globalcond_scene_cond";
            loader.cfgFile = "conf_cli_globalcond_scene_cond";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ServStatusDefCSVCfgLoader loader = new ServStatusDefCSVCfgLoader();
            gServStatusDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_ServStatusDef";
            loader.cfgFile = "conf_cli_clientDef_ServStatusDef";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gSevenAimModelCSVCfgLoader and gSevenAimTypeModelCSVCfgLoader use conf_cli_task_aim
            // and conf_cli_task_aim_type. gSevenTargetModelCSVCfgLoader, in the second run, uses
            // conf_cli_target_sevenday, a different sheet under a different prefix.
            SevenAimModelCSVCfgLoader loader = new SevenAimModelCSVCfgLoader();
            gSevenAimModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_task_aim";
            loader.cfgFile = "conf_cli_task_aim";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SevenAimTypeModelCSVCfgLoader loader = new SevenAimTypeModelCSVCfgLoader();
            gSevenAimTypeModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_task_aim_type";
            loader.cfgFile = "conf_cli_task_aim_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ShopClassifyDefCSVCfgLoader loader = new ShopClassifyDefCSVCfgLoader();
            gShopClassifyDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_ShopClassify";
            loader.cfgFile = "conf_cli_clientDef_ShopClassify";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_skill_skill is shared by three loaders: this one,
            // gPlayerSkillModelCSVCfgLoader and gSkillModelCSVCfgLoader.
            SkillSelectorModelCSVCfgLoader loader = new SkillSelectorModelCSVCfgLoader();
            gSkillSelectorModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_skill_skill";
            loader.cfgFile = "conf_cli_skill_skill";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SocialExtraModelCSVCfgLoader loader = new SocialExtraModelCSVCfgLoader();
            gSocialExtraModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_social_extra";
            loader.cfgFile = "conf_cli_social_extra";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SpecialShopBuyModelCSVCfgLoader loader = new SpecialShopBuyModelCSVCfgLoader();
            gSpecialShopBuyModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_special_shop_buy";
            loader.cfgFile = "conf_cli_special_shop_buy";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_special_shop_buy is also read by gSpecialShopBuyModelCSVCfgLoader.
            SpecialShopVipModelCSVCfgLoader loader = new SpecialShopVipModelCSVCfgLoader();
            gSpecialShopVipModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_special_shop_buy";
            loader.cfgFile = "conf_cli_special_shop_buy";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SpriteModelCSVCfgLoader loader = new SpriteModelCSVCfgLoader();
            gSpriteModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_sprite_sprite";
            loader.cfgFile = "conf_cli_sprite_sprite";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            StrengthenMenuModelCSVCfgLoader loader = new StrengthenMenuModelCSVCfgLoader();
            gStrengthenMenuModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_strengthen_strengthen_menu";
            loader.cfgFile = "conf_cli_strengthen_strengthen_menu";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            StrengthenTypeModelCSVCfgLoader loader = new StrengthenTypeModelCSVCfgLoader();
            gStrengthenTypeModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_strengthen_strengthen_type";
            loader.cfgFile = "conf_cli_strengthen_strengthen_type";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SweepModelCSVCfgLoader loader = new SweepModelCSVCfgLoader();
            gSweepModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_sweep_sweep";
            loader.cfgFile = "conf_cli_sweep_sweep";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The three system loaders use conf_cli_system_system_api, conf_cli_system_system and
            // conf_cli_system_system_menu. The group loader has the shortest name, which the other
            // two extend, but these are still three separate sheets.
            SystemAPIModelCSVCfgLoader loader = new SystemAPIModelCSVCfgLoader();
            gSystemAPIModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_system_system_api";
            loader.cfgFile = "conf_cli_system_system_api";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SystemGroupModelCSVCfgLoader loader = new SystemGroupModelCSVCfgLoader();
            gSystemGroupModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_system_system";
            loader.cfgFile = "conf_cli_system_system";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SystemMenuModelCSVCfgLoader loader = new SystemMenuModelCSVCfgLoader();
            gSystemMenuModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_system_system_menu";
            loader.cfgFile = "conf_cli_system_system_menu";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            TargetRoleMenuItemCSVCfgLoader loader = new TargetRoleMenuItemCSVCfgLoader();
            gTargetRoleMenuItemCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_target_role_target_menu";
            loader.cfgFile = "conf_cli_target_role_target_menu";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gTeamCopyModelCSVCfgLoader uses conf_cli_teamcopy_team_copy.
            // gTeamCopyMemberModelCSVCfgLoader, later, uses TeamCopyMemberModel, which it shares
            // with gGangCheckMemberModelCSVCfgLoader and not with this loader.
            TeamCopyModelCSVCfgLoader loader = new TeamCopyModelCSVCfgLoader();
            gTeamCopyModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_teamcopy_team_copy";
            loader.cfgFile = "conf_cli_teamcopy_team_copy";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            TextModelCSVCfgLoader loader = new TextModelCSVCfgLoader();
            gTextModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_language_Sheet1";
            loader.cfgFile = "conf_cli_language_Sheet1";

            // This is the only table whose load time is nil, so it is the one exception to the
            // updated and launchAndUpdated settings used everywhere else.
            loader.loadTime = (int)LoadTime.nil;
        }
        {
            ThemeActivityModelCSVCfgLoader loader = new ThemeActivityModelCSVCfgLoader();
            gThemeActivityModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_theme_activity_activity";
            loader.cfgFile = "conf_cli_theme_activity_activity";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // TitleMenuModelCSVCfgLoader uses a task sheet, conf_cli_task_title. A search for a
            // title prefix among the sheet names would miss it; search for the field or type name
            // instead.
            TitleMenuModelCSVCfgLoader loader = new TitleMenuModelCSVCfgLoader();
            gTitleMenuModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_task_title";
            loader.cfgFile = "conf_cli_task_title";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            TowerModelCSVCfgLoader loader = new TowerModelCSVCfgLoader();
            gTowerModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_tower_tower";
            loader.cfgFile = "conf_cli_tower_tower";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            TowerPowerModelCSVCfgLoader loader = new TowerPowerModelCSVCfgLoader();
            gTowerPowerModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_tower_power";
            loader.cfgFile = "conf_cli_tower_power";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The two trans loaders use conf_cli_transres_trans_res and
            // conf_cli_transres_trans_text. Both sit under the same transres prefix, but each has
            // its own field and sheet, and nothing links the two blocks.
            TransResDefCSVCfgLoader loader = new TransResDefCSVCfgLoader();
            gTransResDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_transres_trans_res";
            loader.cfgFile = "conf_cli_transres_trans_res";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            TransTextDefCSVCfgLoader loader = new TransTextDefCSVCfgLoader();
            gTransTextDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_transres_trans_text";
            loader.cfgFile = "conf_cli_transres_trans_text";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // Every conf_cli_widgets_ sheet in this constructor uses launchAndUpdated: effects,
            // spines, button, container, input, label and window. A new widget table copied from
            // one of these blocks keeps that setting. Changing it for one of them would make it
            // differ from all the others.
            UIEffectModelCSVCfgLoader loader = new UIEffectModelCSVCfgLoader();
            gUIEffectModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_widgets_effects";
            loader.cfgFile = "conf_cli_widgets_effects";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            UISpineModelCSVCfgLoader loader = new UISpineModelCSVCfgLoader();
            gUISpineModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_widgets_spines";
            loader.cfgFile = "conf_cli_widgets_spines";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            VipModelCSVCfgLoader loader = new VipModelCSVCfgLoader();
            gVipModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_vip_vip";
            loader.cfgFile = "conf_cli_vip_vip";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gWarningModelCSVCfgLoader uses conf_cli_damage_warning, next to
            // gDamageTypeModelCSVCfgLoader's conf_cli_damage_damage_type. The id-based
            // gWarningSevCmdParamCfgLoader near the end is a separate loader with no sheet.
            WarningModelCSVCfgLoader loader = new WarningModelCSVCfgLoader();
            gWarningModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_damage_warning";
            loader.cfgFile = "conf_cli_damage_warning";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            WorldBossModelCSVCfgLoader loader = new WorldBossModelCSVCfgLoader();
            gWorldBossModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_worldboss_world_boss";
            loader.cfgFile = "conf_cli_worldboss_world_boss";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            XLanguageDefCSVCfgLoader loader = new XLanguageDefCSVCfgLoader();
            gXLanguageDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_xlanguage_xlanguage";
            loader.cfgFile = "conf_cli_xlanguage_xlanguage";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_object_monster is shared by three loaders: this one,
            // gPlayerMonsterCfgModelCSVCfgLoader and gNPCDialogModelCSVCfgLoader.
            ZoneObjectCfgCSVCfgLoader loader = new ZoneObjectCfgCSVCfgLoader();
            gZoneObjectCfgCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_object_monster";
            loader.cfgFile = "conf_cli_object_monster";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ZoneObjectTitleCfgModelCSVCfgLoader loader = new ZoneObjectTitleCfgModelCSVCfgLoader();
            gZoneObjectTitleCfgModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_zone_object_title_title";
            loader.cfgFile = "conf_cli_zone_object_title_title";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // A second run of sheet blocks starts here, again sorted by type name from A. To find
            // a loader by name, look in both runs. Which run a block sits in has no effect on its
            // settings, since blocks do not read each other.
            AchievementModelCSVCfgLoader loader = new AchievementModelCSVCfgLoader();
            gAchievementModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_task_achieve";
            loader.cfgFile = "conf_cli_task_achieve";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // actor is a bare lowercase sheet name with no prefix. gActorCareerDefCSVCfgLoader, in
            // the first run, uses conf_cli_actor_career_def, so the two actor loaders do not share
            // a sheet.
            ActorModelCSVCfgLoader loader = new ActorModelCSVCfgLoader();
            gActorModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "actor";
            loader.cfgFile = "actor";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // In this run, many sheet names repeat the type name without the CSVCfgLoader suffix,
            // as BattleFieldCampInfoModel does here, instead of using a conf_cli_ name. Such names
            // are joined to csvPath in exactly the same way.
            BattleFieldCampInfoModelCSVCfgLoader loader = new BattleFieldCampInfoModelCSVCfgLoader();
            gBattleFieldCampInfoModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "BattleFieldCampInfoModel";
            loader.cfgFile = "BattleFieldCampInfoModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_buff_buff is named here as well as in the blocks for
            // gObjectBuffCfgCSVCfgLoader and gPlayerBuffModelCSVCfgLoader. If the buff sheet is
            // renamed, all three blocks have to change together.
            BuffModelCSVCfgLoader loader = new BuffModelCSVCfgLoader();
            gBuffModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_buff_buff";
            loader.cfgFile = "conf_cli_buff_buff";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            BulletinModelCSVCfgLoader loader = new BulletinModelCSVCfgLoader();
            gBulletinModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_bulletin_bulletin";
            loader.cfgFile = "conf_cli_bulletin_bulletin";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ButtonModelBaseCSVCfgLoader loader = new ButtonModelBaseCSVCfgLoader();
            gButtonModelBaseCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_widgets_button";
            loader.cfgFile = "conf_cli_widgets_button";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            // conf_cli_carry_items is a sheet of its own. It is not one of the carry sheets that a
            // carry activity loader and a gang carry loader both use, so it can be renamed in this
            // block alone.
            CarryActivityItemModelCSVCfgLoader loader = new CarryActivityItemModelCSVCfgLoader();
            gCarryActivityItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_carry_items";
            loader.cfgFile = "conf_cli_carry_items";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ChargeModelCSVCfgLoader loader = new ChargeModelCSVCfgLoader();
            gChargeModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_charge_charge";
            loader.cfgFile = "conf_cli_charge_charge";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ContainerModelCSVCfgLoader loader = new ContainerModelCSVCfgLoader();
            gContainerModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_widgets_container";
            loader.cfgFile = "conf_cli_widgets_container";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            DailyLotteryModelCSVCfgLoader loader = new DailyLotteryModelCSVCfgLoader();
            gDailyLotteryModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "DailyLotteryModel";
            loader.cfgFile = "DailyLotteryModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            DemonKingModelCSVCfgLoader loader = new DemonKingModelCSVCfgLoader();
            gDemonKingModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "DemonKingModel";
            loader.cfgFile = "DemonKingModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            DialogModelCSVCfgLoader loader = new DialogModelCSVCfgLoader();
            gDialogModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_dialog_dialog";
            loader.cfgFile = "conf_cli_dialog_dialog";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            DropItemViewModelCSVCfgLoader loader = new DropItemViewModelCSVCfgLoader();
            gDropItemViewModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            EquipHoleTypeStonesModelCSVCfgLoader loader = new EquipHoleTypeStonesModelCSVCfgLoader();
            gEquipHoleTypeStonesModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_equip_equip is used here, by gItemCfgModelCSVCfgLoader1 and by
            // gPlayerEquipmentModelCSVCfgLoader. EquipModelCSVCfgLoader is created again in the
            // next block for another sheet, so this instance is the one reached through the
            // unnumbered field.
            EquipModelCSVCfgLoader loader = new EquipModelCSVCfgLoader();
            gEquipModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_equip";
            loader.cfgFile = "conf_cli_equip_equip";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // EquipModelCSVCfgLoader is created twice. The second instance goes into
            // gEquipModelCSVCfgLoader1 and reads conf_cli_fashion_fashion, which is also the sheet
            // of gFashionModelCSVCfgLoader.
            EquipModelCSVCfgLoader loader = new EquipModelCSVCfgLoader();
            gEquipModelCSVCfgLoader1 = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_fashion_fashion";
            loader.cfgFile = "conf_cli_fashion_fashion";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            EquipPartsSortDefCSVCfgLoader loader = new EquipPartsSortDefCSVCfgLoader();
            gEquipPartsSortDefCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_clientDef_EquipPartsSortDef";
            loader.cfgFile = "conf_cli_clientDef_EquipPartsSortDef";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            EventReachModelCSVCfgLoader loader = new EventReachModelCSVCfgLoader();
            gEventReachModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_reach_reach";
            loader.cfgFile = "conf_cli_reach_reach";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // Besides this loader, gEquipModelCSVCfgLoader1 uses conf_cli_fashion_fashion, so a
            // rename must be made in both blocks. gFashionLevelModelCSVCfgLoader, in the first
            // run, uses conf_cli_fashion_level, a different sheet.
            FashionModelCSVCfgLoader loader = new FashionModelCSVCfgLoader();
            gFashionModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_fashion_fashion";
            loader.cfgFile = "conf_cli_fashion_fashion";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            FixedPointBossModelCSVCfgLoader loader = new FixedPointBossModelCSVCfgLoader();
            gFixedPointBossModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "FixedPointBossModel";
            loader.cfgFile = "FixedPointBossModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // FriendMeetLiteModelCSVCfgLoader uses FriendModel, a sheet named after another
            // loader's model rather than its own type. The next block sets the same string for
            // gFriendModelCSVCfgLoader, so a rename has to change both.
            FriendMeetLiteModelCSVCfgLoader loader = new FriendMeetLiteModelCSVCfgLoader();
            gFriendMeetLiteModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "FriendModel";
            loader.cfgFile = "FriendModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // FriendModel is also the sheet of gFriendMeetLiteModelCSVCfgLoader.
            FriendModelCSVCfgLoader loader = new FriendModelCSVCfgLoader();
            gFriendModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "FriendModel";
            loader.cfgFile = "FriendModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            FriendModelByBaseCSVCfgLoader loader = new FriendModelByBaseCSVCfgLoader();
            gFriendModelByBaseCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The four game group blocks use sheets named after model types. GameGroupMemberHpInfo
            // is the one whose sheet string lacks the Model ending its type name carries. The
            // group target loaders in the first run use conf_cli_group_ sheets instead.
            GameGroupBeInvitedModelCSVCfgLoader loader = new GameGroupBeInvitedModelCSVCfgLoader();
            gGameGroupBeInvitedModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "GameGroupBeInvitedModel";
            loader.cfgFile = "GameGroupBeInvitedModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GameGroupMemberHpInfoModelCSVCfgLoader loader = new GameGroupMemberHpInfoModelCSVCfgLoader();
            gGameGroupMemberHpInfoModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "GameGroupMemberHpInfo";
            loader.cfgFile = "GameGroupMemberHpInfo";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GameGroupMemberModelCSVCfgLoader loader = new GameGroupMemberModelCSVCfgLoader();
            gGameGroupMemberModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "GameGroupMemberModel";
            loader.cfgFile = "GameGroupMemberModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GameGroupModelCSVCfgLoader loader = new GameGroupModelCSVCfgLoader();
            gGameGroupModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "GameGroupModel";
            loader.cfgFile = "GameGroupModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GangBattle2DataModelCSVCfgLoader loader = new GangBattle2DataModelCSVCfgLoader();
            gGangBattle2DataModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "GangBattle2DataModel";
            loader.cfgFile = "GangBattle2DataModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GangCarryGoodsModelCSVCfgLoader loader = new GangCarryGoodsModelCSVCfgLoader();
            gGangCarryGoodsModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_carry_goods";
            loader.cfgFile = "conf_cli_carry_goods";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_carry_server_goods is a separate sheet from conf_cli_carry_goods. Only the
            // latter is shared between two loaders, so this block can be renamed alone.
            GangCarryServergoodsModelCSVCfgLoader loader = new GangCarryServergoodsModelCSVCfgLoader();
            gGangCarryServergoodsModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_carry_server_goods";
            loader.cfgFile = "conf_cli_carry_server_goods";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The sheet here is TeamCopyMemberModel, the same one gTeamCopyMemberModelCSVCfgLoader
            // uses.
            GangCheckMemberModelCSVCfgLoader loader = new GangCheckMemberModelCSVCfgLoader();
            gGangCheckMemberModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "TeamCopyMemberModel";
            loader.cfgFile = "TeamCopyMemberModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gGangDonateEventModelCSVCfgLoader uses GangDonateEventModel, while
            // gGangDonateModelCSVCfgLoader in the first run uses conf_cli_league_supply. The two
            // donate loaders do not share a sheet.
            GangDonateEventModelCSVCfgLoader loader = new GangDonateEventModelCSVCfgLoader();
            gGangDonateEventModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "GangDonateEventModel";
            loader.cfgFile = "GangDonateEventModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_goblin_adventure and conf_cli_goblin_adventuretype, used by
            // gGoblinAdventureTypeDefCSVCfgLoader, are two sheets. The second name is the first
            // with type added and no underscore between them.
            GoblinAdventureModelCSVCfgLoader loader = new GoblinAdventureModelCSVCfgLoader();
            gGoblinAdventureModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_adventure";
            loader.cfgFile = "conf_cli_goblin_adventure";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // This and the next two blocks, together with gItemCfgModelCSVCfgLoader3, all name
            // conf_cli_goblin_goblin. Each block creates its own object, so setting one loader
            // does not change the others, but renaming the sheet means changing all four blocks.
            GoblinEntityModelCSVCfgLoader loader = new GoblinEntityModelCSVCfgLoader();
            gGoblinEntityModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_goblin";
            loader.cfgFile = "conf_cli_goblin_goblin";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GoblinItemModelCSVCfgLoader loader = new GoblinItemModelCSVCfgLoader();
            gGoblinItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_goblin";
            loader.cfgFile = "conf_cli_goblin_goblin";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GoblinItemStaticModelCSVCfgLoader loader = new GoblinItemStaticModelCSVCfgLoader();
            gGoblinItemStaticModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_goblin";
            loader.cfgFile = "conf_cli_goblin_goblin";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            GoblinLotModelCSVCfgLoader loader = new GoblinLotModelCSVCfgLoader();
            gGoblinLotModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_goblin_lot";
            loader.cfgFile = "conf_cli_goblin_lot";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            InputModelCSVCfgLoader loader = new InputModelCSVCfgLoader();
            gInputModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_widgets_input";
            loader.cfgFile = "conf_cli_widgets_input";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            LabelModelCSVCfgLoader loader = new LabelModelCSVCfgLoader();
            gLabelModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_widgets_label";
            loader.cfgFile = "conf_cli_widgets_label";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            // The welfare loaders use conf_cli_welfare_level here and conf_cli_welfare_online,
            // conf_cli_welfare_recover and conf_cli_welfare_login further on. Their type names do
            // not contain Welfare, so the sheet string is the way to find them.
            LevelGiftModelCSVCfgLoader loader = new LevelGiftModelCSVCfgLoader();
            gLevelGiftModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_welfare_level";
            loader.cfgFile = "conf_cli_welfare_level";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            LightEffectModelCSVCfgLoader loader = new LightEffectModelCSVCfgLoader();
            gLightEffectModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_lighteffect_lighteffect";
            loader.cfgFile = "conf_cli_lighteffect_lighteffect";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            LineMapModelCSVCfgLoader loader = new LineMapModelCSVCfgLoader();
            gLineMapModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The string here is widgets_container, with no conf_cli_ prefix. This cfgPath is
            // therefore not the same as the one gContainerModelCSVCfgLoader builds from
            // conf_cli_widgets_container. Both loaders still use launchAndUpdated.
            ListViewModelBaseCSVCfgLoader loader = new ListViewModelBaseCSVCfgLoader();
            gListViewModelBaseCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "widgets_container";
            loader.cfgFile = "widgets_container";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            // The market auction and stall model loaders in this run use sheets named after model
            // types. They are separate from the conf_cli_market_ config loaders in the first run,
            // and none of them repeats one of those sheet names.
            MarketAuctionBidderItemModelCSVCfgLoader loader = new MarketAuctionBidderItemModelCSVCfgLoader();
            gMarketAuctionBidderItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "MarketAuctionBidderItemModel";
            loader.cfgFile = "MarketAuctionBidderItemModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketAuctionDealInfoModelCSVCfgLoader loader = new MarketAuctionDealInfoModelCSVCfgLoader();
            gMarketAuctionDealInfoModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "MarketAuctionDealInfoModel";
            loader.cfgFile = "MarketAuctionDealInfoModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketAuctionItemModelCSVCfgLoader loader = new MarketAuctionItemModelCSVCfgLoader();
            gMarketAuctionItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "MarketAuctionItemModel";
            loader.cfgFile = "MarketAuctionItemModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketAuctionModelCSVCfgLoader loader = new MarketAuctionModelCSVCfgLoader();
            gMarketAuctionModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "MarketAuctionModel";
            loader.cfgFile = "MarketAuctionModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketGangAuctionDealInfoModelCSVCfgLoader loader = new MarketGangAuctionDealInfoModelCSVCfgLoader();
            gMarketGangAuctionDealInfoModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "MarketGangAuctionDealInfoModel";
            loader.cfgFile = "MarketGangAuctionDealInfoModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketSearchHistoryModelCSVCfgLoader loader = new MarketSearchHistoryModelCSVCfgLoader();
            gMarketSearchHistoryModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketSellAuctionItemModelCSVCfgLoader loader = new MarketSellAuctionItemModelCSVCfgLoader();
            gMarketSellAuctionItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "MarketSellAuctionItemModel";
            loader.cfgFile = "MarketSellAuctionItemModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketStallDealInfoModelCSVCfgLoader loader = new MarketStallDealInfoModelCSVCfgLoader();
            gMarketStallDealInfoModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "MarketStallDealInfoModel";
            loader.cfgFile = "MarketStallDealInfoModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketStallItemModelCSVCfgLoader loader = new MarketStallItemModelCSVCfgLoader();
            gMarketStallItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "MarketStallItemModel";
            loader.cfgFile = "MarketStallItemModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketStallModelCSVCfgLoader loader = new MarketStallModelCSVCfgLoader();
            gMarketStallModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "MarketStallTypeModel";
            loader.cfgFile = "MarketStallTypeModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarketStallSellItemModelCSVCfgLoader loader = new MarketStallSellItemModelCSVCfgLoader();
            gMarketStallSellItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "MarketStallSellItemModel";
            loader.cfgFile = "MarketStallSellItemModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MarriageTimeModelCSVCfgLoader loader = new MarriageTimeModelCSVCfgLoader();
            gMarriageTimeModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_social_marry_time";
            loader.cfgFile = "conf_cli_social_marry_time";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MasterRelationModelCSVCfgLoader loader = new MasterRelationModelCSVCfgLoader();
            gMasterRelationModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "asd";
            loader.cfgFile = "asd";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            MessageLogModelCSVCfgLoader loader = new MessageLogModelCSVCfgLoader();
            gMessageLogModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            NPCDialogModelCSVCfgLoader loader = new NPCDialogModelCSVCfgLoader();
            gNPCDialogModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_object_monster";
            loader.cfgFile = "conf_cli_object_monster";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gObjectBuffCSVCfgLoader uses ObjectBuff, not the conf_cli_buff_buff sheet of
            // gObjectBuffCfgCSVCfgLoader. The two type names differ only by Cfg, but their sheets
            // differ entirely.
            ObjectBuffCSVCfgLoader loader = new ObjectBuffCSVCfgLoader();
            gObjectBuffCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "ObjectBuff";
            loader.cfgFile = "ObjectBuff";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ObjectLiteInfoModelCSVCfgLoader loader = new ObjectLiteInfoModelCSVCfgLoader();
            gObjectLiteInfoModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "ObjectLiteInfoModel";
            loader.cfgFile = "ObjectLiteInfoModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            OnLineModelCSVCfgLoader loader = new OnLineModelCSVCfgLoader();
            gOnLineModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_welfare_online";
            loader.cfgFile = "conf_cli_welfare_online";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // Operation and OperationTask, used by this block and the next, are sheet names with
            // neither a conf_cli_ prefix nor a Model ending. The task name extends the first, but
            // they are separate strings and separate sheets.
            OperationModelCSVCfgLoader loader = new OperationModelCSVCfgLoader();
            gOperationModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "Operation";
            loader.cfgFile = "Operation";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            OperationTaskModelCSVCfgLoader loader = new OperationTaskModelCSVCfgLoader();
            gOperationTaskModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "OperationTask";
            loader.cfgFile = "OperationTask";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PackageItemModelCSVCfgLoader loader = new PackageItemModelCSVCfgLoader();
            gPackageItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "PackageItemModel";
            loader.cfgFile = "PackageItemModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PetFormationEyeModelCSVCfgLoader loader = new PetFormationEyeModelCSVCfgLoader();
            gPetFormationEyeModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_pet_eye";
            loader.cfgFile = "conf_cli_pet_eye";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PetFormationModelCSVCfgLoader loader = new PetFormationModelCSVCfgLoader();
            gPetFormationModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_pet_formation";
            loader.cfgFile = "conf_cli_pet_formation";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPlayerActivityModelCSVCfgLoader uses conf_cli_activity_activity. The activity
            // filter, active point and enter loaders in the first run use their own
            // conf_cli_activity_ sheets, none of them this one.
            PlayerActivityModelCSVCfgLoader loader = new PlayerActivityModelCSVCfgLoader();
            gPlayerActivityModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_activity_activity";
            loader.cfgFile = "conf_cli_activity_activity";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerBattleFieldFightingModelCSVCfgLoader loader = new PlayerBattleFieldFightingModelCSVCfgLoader();
            gPlayerBattleFieldFightingModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "PlayerBattleFieldFightingModel";
            loader.cfgFile = "PlayerBattleFieldFightingModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerBattleFieldInfoModelCSVCfgLoader loader = new PlayerBattleFieldInfoModelCSVCfgLoader();
            gPlayerBattleFieldInfoModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerBattlefieldModelCSVCfgLoader loader = new PlayerBattlefieldModelCSVCfgLoader();
            gPlayerBattlefieldModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_battle_battle_feild";
            loader.cfgFile = "conf_cli_battle_battle_feild";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPlayerBuffModelCSVCfgLoader is the last of the three loaders on conf_cli_buff_buff,
            // after the object buff config loader and gBuffModelCSVCfgLoader. Keep the sheet
            // string equal in all three blocks.
            PlayerBuffModelCSVCfgLoader loader = new PlayerBuffModelCSVCfgLoader();
            gPlayerBuffModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_buff_buff";
            loader.cfgFile = "conf_cli_buff_buff";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerDropModelCSVCfgLoader loader = new PlayerDropModelCSVCfgLoader();
            gPlayerDropModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPlayerEquipmentModelCSVCfgLoader is the third loader on conf_cli_equip_equip, with
            // gItemCfgModelCSVCfgLoader1 and gEquipModelCSVCfgLoader. A rename has to reach all
            // three.
            PlayerEquipmentModelCSVCfgLoader loader = new PlayerEquipmentModelCSVCfgLoader();
            gPlayerEquipmentModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_equip";
            loader.cfgFile = "conf_cli_equip_equip";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangApplyMemberModelCSVCfgLoader loader = new PlayerGangApplyMemberModelCSVCfgLoader();
            gPlayerGangApplyMemberModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_gang_apply_member";
            loader.cfgFile = "conf_cli_gang_apply_member";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPlayerGangBuildModelCSVCfgLoader uses conf_cli_league_build_model, while the build
            // level and build type config loaders in the first run use conf_cli_league_building
            // and conf_cli_league_building_type. That is three build sheets for three loaders.
            PlayerGangBuildModelCSVCfgLoader loader = new PlayerGangBuildModelCSVCfgLoader();
            gPlayerGangBuildModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_league_build_model";
            loader.cfgFile = "conf_cli_league_build_model";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangEventModelCSVCfgLoader loader = new PlayerGangEventModelCSVCfgLoader();
            gPlayerGangEventModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "PlayerGangEventModel";
            loader.cfgFile = "PlayerGangEventModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangMemberModelCSVCfgLoader loader = new PlayerGangMemberModelCSVCfgLoader();
            gPlayerGangMemberModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_gang_member";
            loader.cfgFile = "conf_cli_gang_member";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_gang is the shortest gang sheet name. conf_cli_gang_member,
            // conf_cli_gang_skill and the others extend it, but they are separate sheets with
            // their own loaders.
            PlayerGangModelCSVCfgLoader loader = new PlayerGangModelCSVCfgLoader();
            gPlayerGangModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_gang";
            loader.cfgFile = "conf_cli_gang";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The two seven dragon loaders use sheets with different prefixes:
            // conf_cli_gang_seven_dragon_Rival_List here and conf_cli_sevendragon_seven_dragon in
            // the next block. The capital letters in Rival_List are part of the name.
            PlayerGangServenDragonRivalListModelCSVCfgLoader loader = new PlayerGangServenDragonRivalListModelCSVCfgLoader();
            gPlayerGangServenDragonRivalListModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_gang_seven_dragon_Rival_List";
            loader.cfgFile = "conf_cli_gang_seven_dragon_Rival_List";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangSevenDragonModelCSVCfgLoader loader = new PlayerGangSevenDragonModelCSVCfgLoader();
            gPlayerGangSevenDragonModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_sevendragon_seven_dragon";
            loader.cfgFile = "conf_cli_sevendragon_seven_dragon";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerGangSkillModelCSVCfgLoader loader = new PlayerGangSkillModelCSVCfgLoader();
            gPlayerGangSkillModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_gang_skill";
            loader.cfgFile = "conf_cli_gang_skill";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_equip_stone is used here and by gItemCfgModelCSVCfgLoader2, so both blocks
            // change together. conf_cli_equip_stone_hole, used by gStoneHoleModelCSVCfgLoader, is
            // a different sheet.
            PlayerGemStoneModelCSVCfgLoader loader = new PlayerGemStoneModelCSVCfgLoader();
            gPlayerGemStoneModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_stone";
            loader.cfgFile = "conf_cli_equip_stone";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPlayerItemModelCSVCfgLoader and gItemCfgModelCSVCfgLoader4 both name
            // conf_cli_item_item. conf_cli_item_special_item, in a later block, is a separate
            // sheet with its own pair of loaders.
            PlayerItemModelCSVCfgLoader loader = new PlayerItemModelCSVCfgLoader();
            gPlayerItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_item_item";
            loader.cfgFile = "conf_cli_item_item";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // mail is a bare lowercase sheet name, like actor and role. It is joined to csvPath in
            // the same way as the conf_cli_ names, so the loader's path is csvPath followed
            // directly by mail.
            PlayerMailModelCSVCfgLoader loader = new PlayerMailModelCSVCfgLoader();
            gPlayerMailModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "mail";
            loader.cfgFile = "mail";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_market_market is named only in this block. The other market sheets in this
            // constructor have auction or stall in their names, so a rename here affects this
            // loader alone.
            PlayerMarketItemModelCSVCfgLoader loader = new PlayerMarketItemModelCSVCfgLoader();
            gPlayerMarketItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_market_market";
            loader.cfgFile = "conf_cli_market_market";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerMountModelCSVCfgLoader loader = new PlayerMountModelCSVCfgLoader();
            gPlayerMountModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_mount_mount";
            loader.cfgFile = "conf_cli_mount_mount";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerPetBarModelCSVCfgLoader loader = new PlayerPetBarModelCSVCfgLoader();
            gPlayerPetBarModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "PlayerPetBarModel";
            loader.cfgFile = "PlayerPetBarModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPlayerPetModelCSVCfgLoader is the third loader on conf_cli_pet_pet, with
            // gItemCfgModelCSVCfgLoader6 and gPetMapModelCSVCfgLoader. Keep the string equal in
            // all three blocks.
            PlayerPetModelCSVCfgLoader loader = new PlayerPetModelCSVCfgLoader();
            gPlayerPetModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_pet_pet";
            loader.cfgFile = "conf_cli_pet_pet";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PlayerPvpRankAwardModelCSVCfgLoader loader = new PlayerPvpRankAwardModelCSVCfgLoader();
            gPlayerPvpRankAwardModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_battle_pvp_rank_award";
            loader.cfgFile = "conf_cli_battle_pvp_rank_award";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPlayerSkillModelCSVCfgLoader is one of three loaders on conf_cli_skill_skill; the
            // others are the skill selector loader and gSkillModelCSVCfgLoader. A rename has to
            // reach all three blocks.
            PlayerSkillModelCSVCfgLoader loader = new PlayerSkillModelCSVCfgLoader();
            gPlayerSkillModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_skill_skill";
            loader.cfgFile = "conf_cli_skill_skill";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_item_special_item is named here and in the block for
            // gItemCfgModelCSVCfgLoader5. Both strings must stay equal for the two loaders to
            // point at the same sheet.
            PlayerSpecialItemModelCSVCfgLoader loader = new PlayerSpecialItemModelCSVCfgLoader();
            gPlayerSpecialItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_item_special_item";
            loader.cfgFile = "conf_cli_item_special_item";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gPlayerStallItemModelCSVCfgLoader is the third loader on conf_cli_market_stall, with
            // gMarketStallCfgModelCSVCfgLoader and gPlayerStallCfgCSVCfgLoader. A rename has to
            // reach all three.
            PlayerStallItemModelCSVCfgLoader loader = new PlayerStallItemModelCSVCfgLoader();
            gPlayerStallItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_market_stall";
            loader.cfgFile = "conf_cli_market_stall";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // conf_cli_talisman_talisman is named here and for gItemCfgModelCSVCfgLoader7. The
            // talisman combine and extra_lib sheets belong to other loaders and are not affected
            // by a rename of this one.
            PlayerTalismanModelCSVCfgLoader loader = new PlayerTalismanModelCSVCfgLoader();
            gPlayerTalismanModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_talisman_talisman";
            loader.cfgFile = "conf_cli_talisman_talisman";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // PreviewNewModelCSVCfgLoader uses conf_cli_preview_preview. The word New appears only
            // in the type name, not in the sheet, so a search for preview finds the sheet.
            PreviewNewModelCSVCfgLoader loader = new PreviewNewModelCSVCfgLoader();
            gPreviewNewModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_preview_preview";
            loader.cfgFile = "conf_cli_preview_preview";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            ProductModelCSVCfgLoader loader = new ProductModelCSVCfgLoader();
            gProductModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "ProductModel";
            loader.cfgFile = "ProductModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PromoteItemModelCSVCfgLoader loader = new PromoteItemModelCSVCfgLoader();
            gPromoteItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            Pvp1v1HistroyModelCSVCfgLoader loader = new Pvp1v1HistroyModelCSVCfgLoader();
            gPvp1v1HistroyModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "Pvp1v1HistroyModel";
            loader.cfgFile = "Pvp1v1HistroyModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            Pvp1v1PlayerInfoModelCSVCfgLoader loader = new Pvp1v1PlayerInfoModelCSVCfgLoader();
            gPvp1v1PlayerInfoModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "Pvp1v1PlayerInfoModel";
            loader.cfgFile = "Pvp1v1PlayerInfoModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            Pvp20TimeModelCSVCfgLoader loader = new Pvp20TimeModelCSVCfgLoader();
            gPvp20TimeModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_battle_pvp_20";
            loader.cfgFile = "conf_cli_battle_pvp_20";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PvpPlayerInfoModelCSVCfgLoader loader = new PvpPlayerInfoModelCSVCfgLoader();
            gPvpPlayerInfoModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            PvpPlayerResultModelCSVCfgLoader loader = new PvpPlayerResultModelCSVCfgLoader();
            gPvpPlayerResultModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gQuestionRankModelCSVCfgLoader uses QuestionRankModel, while
            // gSimpleQuestionAwardModelCSVCfgLoader uses conf_cli_question_ladder. The two
            // question loaders differ in both naming style and sheet.
            QuestionRankModelCSVCfgLoader loader = new QuestionRankModelCSVCfgLoader();
            gQuestionRankModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "QuestionRankModel";
            loader.cfgFile = "QuestionRankModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            RandomMerchantItemModelCSVCfgLoader loader = new RandomMerchantItemModelCSVCfgLoader();
            gRandomMerchantItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "RandomMerchantItemModel";
            loader.cfgFile = "RandomMerchantItemModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            RecoverModelCSVCfgLoader loader = new RecoverModelCSVCfgLoader();
            gRecoverModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_welfare_recover";
            loader.cfgFile = "conf_cli_welfare_recover";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // role is a bare lowercase sheet name, like actor and mail. gRoleModelCSVCfgLoader is
            // the only loader here that names it.
            RoleModelCSVCfgLoader loader = new RoleModelCSVCfgLoader();
            gRoleModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "role";
            loader.cfgFile = "role";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            RuYiItemModelCSVCfgLoader loader = new RuYiItemModelCSVCfgLoader();
            gRuYiItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "RuYiItemModel";
            loader.cfgFile = "RuYiItemModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SevenDayModelCSVCfgLoader loader = new SevenDayModelCSVCfgLoader();
            gSevenDayModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_welfare_login";
            loader.cfgFile = "conf_cli_welfare_login";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SevenTargetModelCSVCfgLoader loader = new SevenTargetModelCSVCfgLoader();
            gSevenTargetModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_target_sevenday";
            loader.cfgFile = "conf_cli_target_sevenday";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gShopItemModelCSVCfgLoader uses conf_cli_shop_shop. The shop classify loader uses a
            // clientDef sheet, and the special shop loaders use conf_cli_special_shop_buy, so no
            // other loader here shares this sheet.
            ShopItemModelCSVCfgLoader loader = new ShopItemModelCSVCfgLoader();
            gShopItemModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_shop_shop";
            loader.cfgFile = "conf_cli_shop_shop";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // shortTargetModel starts with a lowercase letter, unlike the other model-named sheets
            // such as QuestionRankModel. The string is passed on with that case, in both cfgPath
            // and cfgFile.
            ShortTargetModelCSVCfgLoader loader = new ShortTargetModelCSVCfgLoader();
            gShortTargetModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "shortTargetModel";
            loader.cfgFile = "shortTargetModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SimpleQuestionAwardModelCSVCfgLoader loader = new SimpleQuestionAwardModelCSVCfgLoader();
            gSimpleQuestionAwardModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_question_ladder";
            loader.cfgFile = "conf_cli_question_ladder";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // gSkillModelCSVCfgLoader is the last of the three conf_cli_skill_skill loaders. The
            // skill selector and player skill loaders name the same sheet, so all three strings
            // must stay equal.
            SkillModelCSVCfgLoader loader = new SkillModelCSVCfgLoader();
            gSkillModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_skill_skill";
            loader.cfgFile = "conf_cli_skill_skill";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            StoneHoleModelCSVCfgLoader loader = new StoneHoleModelCSVCfgLoader();
            gStoneHoleModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_equip_stone_hole";
            loader.cfgFile = "conf_cli_equip_stone_hole";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            SystemPlayerModelCSVCfgLoader loader = new SystemPlayerModelCSVCfgLoader();
            gSystemPlayerModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + string.Empty;
            loader.cfgFile = string.Empty;

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // The task and task state loaders use conf_cli_task_task and conf_cli_task_task_state.
            // The aim, achieve and title sheets also live under conf_cli_task_, each with its own
            // loader, so the prefix does not tie them together.
            TaskModelCSVCfgLoader loader = new TaskModelCSVCfgLoader();
            gTaskModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_task_task";
            loader.cfgFile = "conf_cli_task_task";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            TaskStateModelCSVCfgLoader loader = new TaskStateModelCSVCfgLoader();
            gTaskStateModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_task_task_state";
            loader.cfgFile = "conf_cli_task_task_state";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // TeamCopyMemberModel is also named in the block for
            // gGangCheckMemberModelCSVCfgLoader, set up earlier. A rename has to be made in both
            // blocks.
            TeamCopyMemberModelCSVCfgLoader loader = new TeamCopyMemberModelCSVCfgLoader();
            gTeamCopyMemberModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "TeamCopyMemberModel";
            loader.cfgFile = "TeamCopyMemberModel";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            TipsModelCSVCfgLoader loader = new TipsModelCSVCfgLoader();
            gTipsModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_tips_tips";
            loader.cfgFile = "conf_cli_tips_tips";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            TriggerCmdCSVCfgLoader loader = new TriggerCmdCSVCfgLoader();
            gTriggerCmdCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "trigger_cmd";
            loader.cfgFile = "trigger_cmd";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            TriggerModelCSVCfgLoader loader = new TriggerModelCSVCfgLoader();
            gTriggerModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "scene_trigger";
            loader.cfgFile = "scene_trigger";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            WindowModelCSVCfgLoader loader = new WindowModelCSVCfgLoader();
            gWindowModelCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "conf_cli_widgets_window";
            loader.cfgFile = "conf_cli_widgets_window";

            loader.loadTime = (int)LoadTime.launchAndUpdated;
        }
        {
            // gZoneObjectCSVCfgLoader, the last sheet block, uses ZoneObject.
            // gZoneObjectCfgCSVCfgLoader in the first run uses conf_cli_object_monster, so the two
            // zone object loaders have different sheets.
            ZoneObjectCSVCfgLoader loader = new ZoneObjectCSVCfgLoader();
            gZoneObjectCSVCfgLoader = loader;
            loader.cfgPath = AppSetting.csvPath + "ZoneObject";
            loader.cfgFile = "ZoneObject";

            loader.loadTime = (int)LoadTime.updated;
        }
        {
            // From here on the loaders are keyed by a string. Only key is set: there is no path
            // and no load time. The key is the name the stored settings are looked up by, so
            // renaming a key changes which stored entry the loader reads.
            AccountCfgJsonCfgLoader loader = new AccountCfgJsonCfgLoader();
            // Nothing in a keyed block reads AppSetting.csvPath. These loaders are set up the same
            // way whatever csvPath holds, and a null csvPath cannot change them.
            gAccountCfgJsonCfgLoader = loader;
            // Each key is a plain string literal set once here. Most keys in this group are lower
            // case with underscores, but not all. Copy each key exactly as written, since nothing
            // in this constructor changes its case or form.
            loader.key = "account_cfg";
        }
        {
            ActionCmdModelJsonCfgLoader loader = new ActionCmdModelJsonCfgLoader();
            gActionCmdModelJsonCfgLoader = loader;
            loader.key = "action_cmd";
        }
        {
            // auction_search_history and market_search_history, set a few blocks later, are two
            // keys for two loaders. Their similar names do not make them share anything here.
            AuctionSearchHistoryJsonCfgLoader loader = new AuctionSearchHistoryJsonCfgLoader();
            gAuctionSearchHistoryJsonCfgLoader = loader;
            loader.key = "auction_search_history";
        }
        {
            // The buff command loaders from here run in type-name order. Their keys mostly repeat
            // the type name in lower case with underscores, but not always, as buff_change_view
            // and buff_response_cmd show.
            BuffActorSceneCmdJsonCfgLoader loader = new BuffActorSceneCmdJsonCfgLoader();
            gBuffActorSceneCmdJsonCfgLoader = loader;
            loader.key = "buff_actor_scene_cmd";
        }
        {
            BuffChangeViewCmdJsonCfgLoader loader = new BuffChangeViewCmdJsonCfgLoader();
            gBuffChangeViewCmdJsonCfgLoader = loader;
            // This key has no _cmd ending, unlike most buff keys around it. Copy it as written
            // when renaming or adding a buff loader, rather than building it from the type name.
            loader.key = "buff_change_view";
        }
        {
            BuffClearCmdsCmdJsonCfgLoader loader = new BuffClearCmdsCmdJsonCfgLoader();
            gBuffClearCmdsCmdJsonCfgLoader = loader;
            loader.key = "buff_clear_cmds_cmd";
        }
        {
            BuffCloakingCmdJsonCfgLoader loader = new BuffCloakingCmdJsonCfgLoader();
            gBuffCloakingCmdJsonCfgLoader = loader;
            loader.key = "buff_cloaking_cmd";
        }
        {
            BuffMaterialCmdJsonCfgLoader loader = new BuffMaterialCmdJsonCfgLoader();
            gBuffMaterialCmdJsonCfgLoader = loader;
            loader.key = "buff_material_cmd";
        }
        {
            BuffMaterialStateCmdJsonCfgLoader loader = new BuffMaterialStateCmdJsonCfgLoader();
            gBuffMaterialStateCmdJsonCfgLoader = loader;
            loader.key = "buff_material_state_cmd";
        }
        {
            BuffPanicCmdJsonCfgLoader loader = new BuffPanicCmdJsonCfgLoader();
            gBuffPanicCmdJsonCfgLoader = loader;
            loader.key = "buff_panic_cmd";
        }
        {
            BuffParticlesCmdJsonCfgLoader loader = new BuffParticlesCmdJsonCfgLoader();
            gBuffParticlesCmdJsonCfgLoader = loader;
            loader.key = "buff_particles_cmd";
        }
        {
            BuffParticlesStateCmdJsonCfgLoader loader = new BuffParticlesStateCmdJsonCfgLoader();
            gBuffParticlesStateCmdJsonCfgLoader = loader;
            loader.key = "buff_particles_state_cmd";
        }
        {
            BuffReplaceAnimCmdJsonCfgLoader loader = new BuffReplaceAnimCmdJsonCfgLoader();
            gBuffReplaceAnimCmdJsonCfgLoader = loader;
            loader.key = "buff_replace_anim_cmd";
        }
        {
            BuffReplaceShaderCmdJsonCfgLoader loader = new BuffReplaceShaderCmdJsonCfgLoader();
            gBuffReplaceShaderCmdJsonCfgLoader = loader;
            loader.key = "buff_replace_shader_cmd";
        }
        {
            BuffResponeMoveAndIdleCmdJsonCfgLoader loader = new BuffResponeMoveAndIdleCmdJsonCfgLoader();
            gBuffResponeMoveAndIdleCmdJsonCfgLoader = loader;
            // The key is buff_response_cmd, which leaves out the MoveAndIdle part of the type
            // name. A search by type name will not find this key, and a search by key will not
            // find the type.
            loader.key = "buff_response_cmd";
        }
        {
            BuffStateCmdJsonCfgLoader loader = new BuffStateCmdJsonCfgLoader();
            gBuffStateCmdJsonCfgLoader = loader;
            loader.key = "buff_state_cmd";
        }
        {
            // chat_history is one of four history keys in this group, with auction_search_history,
            // input_history and market_search_history. Each belongs to a different loader type.
            ChatHistoryJsonCfgLoader loader = new ChatHistoryJsonCfgLoader();
            gChatHistoryJsonCfgLoader = loader;
            loader.key = "chat_history";
        }
        {
            // The two cinema keys differ in form. cinema_actorAnim_model mixes case, and the actor
            // loader's key in the next block ends in _cfg rather than _model. Both are used
            // exactly as written.
            CinemaActorAnimModelJsonCfgLoader loader = new CinemaActorAnimModelJsonCfgLoader();
            gCinemaActorAnimModelJsonCfgLoader = loader;
            loader.key = "cinema_actorAnim_model";
        }
        {
            CinemaActorModelJsonCfgLoader loader = new CinemaActorModelJsonCfgLoader();
            gCinemaActorModelJsonCfgLoader = loader;
            loader.key = "cinema_actor_cfg";
        }
        {
            DissolveCmdJsonCfgLoader loader = new DissolveCmdJsonCfgLoader();
            gDissolveCmdJsonCfgLoader = loader;
            loader.key = "dissolve_cmd";
        }
        {
            FlashCmdJsonCfgLoader loader = new FlashCmdJsonCfgLoader();
            gFlashCmdJsonCfgLoader = loader;
            loader.key = "flash_cmd";
        }
        {
            // GameModelSetting is the only key in this group that starts with a capital letter. It
            // is still an ordinary string, and nothing here changes its case.
            GameModelSettingJsonCfgLoader loader = new GameModelSettingJsonCfgLoader();
            gGameModelSettingJsonCfgLoader = loader;
            loader.key = "GameModelSetting";
        }
        {
            GameOptionJsonCfgLoader loader = new GameOptionJsonCfgLoader();
            gGameOptionJsonCfgLoader = loader;
            loader.key = "game_option";
        }
        {
            // gear_anim_model and gear_cfg, in the next block, are two keys for two gear loaders.
            // Each block sets only its own key.
            GearAnimModelJsonCfgLoader loader = new GearAnimModelJsonCfgLoader();
            gGearAnimModelJsonCfgLoader = loader;
            loader.key = "gear_anim_model";
        }
        {
            GearCfgModelJsonCfgLoader loader = new GearCfgModelJsonCfgLoader();
            gGearCfgModelJsonCfgLoader = loader;
            loader.key = "gear_cfg";
        }
        {
            HideItemCmdJsonCfgLoader loader = new HideItemCmdJsonCfgLoader();
            gHideItemCmdJsonCfgLoader = loader;
            loader.key = "hide_item_cmd";
        }
        {
            HitCmdJsonCfgLoader loader = new HitCmdJsonCfgLoader();
            gHitCmdJsonCfgLoader = loader;
            loader.key = "hit_cmd";
        }
        {
            InputHistoryModelJsonCfgLoader loader = new InputHistoryModelJsonCfgLoader();
            gInputHistoryModelJsonCfgLoader = loader;
            loader.key = "input_history";
        }
        {
            LightingCmdJsonCfgLoader loader = new LightingCmdJsonCfgLoader();
            gLightingCmdJsonCfgLoader = loader;
            loader.key = "lighting_cmd";
        }
        {
            LocalCfgJsonCfgLoader loader = new LocalCfgJsonCfgLoader();
            gLocalCfgJsonCfgLoader = loader;
            loader.key = "local_cfg";
        }
        {
            // The three map keys nest by name: map_cfg, map_cfg_wave and map_cfg_wave_object. Each
            // is a full key of its own. Nothing in this constructor joins them or derives one from
            // another.
            MapCfgModelJsonCfgLoader loader = new MapCfgModelJsonCfgLoader();
            gMapCfgModelJsonCfgLoader = loader;
            loader.key = "map_cfg";
        }
        {
            MapCfgWaveModelJsonCfgLoader loader = new MapCfgWaveModelJsonCfgLoader();
            gMapCfgWaveModelJsonCfgLoader = loader;
            loader.key = "map_cfg_wave";
        }
        {
            MapCfgWaveObjectModelJsonCfgLoader loader = new MapCfgWaveObjectModelJsonCfgLoader();
            gMapCfgWaveObjectModelJsonCfgLoader = loader;
            loader.key = "map_cfg_wave_object";
        }
        {
            MarketSearchHistoryJsonCfgLoader loader = new MarketSearchHistoryJsonCfgLoader();
            gMarketSearchHistoryJsonCfgLoader = loader;
            loader.key = "market_search_history";
        }
        {
            MessageModelJsonCfgLoader loader = new MessageModelJsonCfgLoader();
            gMessageModelJsonCfgLoader = loader;
            loader.key = "message_model";
        }
        {
            ModelAnimClipModelJsonCfgLoader loader = new ModelAnimClipModelJsonCfgLoader();
            gModelAnimClipModelJsonCfgLoader = loader;
            loader.key = "model_anim_clip";
        }
        {
            ModelAnimEvtModelJsonCfgLoader loader = new ModelAnimEvtModelJsonCfgLoader();
            gModelAnimEvtModelJsonCfgLoader = loader;
            loader.key = "model_anim_evt";
        }
        {
            ModelAnimIdleRateModelJsonCfgLoader loader = new ModelAnimIdleRateModelJsonCfgLoader();
            gModelAnimIdleRateModelJsonCfgLoader = loader;
            loader.key = "model_anim_idle_rate";
        }
        {
            ModelCfgModelJsonCfgLoader loader = new ModelCfgModelJsonCfgLoader();
            gModelCfgModelJsonCfgLoader = loader;
            loader.key = "model_cfg";
        }
        {
            ModelFlyoutModelJsonCfgLoader loader = new ModelFlyoutModelJsonCfgLoader();
            gModelFlyoutModelJsonCfgLoader = loader;
            // model_fly_out splits into two words what the type name writes as Flyout. The model_
            // keys here, from model_anim_clip to model_sound_rate, each belong to one loader type.
            loader.key = "model_fly_out";
        }
        {
            ModelNodeModelJsonCfgLoader loader = new ModelNodeModelJsonCfgLoader();
            gModelNodeModelJsonCfgLoader = loader;
            loader.key = "model_node";
        }
        {
            ModelSeatModelJsonCfgLoader loader = new ModelSeatModelJsonCfgLoader();
            gModelSeatModelJsonCfgLoader = loader;
            loader.key = "model_seat";
        }
        {
            ModelSoundRateModelJsonCfgLoader loader = new ModelSoundRateModelJsonCfgLoader();
            gModelSoundRateModelJsonCfgLoader = loader;
            loader.key = "model_sound_rate";
        }
        {
            MotionBlurCmdJsonCfgLoader loader = new MotionBlurCmdJsonCfgLoader();
            gMotionBlurCmdJsonCfgLoader = loader;
            // motionBlur_cmd keeps a capital letter inside the key. Copy it exactly, since nothing
            // in this constructor changes case.
            loader.key = "motionBlur_cmd";
        }
        {
            // The four NPC command keys share the npc_ prefix. The window loader's key,
            // npc_win_cmd, is shorter than its type name, so it must be copied rather than
            // derived.
            NPCNPCCmdJsonCfgLoader loader = new NPCNPCCmdJsonCfgLoader();
            gNPCNPCCmdJsonCfgLoader = loader;
            loader.key = "npc_npc_cmd";
        }
        {
            NPCShopCmdJsonCfgLoader loader = new NPCShopCmdJsonCfgLoader();
            gNPCShopCmdJsonCfgLoader = loader;
            loader.key = "npc_shop_cmd";
        }
        {
            NPCTaskCmdJsonCfgLoader loader = new NPCTaskCmdJsonCfgLoader();
            gNPCTaskCmdJsonCfgLoader = loader;
            loader.key = "npc_task_cmd";
        }
        {
            NPCWindowCmdJsonCfgLoader loader = new NPCWindowCmdJsonCfgLoader();
            gNPCWindowCmdJsonCfgLoader = loader;
            loader.key = "npc_win_cmd";
        }
        {
            SceneCameraGrayCmdJsonCfgLoader loader = new SceneCameraGrayCmdJsonCfgLoader();
            gSceneCameraGrayCmdJsonCfgLoader = loader;
            // camera_gray_cmd is the key of SceneCameraGrayCmdJsonCfgLoader and leaves out the
            // Scene part. The id-based gCameraGrayCmdParamCfgLoader further on is a separate
            // loader with no key.
            loader.key = "camera_gray_cmd";
        }
        {
            // shake2_cmd and shake_cmd are set up in type-name order, with the 2 variant first.
            // They are separate keys for separate types.
            Shake2CmdJsonCfgLoader loader = new Shake2CmdJsonCfgLoader();
            gShake2CmdJsonCfgLoader = loader;
            loader.key = "shake2_cmd";
        }
        {
            ShakeCmdJsonCfgLoader loader = new ShakeCmdJsonCfgLoader();
            gShakeCmdJsonCfgLoader = loader;
            loader.key = "shake_cmd";
        }
        {
            // show_item_cmd mirrors hide_item_cmd, set earlier, but they are two keys for two
            // loaders. Each block sets only its own key.
            ShowItemCmdJsonCfgLoader loader = new ShowItemCmdJsonCfgLoader();
            gShowItemCmdJsonCfgLoader = loader;
            loader.key = "show_item_cmd";
        }
        {
            SoundCmdJsonCfgLoader loader = new SoundCmdJsonCfgLoader();
            gSoundCmdJsonCfgLoader = loader;
            loader.key = "sound_cmd";
        }
        {
            TaskMiniModelJsonCfgLoader loader = new TaskMiniModelJsonCfgLoader();
            gTaskMiniModelJsonCfgLoader = loader;
            loader.key = "task_mini";
        }
        {
            // The key trigger_cmd matches the sheet name used by gTriggerCmdCSVCfgLoader. The two
            // loaders are separate objects of different types.
            TriggerCmdJsonCfgLoader loader = new TriggerCmdJsonCfgLoader();
            gTriggerCmdJsonCfgLoader = loader;
            loader.key = "trigger_cmd";
        }
        {
            // voice and wait are one-word keys. wait belongs to WaitConditionJsonCfgLoader, whose
            // type name is longer than its key.
            VoiceJsonCfgLoader loader = new VoiceJsonCfgLoader();
            gVoiceJsonCfgLoader = loader;
            loader.key = "voice";
        }
        {
            WaitConditionJsonCfgLoader loader = new WaitConditionJsonCfgLoader();
            gWaitConditionJsonCfgLoader = loader;
            loader.key = "wait";
        }
        {
            // From here on each loader gets only a numeric unipId. There is no path, file or load
            // time in this group. The id is the only thing set here that ties a loader to its
            // command or condition, so changing the number changes which one the loader stands
            // for.
            ActivityCheckCondParamCfgLoader loader = new ActivityCheckCondParamCfgLoader();
            // unipId is set after the field is published, in the same order as the other groups.
            // The value is a plain int literal, 1327 here, with no cast and no lookup.
            gActivityCheckCondParamCfgLoader = loader;
            loader.unipId = 1327;
        }
        {
            ActivityOverTipsCondParamCfgLoader loader = new ActivityOverTipsCondParamCfgLoader();
            gActivityOverTipsCondParamCfgLoader = loader;
            loader.unipId = 1306;
        }
        {
            ActorAutoCmdParamCfgLoader loader = new ActorAutoCmdParamCfgLoader();
            gActorAutoCmdParamCfgLoader = loader;
            // Blocks in this group are sorted by type name, not by unipId. The first three values
            // are 1327, 1306 and 305. To find the loader for a given number, search for the
            // literal rather than scanning in order.
            loader.unipId = 305;
        }
        {
            AddConfirmWinTipsCmdParamCfgLoader loader = new AddConfirmWinTipsCmdParamCfgLoader();
            gAddConfirmWinTipsCmdParamCfgLoader = loader;
            loader.unipId = 1206;
        }
        {
            AddFriendCmdParamCfgLoader loader = new AddFriendCmdParamCfgLoader();
            gAddFriendCmdParamCfgLoader = loader;
            loader.unipId = 742;
        }
        {
            AddTaskNotDestroyCmdParamCfgLoader loader = new AddTaskNotDestroyCmdParamCfgLoader();
            gAddTaskNotDestroyCmdParamCfgLoader = loader;
            loader.unipId = 272;
        }
        {
            AddTasksCircleCmdParamCfgLoader loader = new AddTasksCircleCmdParamCfgLoader();
            gAddTasksCircleCmdParamCfgLoader = loader;
            loader.unipId = 114;
        }
        {
            AddTipsCmdParamCfgLoader loader = new AddTipsCmdParamCfgLoader();
            gAddTipsCmdParamCfgLoader = loader;
            loader.unipId = 1202;
        }
        {
            ApplyLeagueCmdParamCfgLoader loader = new ApplyLeagueCmdParamCfgLoader();
            gApplyLeagueCmdParamCfgLoader = loader;
            loader.unipId = 789;
        }
        {
            AskJoinTeamParamCfgLoader loader = new AskJoinTeamParamCfgLoader();
            gAskJoinTeamParamCfgLoader = loader;
            // Not every type here ends in CmdParamCfgLoader; AskJoinTeamParamCfgLoader and others
            // end in ParamCfgLoader alone. The block has the same form either way: a new object,
            // its field and its unipId.
            loader.unipId = 713;
        }
        {
            AuctionBeExceedTipsCondParamCfgLoader loader = new AuctionBeExceedTipsCondParamCfgLoader();
            gAuctionBeExceedTipsCondParamCfgLoader = loader;
            loader.unipId = 1307;
        }
        {
            AutoFightCmdParamCfgLoader loader = new AutoFightCmdParamCfgLoader();
            gAutoFightCmdParamCfgLoader = loader;
            loader.unipId = 308;
        }
        {
            BackToSelfGangCmdParamCfgLoader loader = new BackToSelfGangCmdParamCfgLoader();
            gBackToSelfGangCmdParamCfgLoader = loader;
            loader.unipId = 246;
        }
        {
            BuyBonusCmdParamCfgLoader loader = new BuyBonusCmdParamCfgLoader();
            gBuyBonusCmdParamCfgLoader = loader;
            loader.unipId = 909;
        }
        {
            BuyItemCmdParamCfgLoader loader = new BuyItemCmdParamCfgLoader();
            gBuyItemCmdParamCfgLoader = loader;
            loader.unipId = 722;
        }
        {
            CameraDirectBlurCmdParamCfgLoader loader = new CameraDirectBlurCmdParamCfgLoader();
            gCameraDirectBlurCmdParamCfgLoader = loader;
            // The camera loaders in this stretch each get their own unipId. The keyed camera
            // loader set up earlier has no unipId, so the two groups do not overlap in what they
            // set.
            loader.unipId = 258;
        }
        {
            CameraFlashCmdParamCfgLoader loader = new CameraFlashCmdParamCfgLoader();
            gCameraFlashCmdParamCfgLoader = loader;
            loader.unipId = 255;
        }
        {
            CameraGrayCmdParamCfgLoader loader = new CameraGrayCmdParamCfgLoader();
            gCameraGrayCmdParamCfgLoader = loader;
            loader.unipId = 215;
        }
        {
            CampCloseCmdParamCfgLoader loader = new CampCloseCmdParamCfgLoader();
            gCampCloseCmdParamCfgLoader = loader;
            loader.unipId = 716;
        }
        {
            CampNameCmdParamCfgLoader loader = new CampNameCmdParamCfgLoader();
            gCampNameCmdParamCfgLoader = loader;
            loader.unipId = 714;
        }
        {
            CampResPointCmdParamCfgLoader loader = new CampResPointCmdParamCfgLoader();
            gCampResPointCmdParamCfgLoader = loader;
            loader.unipId = 715;
        }
        {
            CancelAdventureCmdParamCfgLoader loader = new CancelAdventureCmdParamCfgLoader();
            gCancelAdventureCmdParamCfgLoader = loader;
            loader.unipId = 921;
        }
        {
            CancelGrayCmdParamCfgLoader loader = new CancelGrayCmdParamCfgLoader();
            gCancelGrayCmdParamCfgLoader = loader;
            loader.unipId = 216;
        }
        {
            CancelGroupFollowCmdParamCfgLoader loader = new CancelGroupFollowCmdParamCfgLoader();
            gCancelGroupFollowCmdParamCfgLoader = loader;
            loader.unipId = 267;
        }
        {
            ChangeGearStateCmdParamCfgLoader loader = new ChangeGearStateCmdParamCfgLoader();
            gChangeGearStateCmdParamCfgLoader = loader;
            loader.unipId = 225;
        }
        {
            ChangeSceneObjStateCmdParamCfgLoader loader = new ChangeSceneObjStateCmdParamCfgLoader();
            gChangeSceneObjStateCmdParamCfgLoader = loader;
            loader.unipId = 252;
        }
        {
            ChapterAutoCmdParamCfgLoader loader = new ChapterAutoCmdParamCfgLoader();
            gChapterAutoCmdParamCfgLoader = loader;
            loader.unipId = 403;
        }
        {
            CheckCampCmdParamCfgLoader loader = new CheckCampCmdParamCfgLoader();
            gCheckCampCmdParamCfgLoader = loader;
            loader.unipId = 311;
        }
        {
            CheckCanHelpGangCarryParamCfgLoader loader = new CheckCanHelpGangCarryParamCfgLoader();
            gCheckCanHelpGangCarryParamCfgLoader = loader;
            loader.unipId = 765;
        }
        {
            CheckCareerCondParamCfgLoader loader = new CheckCareerCondParamCfgLoader();
            gCheckCareerCondParamCfgLoader = loader;
            // The Check...Cond loaders are mixed in with the Check...Cmd loaders by name order.
            // The ending of the type name, not the loader's place in the list, shows which kind
            // each one is.
            loader.unipId = 1310;
        }
        {
            CheckCloseTipsParamCfgLoader loader = new CheckCloseTipsParamCfgLoader();
            gCheckCloseTipsParamCfgLoader = loader;
            loader.unipId = 243;
        }
        {
            CheckConditionCmdParamCfgLoader loader = new CheckConditionCmdParamCfgLoader();
            gCheckConditionCmdParamCfgLoader = loader;
            loader.unipId = 787;
        }
        {
            CheckGangCmdParamCfgLoader loader = new CheckGangCmdParamCfgLoader();
            gCheckGangCmdParamCfgLoader = loader;
            loader.unipId = 753;
        }
        {
            CheckGroupTaskCmdParamCfgLoader loader = new CheckGroupTaskCmdParamCfgLoader();
            gCheckGroupTaskCmdParamCfgLoader = loader;
            loader.unipId = 235;
        }
        {
            CheckIsCanOpenDianShiParamCfgLoader loader = new CheckIsCanOpenDianShiParamCfgLoader();
            gCheckIsCanOpenDianShiParamCfgLoader = loader;
            loader.unipId = 1313;
        }
        {
            CheckIsHaveFixedPointBossParamCfgLoader loader = new CheckIsHaveFixedPointBossParamCfgLoader();
            gCheckIsHaveFixedPointBossParamCfgLoader = loader;
            loader.unipId = 1314;
        }
        {
            CheckIsTeamLeaderParamCfgLoader loader = new CheckIsTeamLeaderParamCfgLoader();
            gCheckIsTeamLeaderParamCfgLoader = loader;
            loader.unipId = 233;
        }
        {
            CheckItemCanUseCmdParamCfgLoader loader = new CheckItemCanUseCmdParamCfgLoader();
            gCheckItemCanUseCmdParamCfgLoader = loader;
            loader.unipId = 238;
        }
        {
            CheckLevelCondParamCfgLoader loader = new CheckLevelCondParamCfgLoader();
            gCheckLevelCondParamCfgLoader = loader;
            loader.unipId = 1311;
        }
        {
            CheckMapAndDistanceParamCfgLoader loader = new CheckMapAndDistanceParamCfgLoader();
            gCheckMapAndDistanceParamCfgLoader = loader;
            loader.unipId = 242;
        }
        {
            CheckMapTransCmdParamCfgLoader loader = new CheckMapTransCmdParamCfgLoader();
            gCheckMapTransCmdParamCfgLoader = loader;
            loader.unipId = 312;
        }
        {
            CheckMountUnlockCmdParamCfgLoader loader = new CheckMountUnlockCmdParamCfgLoader();
            gCheckMountUnlockCmdParamCfgLoader = loader;
            loader.unipId = 776;
        }
        {
            CheckPlayerSkillUnlockCondParamCfgLoader loader = new CheckPlayerSkillUnlockCondParamCfgLoader();
            gCheckPlayerSkillUnlockCondParamCfgLoader = loader;
            loader.unipId = 1312;
        }
        {
            CheckSystemParamCfgLoader loader = new CheckSystemParamCfgLoader();
            gCheckSystemParamCfgLoader = loader;
            loader.unipId = 780;
        }
        {
            CheckTaskCmdParamCfgLoader loader = new CheckTaskCmdParamCfgLoader();
            gCheckTaskCmdParamCfgLoader = loader;
            loader.unipId = 111;
        }
        {
            CheckTeamCmdParamCfgLoader loader = new CheckTeamCmdParamCfgLoader();
            gCheckTeamCmdParamCfgLoader = loader;
            loader.unipId = 754;
        }
        {
            ClickApperanceCmdParamCfgLoader loader = new ClickApperanceCmdParamCfgLoader();
            gClickApperanceCmdParamCfgLoader = loader;
            loader.unipId = 762;
        }
        {
            ClickHintByChildCmdParamCfgLoader loader = new ClickHintByChildCmdParamCfgLoader();
            gClickHintByChildCmdParamCfgLoader = loader;
            // The ClickUI loaders here have similar type names, each with its own number. Each
            // field name written in these blocks must stay distinct.
            loader.unipId = 770;
        }
        {
            ClickMountCmdParamCfgLoader loader = new ClickMountCmdParamCfgLoader();
            gClickMountCmdParamCfgLoader = loader;
            loader.unipId = 761;
        }
        {
            ClickUIParamCfgLoader loader = new ClickUIParamCfgLoader();
            gClickUIParamCfgLoader = loader;
            loader.unipId = 709;
        }
        {
            ClickUIByHintIdCmdParamCfgLoader loader = new ClickUIByHintIdCmdParamCfgLoader();
            gClickUIByHintIdCmdParamCfgLoader = loader;
            loader.unipId = 764;
        }
        {
            ClickUIByIdAndUidCmdParamCfgLoader loader = new ClickUIByIdAndUidCmdParamCfgLoader();
            gClickUIByIdAndUidCmdParamCfgLoader = loader;
            loader.unipId = 756;
        }
        {
            ClickUIByIdCmdParamCfgLoader loader = new ClickUIByIdCmdParamCfgLoader();
            gClickUIByIdCmdParamCfgLoader = loader;
            loader.unipId = 726;
        }
        {
            ClickUIByIdStaticCmdParamCfgLoader loader = new ClickUIByIdStaticCmdParamCfgLoader();
            gClickUIByIdStaticCmdParamCfgLoader = loader;
            loader.unipId = 767;
        }
        {
            ClickUIByIndexCmdParamCfgLoader loader = new ClickUIByIndexCmdParamCfgLoader();
            gClickUIByIndexCmdParamCfgLoader = loader;
            loader.unipId = 759;
        }
        {
            ClickUIByParentCmdParamCfgLoader loader = new ClickUIByParentCmdParamCfgLoader();
            gClickUIByParentCmdParamCfgLoader = loader;
            loader.unipId = 760;
        }
        {
            CloseCameraFlashCmdParamCfgLoader loader = new CloseCameraFlashCmdParamCfgLoader();
            gCloseCameraFlashCmdParamCfgLoader = loader;
            loader.unipId = 259;
        }
        {
            CloseDialogCmdParamCfgLoader loader = new CloseDialogCmdParamCfgLoader();
            gCloseDialogCmdParamCfgLoader = loader;
            loader.unipId = 405;
        }
        {
            CloseGateCmdParamCfgLoader loader = new CloseGateCmdParamCfgLoader();
            gCloseGateCmdParamCfgLoader = loader;
            loader.unipId = 206;
        }
        {
            CloseInputCmdParamCfgLoader loader = new CloseInputCmdParamCfgLoader();
            gCloseInputCmdParamCfgLoader = loader;
            loader.unipId = 256;
        }
        {
            CloseLevelGuideCmdParamCfgLoader loader = new CloseLevelGuideCmdParamCfgLoader();
            gCloseLevelGuideCmdParamCfgLoader = loader;
            loader.unipId = 218;
        }
        {
            ClosePointCmdParamCfgLoader loader = new ClosePointCmdParamCfgLoader();
            gClosePointCmdParamCfgLoader = loader;
            loader.unipId = 817;
        }
        {
            CloseStrategyTriggerParamCfgLoader loader = new CloseStrategyTriggerParamCfgLoader();
            gCloseStrategyTriggerParamCfgLoader = loader;
            loader.unipId = 229;
        }
        {
            CloseTimerCmdParamCfgLoader loader = new CloseTimerCmdParamCfgLoader();
            gCloseTimerCmdParamCfgLoader = loader;
            loader.unipId = 707;
        }
        {
            CloseUseItemViewCmdParamCfgLoader loader = new CloseUseItemViewCmdParamCfgLoader();
            gCloseUseItemViewCmdParamCfgLoader = loader;
            loader.unipId = 241;
        }
        {
            CloseWinCmdParamCfgLoader loader = new CloseWinCmdParamCfgLoader();
            gCloseWinCmdParamCfgLoader = loader;
            // gCloseWinCmdParamCfgLoader and gOpenWinCmdParamCfgLoader, further down, are separate
            // loaders. Each block sets only its own unipId, 702 here.
            loader.unipId = 702;
        }
        {
            CreateGroupDirectlyCmdParamCfgLoader loader = new CreateGroupDirectlyCmdParamCfgLoader();
            gCreateGroupDirectlyCmdParamCfgLoader = loader;
            loader.unipId = 276;
        }
        {
            DataAutoCmdParamCfgLoader loader = new DataAutoCmdParamCfgLoader();
            gDataAutoCmdParamCfgLoader = loader;
            loader.unipId = 601;
        }
        {
            DealGangInviteCmdParamCfgLoader loader = new DealGangInviteCmdParamCfgLoader();
            gDealGangInviteCmdParamCfgLoader = loader;
            loader.unipId = 1204;
        }
        {
            DialogAutoCmdParamCfgLoader loader = new DialogAutoCmdParamCfgLoader();
            gDialogAutoCmdParamCfgLoader = loader;
            loader.unipId = 401;
        }
        {
            DisableGearCmdParamCfgLoader loader = new DisableGearCmdParamCfgLoader();
            gDisableGearCmdParamCfgLoader = loader;
            loader.unipId = 222;
        }
        {
            DisableTriggerCmdParamCfgLoader loader = new DisableTriggerCmdParamCfgLoader();
            gDisableTriggerCmdParamCfgLoader = loader;
            loader.unipId = 208;
        }
        {
            DisableTriggerViewCmdParamCfgLoader loader = new DisableTriggerViewCmdParamCfgLoader();
            gDisableTriggerViewCmdParamCfgLoader = loader;
            loader.unipId = 210;
        }
        {
            DisappearGearCmdParamCfgLoader loader = new DisappearGearCmdParamCfgLoader();
            gDisappearGearCmdParamCfgLoader = loader;
            loader.unipId = 220;
        }
        {
            DisappearGearTeamCmdParamCfgLoader loader = new DisappearGearTeamCmdParamCfgLoader();
            gDisappearGearTeamCmdParamCfgLoader = loader;
            loader.unipId = 224;
        }
        {
            DownLoadTextureCmdParamCfgLoader loader = new DownLoadTextureCmdParamCfgLoader();
            gDownLoadTextureCmdParamCfgLoader = loader;
            loader.unipId = 771;
        }
        {
            EableTriggerCmdParamCfgLoader loader = new EableTriggerCmdParamCfgLoader();
            gEableTriggerCmdParamCfgLoader = loader;
            // The type and field are spelled Eable, and code elsewhere must use that spelling to
            // reach this loader. gEnableTriggerSevCmdParamCfgLoader and
            // gEnableTriggerViewCmdParamCfgLoader are different loaders.
            loader.unipId = 207;
        }
        {
            EnableGearCmdParamCfgLoader loader = new EnableGearCmdParamCfgLoader();
            gEnableGearCmdParamCfgLoader = loader;
            loader.unipId = 221;
        }
        {
            EnableTriggerSevCmdParamCfgLoader loader = new EnableTriggerSevCmdParamCfgLoader();
            gEnableTriggerSevCmdParamCfgLoader = loader;
            loader.unipId = 1003;
        }
        {
            EnableTriggerViewCmdParamCfgLoader loader = new EnableTriggerViewCmdParamCfgLoader();
            gEnableTriggerViewCmdParamCfgLoader = loader;
            loader.unipId = 209;
        }
        {
            EnableWaveSevCmdParamCfgLoader loader = new EnableWaveSevCmdParamCfgLoader();
            gEnableWaveSevCmdParamCfgLoader = loader;
            loader.unipId = 1002;
        }
        {
            EndSocialExtraGroupCmdParamCfgLoader loader = new EndSocialExtraGroupCmdParamCfgLoader();
            gEndSocialExtraGroupCmdParamCfgLoader = loader;
            loader.unipId = 906;
        }
        {
            EndSocialExtraSingleCmdParamCfgLoader loader = new EndSocialExtraSingleCmdParamCfgLoader();
            gEndSocialExtraSingleCmdParamCfgLoader = loader;
            loader.unipId = 905;
        }
        {
            EnterGangMapByUidCmdParamCfgLoader loader = new EnterGangMapByUidCmdParamCfgLoader();
            gEnterGangMapByUidCmdParamCfgLoader = loader;
            loader.unipId = 244;
        }
        {
            EnterMapByCfgIdCmdParamCfgLoader loader = new EnterMapByCfgIdCmdParamCfgLoader();
            gEnterMapByCfgIdCmdParamCfgLoader = loader;
            loader.unipId = 313;
        }
        {
            ExecuteTaskByTaskTypeCmdParamCfgLoader loader = new ExecuteTaskByTaskTypeCmdParamCfgLoader();
            gExecuteTaskByTaskTypeCmdParamCfgLoader = loader;
            loader.unipId = 113;
        }
        {
            ExitTeamTipsCondParamCfgLoader loader = new ExitTeamTipsCondParamCfgLoader();
            gExitTeamTipsCondParamCfgLoader = loader;
            loader.unipId = 1309;
        }
        {
            FindUIInContainerCmdParamCfgLoader loader = new FindUIInContainerCmdParamCfgLoader();
            gFindUIInContainerCmdParamCfgLoader = loader;
            loader.unipId = 818;
        }
        {
            FindUIInUIViewCmdParamCfgLoader loader = new FindUIInUIViewCmdParamCfgLoader();
            gFindUIInUIViewCmdParamCfgLoader = loader;
            loader.unipId = 819;
        }
        {
            FinishApperenticeshipCmdParamCfgLoader loader = new FinishApperenticeshipCmdParamCfgLoader();
            gFinishApperenticeshipCmdParamCfgLoader = loader;
            loader.unipId = 901;
        }
        {
            FirstBattleHintCmdParamCfgLoader loader = new FirstBattleHintCmdParamCfgLoader();
            gFirstBattleHintCmdParamCfgLoader = loader;
            loader.unipId = 249;
        }
        {
            FirstBattlePointCmdParamCfgLoader loader = new FirstBattlePointCmdParamCfgLoader();
            gFirstBattlePointCmdParamCfgLoader = loader;
            loader.unipId = 253;
        }
        {
            FirstBattleSetSkillCmdParamCfgLoader loader = new FirstBattleSetSkillCmdParamCfgLoader();
            gFirstBattleSetSkillCmdParamCfgLoader = loader;
            loader.unipId = 250;
        }
        {
            ForbiddenAdjustPosCmdParamCfgLoader loader = new ForbiddenAdjustPosCmdParamCfgLoader();
            gForbiddenAdjustPosCmdParamCfgLoader = loader;
            loader.unipId = 310;
        }
        {
            ForceLeaveMapCmdParamCfgLoader loader = new ForceLeaveMapCmdParamCfgLoader();
            gForceLeaveMapCmdParamCfgLoader = loader;
            loader.unipId = 264;
        }
        {
            ForceQuitGroupCmdParamCfgLoader loader = new ForceQuitGroupCmdParamCfgLoader();
            gForceQuitGroupCmdParamCfgLoader = loader;
            loader.unipId = 265;
        }
        {
            FuncOpenByIdxCmdParamCfgLoader loader = new FuncOpenByIdxCmdParamCfgLoader();
            gFuncOpenByIdxCmdParamCfgLoader = loader;
            loader.unipId = 814;
        }
        {
            FuncOpenCmdParamCfgLoader loader = new FuncOpenCmdParamCfgLoader();
            gFuncOpenCmdParamCfgLoader = loader;
            loader.unipId = 807;
        }
        {
            GangCallTransCmdParamCfgLoader loader = new GangCallTransCmdParamCfgLoader();
            gGangCallTransCmdParamCfgLoader = loader;
            loader.unipId = 275;
        }
        {
            GetGangCallActivityParamCmdParamCfgLoader loader = new GetGangCallActivityParamCmdParamCfgLoader();
            gGetGangCallActivityParamCmdParamCfgLoader = loader;
            // GetGangCallActivityParamCmdParamCfgLoader contains Param twice in its type name. The
            // field repeats the type name exactly, with the g prefix.
            loader.unipId = 1210;
        }
        {
            GetGangCallBySideParamCmdParamCfgLoader loader = new GetGangCallBySideParamCmdParamCfgLoader();
            gGetGangCallBySideParamCmdParamCfgLoader = loader;
            loader.unipId = 1209;
        }
        {
            GetInviterInfoParamCmdParamCfgLoader loader = new GetInviterInfoParamCmdParamCfgLoader();
            gGetInviterInfoParamCmdParamCfgLoader = loader;
            loader.unipId = 1203;
        }
        {
            GetItemParamCmdParamCfgLoader loader = new GetItemParamCmdParamCfgLoader();
            gGetItemParamCmdParamCfgLoader = loader;
            loader.unipId = 1201;
        }
        {
            GetTipsAdventureCmdParamCfgLoader loader = new GetTipsAdventureCmdParamCfgLoader();
            gGetTipsAdventureCmdParamCfgLoader = loader;
            loader.unipId = 923;
        }
        {
            GlobalCheckLevelCmdParamCfgLoader loader = new GlobalCheckLevelCmdParamCfgLoader();
            gGlobalCheckLevelCmdParamCfgLoader = loader;
            loader.unipId = 269;
        }
        {
            GotoAdventureCmdParamCfgLoader loader = new GotoAdventureCmdParamCfgLoader();
            gGotoAdventureCmdParamCfgLoader = loader;
            loader.unipId = 922;
        }
        {
            GotoCmdByConditionParamCfgLoader loader = new GotoCmdByConditionParamCfgLoader();
            gGotoCmdByConditionParamCfgLoader = loader;
            loader.unipId = 769;
        }
        {
            GotoMapByLevelIntervalCmdParamCfgLoader loader = new GotoMapByLevelIntervalCmdParamCfgLoader();
            gGotoMapByLevelIntervalCmdParamCfgLoader = loader;
            loader.unipId = 772;
        }
        {
            GroupSexCheckCondParamCfgLoader loader = new GroupSexCheckCondParamCfgLoader();
            gGroupSexCheckCondParamCfgLoader = loader;
            loader.unipId = 1328;
        }
        {
            GroupSocialCheckCondParamCfgLoader loader = new GroupSocialCheckCondParamCfgLoader();
            gGroupSocialCheckCondParamCfgLoader = loader;
            loader.unipId = 1329;
        }
        {
            GuideCloseUICmdParamCfgLoader loader = new GuideCloseUICmdParamCfgLoader();
            gGuideCloseUICmdParamCfgLoader = loader;
            loader.unipId = 812;
        }
        {
            GuideSceneTriggerCmdParamCfgLoader loader = new GuideSceneTriggerCmdParamCfgLoader();
            gGuideSceneTriggerCmdParamCfgLoader = loader;
            loader.unipId = 813;
        }
        {
            GuideWaitCmdParamCfgLoader loader = new GuideWaitCmdParamCfgLoader();
            gGuideWaitCmdParamCfgLoader = loader;
            loader.unipId = 811;
        }
        {
            HintWinByIdCmdParamCfgLoader loader = new HintWinByIdCmdParamCfgLoader();
            gHintWinByIdCmdParamCfgLoader = loader;
            loader.unipId = 806;
        }
        {
            HintWinByIdxCmdParamCfgLoader loader = new HintWinByIdxCmdParamCfgLoader();
            gHintWinByIdxCmdParamCfgLoader = loader;
            loader.unipId = 805;
        }
        {
            HintWinCmdParamCfgLoader loader = new HintWinCmdParamCfgLoader();
            gHintWinCmdParamCfgLoader = loader;
            loader.unipId = 804;
        }
        {
            IsAutoAgreeGroupCondParamCfgLoader loader = new IsAutoAgreeGroupCondParamCfgLoader();
            gIsAutoAgreeGroupCondParamCfgLoader = loader;
            loader.unipId = 1317;
        }
        {
            IsOpenNewsChanelParamCfgLoader loader = new IsOpenNewsChanelParamCfgLoader();
            gIsOpenNewsChanelParamCfgLoader = loader;
            loader.unipId = 1325;
        }
        {
            IsStrengthenApiVilidCondParamCfgLoader loader = new IsStrengthenApiVilidCondParamCfgLoader();
            gIsStrengthenApiVilidCondParamCfgLoader = loader;
            loader.unipId = 1316;
        }
        {
            ItemAppraisalCmdParamCfgLoader loader = new ItemAppraisalCmdParamCfgLoader();
            gItemAppraisalCmdParamCfgLoader = loader;
            // The item command loaders from here to gItemUseCmdParamCfgLoader are sorted by name,
            // so their unipId values appear out of numeric order, for example 735, 732 and 775.
            loader.unipId = 735;
        }
        {
            ItemBindCmdParamCfgLoader loader = new ItemBindCmdParamCfgLoader();
            gItemBindCmdParamCfgLoader = loader;
            loader.unipId = 732;
        }
        {
            ItemComposeCmdParamCfgLoader loader = new ItemComposeCmdParamCfgLoader();
            gItemComposeCmdParamCfgLoader = loader;
            loader.unipId = 775;
        }
        {
            ItemCunRuCmdParamCfgLoader loader = new ItemCunRuCmdParamCfgLoader();
            gItemCunRuCmdParamCfgLoader = loader;
            loader.unipId = 739;
        }
        {
            ItemDecomposeCmdParamCfgLoader loader = new ItemDecomposeCmdParamCfgLoader();
            gItemDecomposeCmdParamCfgLoader = loader;
            loader.unipId = 737;
        }
        {
            ItemDestroyCmdParamCfgLoader loader = new ItemDestroyCmdParamCfgLoader();
            gItemDestroyCmdParamCfgLoader = loader;
            loader.unipId = 733;
        }
        {
            ItemGetCmdParamCfgLoader loader = new ItemGetCmdParamCfgLoader();
            gItemGetCmdParamCfgLoader = loader;
            loader.unipId = 778;
        }
        {
            ItemPutOnCmdParamCfgLoader loader = new ItemPutOnCmdParamCfgLoader();
            gItemPutOnCmdParamCfgLoader = loader;
            loader.unipId = 734;
        }
        {
            ItemQuChuCmdParamCfgLoader loader = new ItemQuChuCmdParamCfgLoader();
            gItemQuChuCmdParamCfgLoader = loader;
            loader.unipId = 740;
        }
        {
            ItemRepairCmdParamCfgLoader loader = new ItemRepairCmdParamCfgLoader();
            gItemRepairCmdParamCfgLoader = loader;
            loader.unipId = 736;
        }
        {
            ItemSellCmdParamCfgLoader loader = new ItemSellCmdParamCfgLoader();
            gItemSellCmdParamCfgLoader = loader;
            loader.unipId = 731;
        }
        {
            ItemUnLoadCmdParamCfgLoader loader = new ItemUnLoadCmdParamCfgLoader();
            gItemUnLoadCmdParamCfgLoader = loader;
            loader.unipId = 738;
        }
        {
            ItemUseCmdParamCfgLoader loader = new ItemUseCmdParamCfgLoader();
            gItemUseCmdParamCfgLoader = loader;
            loader.unipId = 730;
        }
        {
            JoinGangTipsCondParamCfgLoader loader = new JoinGangTipsCondParamCfgLoader();
            gJoinGangTipsCondParamCfgLoader = loader;
            loader.unipId = 1315;
        }
        {
            JoinQuestionParamCfgLoader loader = new JoinQuestionParamCfgLoader();
            gJoinQuestionParamCfgLoader = loader;
            loader.unipId = 719;
        }
        {
            JoinTeamTipsCondParamCfgLoader loader = new JoinTeamTipsCondParamCfgLoader();
            gJoinTeamTipsCondParamCfgLoader = loader;
            loader.unipId = 1302;
        }
        {
            KickGangCmdParamCfgLoader loader = new KickGangCmdParamCfgLoader();
            gKickGangCmdParamCfgLoader = loader;
            loader.unipId = 717;
        }
        {
            KillAllMonsterParamCfgLoader loader = new KillAllMonsterParamCfgLoader();
            gKillAllMonsterParamCfgLoader = loader;
            loader.unipId = 227;
        }
        {
            LocalTransferAutoCmdParamCfgLoader loader = new LocalTransferAutoCmdParamCfgLoader();
            gLocalTransferAutoCmdParamCfgLoader = loader;
            loader.unipId = 306;
        }
        {
            MakeApprenticeParamCfgLoader loader = new MakeApprenticeParamCfgLoader();
            gMakeApprenticeParamCfgLoader = loader;
            loader.unipId = 903;
        }
        {
            MatchOBCmdParamCfgLoader loader = new MatchOBCmdParamCfgLoader();
            gMatchOBCmdParamCfgLoader = loader;
            loader.unipId = 270;
        }
        {
            MoveAutoCmdParamCfgLoader loader = new MoveAutoCmdParamCfgLoader();
            gMoveAutoCmdParamCfgLoader = loader;
            loader.unipId = 302;
        }
        {
            MoveMainCameraCmdParamCfgLoader loader = new MoveMainCameraCmdParamCfgLoader();
            gMoveMainCameraCmdParamCfgLoader = loader;
            loader.unipId = 257;
        }
        {
            NPCDialogExtraCmdTriggerParamCfgLoader loader = new NPCDialogExtraCmdTriggerParamCfgLoader();
            gNPCDialogExtraCmdTriggerParamCfgLoader = loader;
            // unipId values in this group range from one-digit numbers such as this 8 up to
            // four-digit ones such as 1331. Each is written as an int literal, and nothing here
            // checks the range.
            loader.unipId = 8;
        }
        {
            Open3V3LevelChangeCmdParamCfgLoader loader = new Open3V3LevelChangeCmdParamCfgLoader();
            gOpen3V3LevelChangeCmdParamCfgLoader = loader;
            loader.unipId = 783;
        }
        {
            OpenAddFriendTipsWinCmdParamCfgLoader loader = new OpenAddFriendTipsWinCmdParamCfgLoader();
            gOpenAddFriendTipsWinCmdParamCfgLoader = loader;
            loader.unipId = 912;
        }
        {
            OpenAdventureWndParamCfgLoader loader = new OpenAdventureWndParamCfgLoader();
            gOpenAdventureWndParamCfgLoader = loader;
            loader.unipId = 758;
        }
        {
            OpenAppearanceCmdParamCfgLoader loader = new OpenAppearanceCmdParamCfgLoader();
            gOpenAppearanceCmdParamCfgLoader = loader;
            loader.unipId = 728;
        }
        {
            OpenCheckMessageWinCmdParamCfgLoader loader = new OpenCheckMessageWinCmdParamCfgLoader();
            gOpenCheckMessageWinCmdParamCfgLoader = loader;
            loader.unipId = 723;
        }
        {
            OpenComGetDropWinCmdParamCfgLoader loader = new OpenComGetDropWinCmdParamCfgLoader();
            gOpenComGetDropWinCmdParamCfgLoader = loader;
            loader.unipId = 725;
        }
        {
            OpenCommonConsumeWinCmdParamCfgLoader loader = new OpenCommonConsumeWinCmdParamCfgLoader();
            gOpenCommonConsumeWinCmdParamCfgLoader = loader;
            loader.unipId = 793;
        }
        {
            OpenConfirmWinCmdParamCfgLoader loader = new OpenConfirmWinCmdParamCfgLoader();
            gOpenConfirmWinCmdParamCfgLoader = loader;
            loader.unipId = 1205;
        }
        {
            OpenCustomStoryWinCmdParamCfgLoader loader = new OpenCustomStoryWinCmdParamCfgLoader();
            gOpenCustomStoryWinCmdParamCfgLoader = loader;
            loader.unipId = 750;
        }
        {
            OpenGangAuctionWinTipsCondParamCfgLoader loader = new OpenGangAuctionWinTipsCondParamCfgLoader();
            gOpenGangAuctionWinTipsCondParamCfgLoader = loader;
            loader.unipId = 1308;
        }
        {
            OpenGangCmdParamCfgLoader loader = new OpenGangCmdParamCfgLoader();
            gOpenGangCmdParamCfgLoader = loader;
            loader.unipId = 727;
        }
        {
            OpenGateCmdParamCfgLoader loader = new OpenGateCmdParamCfgLoader();
            gOpenGateCmdParamCfgLoader = loader;
            loader.unipId = 205;
        }
        {
            OpenItemTipsParamCfgLoader loader = new OpenItemTipsParamCfgLoader();
            gOpenItemTipsParamCfgLoader = loader;
            loader.unipId = 711;
        }
        {
            OpenItemTipsByItemIdCmdParamCfgLoader loader = new OpenItemTipsByItemIdCmdParamCfgLoader();
            gOpenItemTipsByItemIdCmdParamCfgLoader = loader;
            loader.unipId = 788;
        }
        {
            OpenLastKillerViewCmdParamCfgLoader loader = new OpenLastKillerViewCmdParamCfgLoader();
            gOpenLastKillerViewCmdParamCfgLoader = loader;
            loader.unipId = 779;
        }
        {
            OpenLevelGuideCmdParamCfgLoader loader = new OpenLevelGuideCmdParamCfgLoader();
            gOpenLevelGuideCmdParamCfgLoader = loader;
            loader.unipId = 217;
        }
        {
            OpenLiteInfoWinCmdParamCfgLoader loader = new OpenLiteInfoWinCmdParamCfgLoader();
            gOpenLiteInfoWinCmdParamCfgLoader = loader;
            loader.unipId = 790;
        }
        {
            OpenMainWinCmdParamCfgLoader loader = new OpenMainWinCmdParamCfgLoader();
            gOpenMainWinCmdParamCfgLoader = loader;
            loader.unipId = 705;
        }
        {
            OpenMessageWinCmdParamCfgLoader loader = new OpenMessageWinCmdParamCfgLoader();
            gOpenMessageWinCmdParamCfgLoader = loader;
            loader.unipId = 718;
        }
        {
            OpenMessageWinSetButCmdParamCfgLoader loader = new OpenMessageWinSetButCmdParamCfgLoader();
            gOpenMessageWinSetButCmdParamCfgLoader = loader;
            loader.unipId = 755;
        }
        {
            OpenMessageWinSpecailCmdParamCfgLoader loader = new OpenMessageWinSpecailCmdParamCfgLoader();
            gOpenMessageWinSpecailCmdParamCfgLoader = loader;
            loader.unipId = 757;
        }
        {
            OpenMessageWinWithDynamicParamCmdParamCfgLoader loader = new OpenMessageWinWithDynamicParamCmdParamCfgLoader();
            gOpenMessageWinWithDynamicParamCmdParamCfgLoader = loader;
            loader.unipId = 791;
        }
        {
            OpenOneBtnMessageWinCmdParamCfgLoader loader = new OpenOneBtnMessageWinCmdParamCfgLoader();
            gOpenOneBtnMessageWinCmdParamCfgLoader = loader;
            loader.unipId = 766;
        }
        {
            OpenRedWinCmdParamCfgLoader loader = new OpenRedWinCmdParamCfgLoader();
            gOpenRedWinCmdParamCfgLoader = loader;
            loader.unipId = 911;
        }
        {
            OpenSceneChangeCmdParamCfgLoader loader = new OpenSceneChangeCmdParamCfgLoader();
            gOpenSceneChangeCmdParamCfgLoader = loader;
            loader.unipId = 251;
        }
        {
            OpenSelectGiftBagCmdParamCfgLoader loader = new OpenSelectGiftBagCmdParamCfgLoader();
            gOpenSelectGiftBagCmdParamCfgLoader = loader;
            loader.unipId = 777;
        }
        {
            OpenShortTargetWinParamCfgLoader loader = new OpenShortTargetWinParamCfgLoader();
            gOpenShortTargetWinParamCfgLoader = loader;
            loader.unipId = 1200;
        }
        {
            OpenStrategyTriggerParamCfgLoader loader = new OpenStrategyTriggerParamCfgLoader();
            gOpenStrategyTriggerParamCfgLoader = loader;
            loader.unipId = 228;
        }
        {
            OpenTeamWinTipsCondParamCfgLoader loader = new OpenTeamWinTipsCondParamCfgLoader();
            gOpenTeamWinTipsCondParamCfgLoader = loader;
            loader.unipId = 1303;
        }
        {
            OpenTradeWinCmdParamCfgLoader loader = new OpenTradeWinCmdParamCfgLoader();
            gOpenTradeWinCmdParamCfgLoader = loader;
            loader.unipId = 721;
        }
        {
            OpenViewPlayerParamCfgLoader loader = new OpenViewPlayerParamCfgLoader();
            gOpenViewPlayerParamCfgLoader = loader;
            loader.unipId = 712;
        }
        {
            OpenWinCmdParamCfgLoader loader = new OpenWinCmdParamCfgLoader();
            gOpenWinCmdParamCfgLoader = loader;
            loader.unipId = 701;
        }
        {
            OpenWinNoCondParamCfgLoader loader = new OpenWinNoCondParamCfgLoader();
            gOpenWinNoCondParamCfgLoader = loader;
            loader.unipId = 710;
        }
        {
            PartyOpenCheckCondParamCfgLoader loader = new PartyOpenCheckCondParamCfgLoader();
            gPartyOpenCheckCondParamCfgLoader = loader;
            loader.unipId = 1331;
        }
        {
            PassiveShiftResultCmdParamCfgLoader loader = new PassiveShiftResultCmdParamCfgLoader();
            gPassiveShiftResultCmdParamCfgLoader = loader;
            loader.unipId = 1101;
        }
        {
            PauseMapLoadCmdParamCfgLoader loader = new PauseMapLoadCmdParamCfgLoader();
            gPauseMapLoadCmdParamCfgLoader = loader;
            loader.unipId = 201;
        }
        {
            PauseMoveCmdParamCfgLoader loader = new PauseMoveCmdParamCfgLoader();
            gPauseMoveCmdParamCfgLoader = loader;
            loader.unipId = 307;
        }
        {
            PlayFullEffectCmdParamCfgLoader loader = new PlayFullEffectCmdParamCfgLoader();
            gPlayFullEffectCmdParamCfgLoader = loader;
            loader.unipId = 792;
        }
        {
            PlayGuideVoiceParamCfgLoader loader = new PlayGuideVoiceParamCfgLoader();
            gPlayGuideVoiceParamCfgLoader = loader;
            loader.unipId = 821;
        }
        {
            Point2WinCmdParamCfgLoader loader = new Point2WinCmdParamCfgLoader();
            gPoint2WinCmdParamCfgLoader = loader;
            loader.unipId = 816;
        }
        {
            PointEquipCmdParamCfgLoader loader = new PointEquipCmdParamCfgLoader();
            gPointEquipCmdParamCfgLoader = loader;
            loader.unipId = 809;
        }
        {
            PointStaticUICmdParamCfgLoader loader = new PointStaticUICmdParamCfgLoader();
            gPointStaticUICmdParamCfgLoader = loader;
            loader.unipId = 820;
        }
        {
            PointWinByIdCmdParamCfgLoader loader = new PointWinByIdCmdParamCfgLoader();
            gPointWinByIdCmdParamCfgLoader = loader;
            loader.unipId = 803;
        }
        {
            PointWinByIdxCmdParamCfgLoader loader = new PointWinByIdxCmdParamCfgLoader();
            gPointWinByIdxCmdParamCfgLoader = loader;
            loader.unipId = 802;
        }
        {
            PointWinCmdParamCfgLoader loader = new PointWinCmdParamCfgLoader();
            gPointWinCmdParamCfgLoader = loader;
            loader.unipId = 801;
        }
        {
            PolishRandomEntryQualityCheckCondParamCfgLoader loader = new PolishRandomEntryQualityCheckCondParamCfgLoader();
            gPolishRandomEntryQualityCheckCondParamCfgLoader = loader;
            loader.unipId = 1321;
        }
        {
            PolishRandomEntryScoreCheckCondParamCfgLoader loader = new PolishRandomEntryScoreCheckCondParamCfgLoader();
            gPolishRandomEntryScoreCheckCondParamCfgLoader = loader;
            loader.unipId = 1322;
        }
        {
            PositionTriggerCmdParamCfgLoader loader = new PositionTriggerCmdParamCfgLoader();
            gPositionTriggerCmdParamCfgLoader = loader;
            loader.unipId = 9;
        }
        {
            PressUICmdParamCfgLoader loader = new PressUICmdParamCfgLoader();
            gPressUICmdParamCfgLoader = loader;
            loader.unipId = 729;
        }
        {
            QuestAddTaskCmdParamCfgLoader loader = new QuestAddTaskCmdParamCfgLoader();
            gQuestAddTaskCmdParamCfgLoader = loader;
            loader.unipId = 260;
        }
        {
            QuestDelPKValueCmdParamCfgLoader loader = new QuestDelPKValueCmdParamCfgLoader();
            gQuestDelPKValueCmdParamCfgLoader = loader;
            loader.unipId = 794;
        }
        {
            QuestDelTaskCmdParamCfgLoader loader = new QuestDelTaskCmdParamCfgLoader();
            gQuestDelTaskCmdParamCfgLoader = loader;
            loader.unipId = 261;
        }
        {
            QuestEnterMap3CmdParamCfgLoader loader = new QuestEnterMap3CmdParamCfgLoader();
            gQuestEnterMap3CmdParamCfgLoader = loader;
            loader.unipId = 262;
        }
        {
            QuestGroupFollowCmdParamCfgLoader loader = new QuestGroupFollowCmdParamCfgLoader();
            gQuestGroupFollowCmdParamCfgLoader = loader;
            loader.unipId = 266;
        }
        {
            QuestGSCommonCmdParamCfgLoader loader = new QuestGSCommonCmdParamCfgLoader();
            gQuestGSCommonCmdParamCfgLoader = loader;
            loader.unipId = 263;
        }
        {
            QuestTeamEnterMapCmdParamCfgLoader loader = new QuestTeamEnterMapCmdParamCfgLoader();
            gQuestTeamEnterMapCmdParamCfgLoader = loader;
            loader.unipId = 234;
        }
        {
            QuestZoneCommonCmdParamCfgLoader loader = new QuestZoneCommonCmdParamCfgLoader();
            gQuestZoneCommonCmdParamCfgLoader = loader;
            loader.unipId = 277;
        }
        {
            RecastRandomScoreCheckCondParamCfgLoader loader = new RecastRandomScoreCheckCondParamCfgLoader();
            gRecastRandomScoreCheckCondParamCfgLoader = loader;
            loader.unipId = 1320;
        }
        {
            RecastRandomSoulEquipCheckCondParamCfgLoader loader = new RecastRandomSoulEquipCheckCondParamCfgLoader();
            gRecastRandomSoulEquipCheckCondParamCfgLoader = loader;
            loader.unipId = 1318;
        }
        {
            RecastRandomSoulNumberCheckCondParamCfgLoader loader = new RecastRandomSoulNumberCheckCondParamCfgLoader();
            gRecastRandomSoulNumberCheckCondParamCfgLoader = loader;
            loader.unipId = 1319;
        }
        {
            RecoverGiftCmdParamCfgLoader loader = new RecoverGiftCmdParamCfgLoader();
            gRecoverGiftCmdParamCfgLoader = loader;
            loader.unipId = 724;
        }
        {
            RemovePlayerMessageParamCfgLoader loader = new RemovePlayerMessageParamCfgLoader();
            gRemovePlayerMessageParamCfgLoader = loader;
            loader.unipId = 1004;
        }
        {
            RemoveTaskNotDestroyCmdParamCfgLoader loader = new RemoveTaskNotDestroyCmdParamCfgLoader();
            gRemoveTaskNotDestroyCmdParamCfgLoader = loader;
            loader.unipId = 273;
        }
        {
            RemoveTasksCircleCmdParamCfgLoader loader = new RemoveTasksCircleCmdParamCfgLoader();
            gRemoveTasksCircleCmdParamCfgLoader = loader;
            loader.unipId = 115;
        }
        {
            RemoveTipsCmdParamCfgLoader loader = new RemoveTipsCmdParamCfgLoader();
            gRemoveTipsCmdParamCfgLoader = loader;
            loader.unipId = 1207;
        }
        {
            RequestAICmdParamCfgLoader loader = new RequestAICmdParamCfgLoader();
            gRequestAICmdParamCfgLoader = loader;
            loader.unipId = 213;
        }
        {
            RequestMapOverCmdParamCfgLoader loader = new RequestMapOverCmdParamCfgLoader();
            gRequestMapOverCmdParamCfgLoader = loader;
            loader.unipId = 214;
        }
        {
            RequestTriggerCmdParamCfgLoader loader = new RequestTriggerCmdParamCfgLoader();
            gRequestTriggerCmdParamCfgLoader = loader;
            loader.unipId = 212;
        }
        {
            RequestWaveCmdParamCfgLoader loader = new RequestWaveCmdParamCfgLoader();
            gRequestWaveCmdParamCfgLoader = loader;
            loader.unipId = 211;
        }
        {
            ResumeMapLoadCmdParamCfgLoader loader = new ResumeMapLoadCmdParamCfgLoader();
            gResumeMapLoadCmdParamCfgLoader = loader;
            loader.unipId = 202;
        }
        {
            SelectAchievementByCfgIdCmdParamCfgLoader loader = new SelectAchievementByCfgIdCmdParamCfgLoader();
            gSelectAchievementByCfgIdCmdParamCfgLoader = loader;
            loader.unipId = 785;
        }
        {
            SelectItemByCfgIdCmdParamCfgLoader loader = new SelectItemByCfgIdCmdParamCfgLoader();
            gSelectItemByCfgIdCmdParamCfgLoader = loader;
            loader.unipId = 784;
        }
        {
            SelectRoleCmdParamCfgLoader loader = new SelectRoleCmdParamCfgLoader();
            gSelectRoleCmdParamCfgLoader = loader;
            loader.unipId = 245;
        }
        {
            SelectStateByLevelTypeCmdParamCfgLoader loader = new SelectStateByLevelTypeCmdParamCfgLoader();
            gSelectStateByLevelTypeCmdParamCfgLoader = loader;
            loader.unipId = 112;
        }
        {
            SelectTitleByCfgIdCmdParamCfgLoader loader = new SelectTitleByCfgIdCmdParamCfgLoader();
            gSelectTitleByCfgIdCmdParamCfgLoader = loader;
            loader.unipId = 786;
        }
        {
            SelfSocialCheckCondParamCfgLoader loader = new SelfSocialCheckCondParamCfgLoader();
            gSelfSocialCheckCondParamCfgLoader = loader;
            loader.unipId = 1330;
        }
        {
            SendMarriageCardCmdParamCfgLoader loader = new SendMarriageCardCmdParamCfgLoader();
            gSendMarriageCardCmdParamCfgLoader = loader;
            loader.unipId = 907;
        }
        {
            SendNpcDlgCmdParamCfgLoader loader = new SendNpcDlgCmdParamCfgLoader();
            gSendNpcDlgCmdParamCfgLoader = loader;
            loader.unipId = 239;
        }
        {
            SetGroupTargetCmdParamCfgLoader loader = new SetGroupTargetCmdParamCfgLoader();
            gSetGroupTargetCmdParamCfgLoader = loader;
            loader.unipId = 781;
        }
        {
            SetInputValueCmdParamCfgLoader loader = new SetInputValueCmdParamCfgLoader();
            gSetInputValueCmdParamCfgLoader = loader;
            loader.unipId = 768;
        }
        {
            SetMapFinishCmdParamCfgLoader loader = new SetMapFinishCmdParamCfgLoader();
            gSetMapFinishCmdParamCfgLoader = loader;
            loader.unipId = 274;
        }
        {
            SetNetActiveCmdParamCfgLoader loader = new SetNetActiveCmdParamCfgLoader();
            gSetNetActiveCmdParamCfgLoader = loader;
            loader.unipId = 248;
        }
        {
            SetTeamAutoMatchCmdParamCfgLoader loader = new SetTeamAutoMatchCmdParamCfgLoader();
            gSetTeamAutoMatchCmdParamCfgLoader = loader;
            loader.unipId = 782;
        }
        {
            SetTeamFollowDisCmdParamCfgLoader loader = new SetTeamFollowDisCmdParamCfgLoader();
            gSetTeamFollowDisCmdParamCfgLoader = loader;
            loader.unipId = 232;
        }
        {
            SetTimerScaleCmdParamCfgLoader loader = new SetTimerScaleCmdParamCfgLoader();
            gSetTimerScaleCmdParamCfgLoader = loader;
            loader.unipId = 247;
        }
        {
            SetToggleValueParamCfgLoader loader = new SetToggleValueParamCfgLoader();
            gSetToggleValueParamCfgLoader = loader;
            loader.unipId = 704;
        }
        {
            ShowActivityEnterWinParamCfgLoader loader = new ShowActivityEnterWinParamCfgLoader();
            gShowActivityEnterWinParamCfgLoader = loader;
            loader.unipId = 268;
        }
        {
            ShowArtTextPopHintCmdParamCfgLoader loader = new ShowArtTextPopHintCmdParamCfgLoader();
            gShowArtTextPopHintCmdParamCfgLoader = loader;
            loader.unipId = 708;
        }
        {
            ShowBubbleCmdParamCfgLoader loader = new ShowBubbleCmdParamCfgLoader();
            gShowBubbleCmdParamCfgLoader = loader;
            loader.unipId = 230;
        }
        {
            ShowGearCmdParamCfgLoader loader = new ShowGearCmdParamCfgLoader();
            gShowGearCmdParamCfgLoader = loader;
            loader.unipId = 219;
        }
        {
            ShowGearTeamCmdParamCfgLoader loader = new ShowGearTeamCmdParamCfgLoader();
            gShowGearTeamCmdParamCfgLoader = loader;
            loader.unipId = 223;
        }
        {
            ShowPopHintCmdParamCfgLoader loader = new ShowPopHintCmdParamCfgLoader();
            gShowPopHintCmdParamCfgLoader = loader;
            loader.unipId = 763;
        }
        {
            ShowSelfBubbleCmdParamCfgLoader loader = new ShowSelfBubbleCmdParamCfgLoader();
            gShowSelfBubbleCmdParamCfgLoader = loader;
            loader.unipId = 231;
        }
        {
            ShowTaskTipsCmdParamCfgLoader loader = new ShowTaskTipsCmdParamCfgLoader();
            gShowTaskTipsCmdParamCfgLoader = loader;
            loader.unipId = 720;
        }
        {
            ShowTextPopHintCmdParamCfgLoader loader = new ShowTextPopHintCmdParamCfgLoader();
            gShowTextPopHintCmdParamCfgLoader = loader;
            loader.unipId = 751;
        }
        {
            ShowUIAndCameraCmdParamCfgLoader loader = new ShowUIAndCameraCmdParamCfgLoader();
            gShowUIAndCameraCmdParamCfgLoader = loader;
            loader.unipId = 254;
        }
        {
            SpecialPointCmdParamCfgLoader loader = new SpecialPointCmdParamCfgLoader();
            gSpecialPointCmdParamCfgLoader = loader;
            loader.unipId = 810;
        }
        {
            StartSocialExtraCmdParamCfgLoader loader = new StartSocialExtraCmdParamCfgLoader();
            gStartSocialExtraCmdParamCfgLoader = loader;
            loader.unipId = 904;
        }
        {
            StartTimerCmdParamCfgLoader loader = new StartTimerCmdParamCfgLoader();
            gStartTimerCmdParamCfgLoader = loader;
            loader.unipId = 706;
        }
        {
            StartWeddingCmdParamCfgLoader loader = new StartWeddingCmdParamCfgLoader();
            gStartWeddingCmdParamCfgLoader = loader;
            loader.unipId = 908;
        }
        {
            StoryAutoCmdParamCfgLoader loader = new StoryAutoCmdParamCfgLoader();
            gStoryAutoCmdParamCfgLoader = loader;
            loader.unipId = 402;
        }
        {
            SwitchPanelCmdParamCfgLoader loader = new SwitchPanelCmdParamCfgLoader();
            gSwitchPanelCmdParamCfgLoader = loader;
            loader.unipId = 404;
        }
        {
            SystemCheckCondParamCfgLoader loader = new SystemCheckCondParamCfgLoader();
            gSystemCheckCondParamCfgLoader = loader;
            loader.unipId = 1326;
        }
        {
            TargetRoleCommCmdParamCfgLoader loader = new TargetRoleCommCmdParamCfgLoader();
            gTargetRoleCommCmdParamCfgLoader = loader;
            loader.unipId = 741;
        }
        {
            TaskAcceptCmdParamCfgLoader loader = new TaskAcceptCmdParamCfgLoader();
            gTaskAcceptCmdParamCfgLoader = loader;
            // The Task... loaders near the end are also sorted by name, so trigger and command
            // loaders alternate. For example, TaskExtraCmdTrigger gets 7 right after TaskAccept's
            // 101.
            loader.unipId = 101;
        }
        {
            TaskExtraCmdTriggerParamCfgLoader loader = new TaskExtraCmdTriggerParamCfgLoader();
            gTaskExtraCmdTriggerParamCfgLoader = loader;
            loader.unipId = 7;
        }
        {
            TaskGiveupCmdParamCfgLoader loader = new TaskGiveupCmdParamCfgLoader();
            gTaskGiveupCmdParamCfgLoader = loader;
            loader.unipId = 103;
        }
        {
            TaskHPTriggerParamCfgLoader loader = new TaskHPTriggerParamCfgLoader();
            gTaskHPTriggerParamCfgLoader = loader;
            loader.unipId = 6;
        }
        {
            TaskItemClickTriggerParamCfgLoader loader = new TaskItemClickTriggerParamCfgLoader();
            gTaskItemClickTriggerParamCfgLoader = loader;
            loader.unipId = 5;
        }
        {
            TaskNpcCmdTriggerParamCfgLoader loader = new TaskNpcCmdTriggerParamCfgLoader();
            gTaskNpcCmdTriggerParamCfgLoader = loader;
            // 1 is the smallest unipId set in this constructor. No block sets zero or a negative
            // number.
            loader.unipId = 1;
        }
        {
            TaskRecordStepCmdParamCfgLoader loader = new TaskRecordStepCmdParamCfgLoader();
            gTaskRecordStepCmdParamCfgLoader = loader;
            loader.unipId = 108;
        }
        {
            TaskSceneBoxTriggerParamCfgLoader loader = new TaskSceneBoxTriggerParamCfgLoader();
            gTaskSceneBoxTriggerParamCfgLoader = loader;
            loader.unipId = 3;
        }
        {
            TaskScenePrefabTriggerParamCfgLoader loader = new TaskScenePrefabTriggerParamCfgLoader();
            gTaskScenePrefabTriggerParamCfgLoader = loader;
            loader.unipId = 2;
        }
        {
            TaskSceneSphereTriggerParamCfgLoader loader = new TaskSceneSphereTriggerParamCfgLoader();
            gTaskSceneSphereTriggerParamCfgLoader = loader;
            loader.unipId = 4;
        }
        {
            TaskStoryCmdParamCfgLoader loader = new TaskStoryCmdParamCfgLoader();
            gTaskStoryCmdParamCfgLoader = loader;
            loader.unipId = 109;
        }
        {
            TaskSubmitCmdParamCfgLoader loader = new TaskSubmitCmdParamCfgLoader();
            gTaskSubmitCmdParamCfgLoader = loader;
            loader.unipId = 102;
        }
        {
            TaskSubmitNpcDialogCmdParamCfgLoader loader = new TaskSubmitNpcDialogCmdParamCfgLoader();
            gTaskSubmitNpcDialogCmdParamCfgLoader = loader;
            loader.unipId = 107;
        }
        {
            TaskWaitAcceptableCmdParamCfgLoader loader = new TaskWaitAcceptableCmdParamCfgLoader();
            gTaskWaitAcceptableCmdParamCfgLoader = loader;
            loader.unipId = 104;
        }
        {
            TaskWaitStateChangedCmdParamCfgLoader loader = new TaskWaitStateChangedCmdParamCfgLoader();
            gTaskWaitStateChangedCmdParamCfgLoader = loader;
            loader.unipId = 106;
        }
        {
            TaskWaitSubmitableCmdParamCfgLoader loader = new TaskWaitSubmitableCmdParamCfgLoader();
            gTaskWaitSubmitableCmdParamCfgLoader = loader;
            loader.unipId = 105;
        }
        {
            TeamFullTipsCondParamCfgLoader loader = new TeamFullTipsCondParamCfgLoader();
            gTeamFullTipsCondParamCfgLoader = loader;
            loader.unipId = 1305;
        }
        {
            TeamLeaderCheckCondParamCfgLoader loader = new TeamLeaderCheckCondParamCfgLoader();
            gTeamLeaderCheckCondParamCfgLoader = loader;
            loader.unipId = 1323;
        }
        {
            TeamMemberCountCheckCondParamCfgLoader loader = new TeamMemberCountCheckCondParamCfgLoader();
            gTeamMemberCountCheckCondParamCfgLoader = loader;
            loader.unipId = 1324;
        }
        {
            TerminateApprenticParamCfgLoader loader = new TerminateApprenticParamCfgLoader();
            gTerminateApprenticParamCfgLoader = loader;
            loader.unipId = 902;
        }
        {
            TimeOutTipsCondParamCfgLoader loader = new TimeOutTipsCondParamCfgLoader();
            gTimeOutTipsCondParamCfgLoader = loader;
            loader.unipId = 1301;
        }
        {
            TipsConditionBaseParamCfgLoader loader = new TipsConditionBaseParamCfgLoader();
            gTipsConditionBaseParamCfgLoader = loader;
            // TipsConditionBaseParamCfgLoader has Base in its name, but it is created and numbered
            // like every other loader here. Its value is 1300.
            loader.unipId = 1300;
        }
        {
            TransferAutoCmdParamCfgLoader loader = new TransferAutoCmdParamCfgLoader();
            gTransferAutoCmdParamCfgLoader = loader;
            loader.unipId = 301;
        }
        {
            TransferLeaderTipsCondParamCfgLoader loader = new TransferLeaderTipsCondParamCfgLoader();
            gTransferLeaderTipsCondParamCfgLoader = loader;
            loader.unipId = 1304;
        }
        {
            UpdateBossKillInfoCmdParamCfgLoader loader = new UpdateBossKillInfoCmdParamCfgLoader();
            gUpdateBossKillInfoCmdParamCfgLoader = loader;
            loader.unipId = 278;
        }
        {
            UpdateFixedBossTipsCmdParamCfgLoader loader = new UpdateFixedBossTipsCmdParamCfgLoader();
            gUpdateFixedBossTipsCmdParamCfgLoader = loader;
            loader.unipId = 1208;
        }
        {
            UpdateSkillCmdParamCfgLoader loader = new UpdateSkillCmdParamCfgLoader();
            gUpdateSkillCmdParamCfgLoader = loader;
            loader.unipId = 910;
        }
        {
            UpdateTaskStrArgsCmdParamCfgLoader loader = new UpdateTaskStrArgsCmdParamCfgLoader();
            gUpdateTaskStrArgsCmdParamCfgLoader = loader;
            loader.unipId = 271;
        }
        {
            UseBatchItemCmdParamCfgLoader loader = new UseBatchItemCmdParamCfgLoader();
            gUseBatchItemCmdParamCfgLoader = loader;
            loader.unipId = 774;
        }
        {
            UseCommItemCmdParamCfgLoader loader = new UseCommItemCmdParamCfgLoader();
            gUseCommItemCmdParamCfgLoader = loader;
            loader.unipId = 240;
        }
        {
            UseGearCmdParamCfgLoader loader = new UseGearCmdParamCfgLoader();
            gUseGearCmdParamCfgLoader = loader;
            loader.unipId = 226;
        }
        {
            UseItemByCfgIdCmdParamCfgLoader loader = new UseItemByCfgIdCmdParamCfgLoader();
            gUseItemByCfgIdCmdParamCfgLoader = loader;
            loader.unipId = 236;
        }
        {
            UseItemByTypeCmdParamCfgLoader loader = new UseItemByTypeCmdParamCfgLoader();
            gUseItemByTypeCmdParamCfgLoader = loader;
            loader.unipId = 237;
        }
        {
            UseItemCheckConsumeCmdParamCfgLoader loader = new UseItemCheckConsumeCmdParamCfgLoader();
            gUseItemCheckConsumeCmdParamCfgLoader = loader;
            loader.unipId = 773;
        }
        {
            UseItemCmdParamCfgLoader loader = new UseItemCmdParamCfgLoader();
            gUseItemCmdParamCfgLoader = loader;
            loader.unipId = 110;
        }
        {
            UseSkillAutoCmdParamCfgLoader loader = new UseSkillAutoCmdParamCfgLoader();
            gUseSkillAutoCmdParamCfgLoader = loader;
            loader.unipId = 303;
        }
        {
            UseSkillDirCmdParamCfgLoader loader = new UseSkillDirCmdParamCfgLoader();
            gUseSkillDirCmdParamCfgLoader = loader;
            loader.unipId = 309;
        }
        {
            UseSkillToPosAutoCmdParamCfgLoader loader = new UseSkillToPosAutoCmdParamCfgLoader();
            gUseSkillToPosAutoCmdParamCfgLoader = loader;
            loader.unipId = 304;
        }
        {
            WaitEnterMapCmdParamCfgLoader loader = new WaitEnterMapCmdParamCfgLoader();
            gWaitEnterMapCmdParamCfgLoader = loader;
            // The Wait...Cmd loaders at the end follow name order, which puts their values in file
            // order as 502, 504, 505, 507, 503, 506 and 501.
            loader.unipId = 502;
        }
        {
            WaitLeaveMapCmdParamCfgLoader loader = new WaitLeaveMapCmdParamCfgLoader();
            gWaitLeaveMapCmdParamCfgLoader = loader;
            loader.unipId = 504;
        }
        {
            WaitLoadingCmdParamCfgLoader loader = new WaitLoadingCmdParamCfgLoader();
            gWaitLoadingCmdParamCfgLoader = loader;
            loader.unipId = 505;
        }
        {
            WaitLoadMapOKCmdParamCfgLoader loader = new WaitLoadMapOKCmdParamCfgLoader();
            gWaitLoadMapOKCmdParamCfgLoader = loader;
            loader.unipId = 507;
        }
        {
            WaitMapLoadedCmdParamCfgLoader loader = new WaitMapLoadedCmdParamCfgLoader();
            gWaitMapLoadedCmdParamCfgLoader = loader;
            loader.unipId = 503;
        }
        {
            WaitSkillCanUseCmdParamCfgLoader loader = new WaitSkillCanUseCmdParamCfgLoader();
            gWaitSkillCanUseCmdParamCfgLoader = loader;
            loader.unipId = 506;
        }
        {
            WaitTimeCmdParamCfgLoader loader = new WaitTimeCmdParamCfgLoader();
            gWaitTimeCmdParamCfgLoader = loader;
            loader.unipId = 501;
        }
        {
            WarningSevCmdParamCfgLoader loader = new WarningSevCmdParamCfgLoader();
            gWarningSevCmdParamCfgLoader = loader;
            loader.unipId = 1001;
        }
        {
            WidgetEnablePointByIdxCmdParamCfgLoader loader = new WidgetEnablePointByIdxCmdParamCfgLoader();
            gWidgetEnablePointByIdxCmdParamCfgLoader = loader;
            loader.unipId = 815;
        }
        {
            WidgetEnablePointCmdParamCfgLoader loader = new WidgetEnablePointCmdParamCfgLoader();
            gWidgetEnablePointCmdParamCfgLoader = loader;
            // This is the last block, and the constructor ends after it. A new id loader can go
            // anywhere in the list, since no block reads another, but keeping name order makes it
            // easier to find.
            loader.unipId = 808;
        }
    }
}
