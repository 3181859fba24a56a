/*
 * Reads rows of a CSV map configuration sheet into MapModelBase objects and offers per-column
 * lookups on the same sheet. DoInit resolves each column-name constant to a header position once
 * and stores it in the matching _Idx field. DoFillModel uses those stored positions to copy one
 * row's cells into a model, then resolves the name and description text models from the ids it has
 * just read. The Get...ById and Get...ByIndex accessors do not use the stored positions: they pass
 * the column name itself to the base-class readers, keyed by a row id or by a row position.
 * DoFillModel relies on DoInit having run first, because until then every stored position still
 * holds its initial -1.
 */
using System;

using UnityEngine;

public class MapModelBaseCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Header names as they appear in the sheet. They are spelled exactly as the sheet spells them,
    /// for example "level_addtive_res" and "Copy_thumbnail", so renaming one breaks both the header
    /// lookup in DoInit and the matching accessor pair. Several map to model fields with other
    /// names: "map_sub_type" fills subPlayingMethodId, "mini_map_res" fills minMapRes, "id" fills
    /// cfgId, and "name" and "desc" fill nameId and descId.
    /// </summary>
    public const string c_max_player = "max_player";
    public const string c_playing_method = "playing_method";
    public const string c_map_sub_type = "map_sub_type";
    public const string c_pk = "pk";
    public const string c_pk_change_able = "pk_change_able";
    public const string c_is_div = "is_div";
    public const string c_level_res = "level_res";
    public const string c_level_local_story_res = "level_local_story_res";
    public const string c_level_addtive_res = "level_addtive_res";
    public const string c_mini_map_res = "mini_map_res";
    public const string c_width = "width";
    public const string c_height = "height";
    public const string c_def_trans_id = "def_trans_id";
    public const string c_trans_res = "trans_res";
    public const string c_bgm1 = "bgm1";
    public const string c_bgm2 = "bgm2";
    public const string c_in_world_position = "in_world_position";
    public const string c_need_level = "need_level";
    public const string c_show_in_worldMap = "show_in_worldMap";
    public const string c_is_can_ride = "is_can_ride";
    public const string c_is_follow_trans = "is_follow_trans";
    public const string c_Copy_thumbnail = "Copy_thumbnail";
    public const string c_group_person = "group_person";
    public const string c_is_allow_auto_fight = "is_allow_auto_fight";
    public const string c_dreamland_prefab = "dreamland_prefab";
    public const string c_show_hud_mask = "show_hud_mask";
    public const string c_method_id = "method_id";
    public const string c_death_goto_list = "death_goto_list";
    public const string c_follow_able = "follow_able";
    public const string c_follow_able_in_map = "follow_able_in_map";
    public const string c_check_remain = "check_remain";
    public const string c_safe_area = "safe_area";
    public const string c_leave_txt = "leave_txt";
    public const string c_item_id = "item_id";
    public const string c_auto_show_enemy_list = "auto_show_enemy_list";
    public const string c_show_part_menu = "show_part_menu";
    public const string c_task_team_type = "task_team_type";
    public const string c_close_follow_hint = "close_follow_hint";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Each field holds the column position DoInit found for the constant of the same stem. The
    /// initial -1 stays in place until DoInit assigns the header-lookup result. DoFillModel reads
    /// these fields; the public accessors do not.
    /// </summary>
    public int m_max_player_Idx = -1;
    public int m_playing_method_Idx = -1;
    public int m_map_sub_type_Idx = -1;
    public int m_pk_Idx = -1;
    public int m_pk_change_able_Idx = -1;
    public int m_is_div_Idx = -1;
    public int m_level_res_Idx = -1;
    public int m_level_local_story_res_Idx = -1;
    public int m_level_addtive_res_Idx = -1;
    public int m_mini_map_res_Idx = -1;
    public int m_width_Idx = -1;
    public int m_height_Idx = -1;
    public int m_def_trans_id_Idx = -1;
    public int m_trans_res_Idx = -1;
    public int m_bgm1_Idx = -1;
    public int m_bgm2_Idx = -1;
    public int m_in_world_position_Idx = -1;
    public int m_need_level_Idx = -1;
    public int m_show_in_worldMap_Idx = -1;
    public int m_is_can_ride_Idx = -1;
    public int m_is_follow_trans_Idx = -1;
    public int m_Copy_thumbnail_Idx = -1;
    public int m_group_person_Idx = -1;
    public int m_is_allow_auto_fight_Idx = -1;
    public int m_dreamland_prefab_Idx = -1;
    public int m_show_hud_mask_Idx = -1;
    public int m_method_id_Idx = -1;
    public int m_death_goto_list_Idx = -1;
    public int m_follow_able_Idx = -1;
    public int m_follow_able_in_map_Idx = -1;
    public int m_check_remain_Idx = -1;
    public int m_safe_area_Idx = -1;
    public int m_leave_txt_Idx = -1;
    public int m_item_id_Idx = -1;
    public int m_auto_show_enemy_list_Idx = -1;
    public int m_show_part_menu_Idx = -1;
    public int m_task_team_type_Idx = -1;
    public int m_close_follow_hint_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    /// <summary>
    /// Runs once per sheet and fills every _Idx field, so DoFillModel can read each cell by
    /// position instead of repeating a header-name lookup for every row.
    /// </summary>
    protected override void DoInit()
    {
        // The base step runs before any header lookup. The lines below read sheet, which this
        // class never assigns itself.
        base.DoInit();
        // Each lookup stores whatever GetHeaderIndex returns for that name. This method adds no
        // check for a header that is absent.
        m_max_player_Idx = sheet.GetHeaderIndex(c_max_player);
        m_playing_method_Idx = sheet.GetHeaderIndex(c_playing_method);
        m_map_sub_type_Idx = sheet.GetHeaderIndex(c_map_sub_type);
        m_pk_Idx = sheet.GetHeaderIndex(c_pk);
        m_pk_change_able_Idx = sheet.GetHeaderIndex(c_pk_change_able);
        m_is_div_Idx = sheet.GetHeaderIndex(c_is_div);
        m_level_res_Idx = sheet.GetHeaderIndex(c_level_res);
        m_level_local_story_res_Idx = sheet.GetHeaderIndex(c_level_local_story_res);
        m_level_addtive_res_Idx = sheet.GetHeaderIndex(c_level_addtive_res);
        m_mini_map_res_Idx = sheet.GetHeaderIndex(c_mini_map_res);
        m_width_Idx = sheet.GetHeaderIndex(c_width);
        m_height_Idx = sheet.GetHeaderIndex(c_height);
        m_def_trans_id_Idx = sheet.GetHeaderIndex(c_def_trans_id);
        m_trans_res_Idx = sheet.GetHeaderIndex(c_trans_res);
        m_bgm1_Idx = sheet.GetHeaderIndex(c_bgm1);
        m_bgm2_Idx = sheet.GetHeaderIndex(c_bgm2);
        m_in_world_position_Idx = sheet.GetHeaderIndex(c_in_world_position);
        m_need_level_Idx = sheet.GetHeaderIndex(c_need_level);
        m_show_in_worldMap_Idx = sheet.GetHeaderIndex(c_show_in_worldMap);
        m_is_can_ride_Idx = sheet.GetHeaderIndex(c_is_can_ride);
        m_is_follow_trans_Idx = sheet.GetHeaderIndex(c_is_follow_trans);
        m_Copy_thumbnail_Idx = sheet.GetHeaderIndex(c_Copy_thumbnail);
        m_group_person_Idx = sheet.GetHeaderIndex(c_group_person);
        m_is_allow_auto_fight_Idx = sheet.GetHeaderIndex(c_is_allow_auto_fight);
        m_dreamland_prefab_Idx = sheet.GetHeaderIndex(c_dreamland_prefab);
        m_show_hud_mask_Idx = sheet.GetHeaderIndex(c_show_hud_mask);
        m_method_id_Idx = sheet.GetHeaderIndex(c_method_id);
        m_death_goto_list_Idx = sheet.GetHeaderIndex(c_death_goto_list);
        m_follow_able_Idx = sheet.GetHeaderIndex(c_follow_able);
        m_follow_able_in_map_Idx = sheet.GetHeaderIndex(c_follow_able_in_map);
        m_check_remain_Idx = sheet.GetHeaderIndex(c_check_remain);
        m_safe_area_Idx = sheet.GetHeaderIndex(c_safe_area);
        m_leave_txt_Idx = sheet.GetHeaderIndex(c_leave_txt);
        m_item_id_Idx = sheet.GetHeaderIndex(c_item_id);
        m_auto_show_enemy_list_Idx = sheet.GetHeaderIndex(c_auto_show_enemy_list);
        m_show_part_menu_Idx = sheet.GetHeaderIndex(c_show_part_menu);
        m_task_team_type_Idx = sheet.GetHeaderIndex(c_task_team_type);
        m_close_follow_hint_Idx = sheet.GetHeaderIndex(c_close_follow_hint);
        // The id, name, desc, icon, classify, level, sort_weight and gotoId columns are resolved
        // in this same pass. DoFillModel later writes them into cfgId, nameId, descId and the
        // other general fields.
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }

    /// <summary>
    /// Copies row number index into mb one column at a time, through the positions DoInit stored.
    /// Every read passes the model's current field value as its fallback argument. Whatever the
    /// base helper falls back to is therefore the value the field already held, whether that came
    /// from base.DoFillModel or from the model's own initializer.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        // The base fill runs first, so the fields it sets are in place before this class adds the
        // map-specific columns.
        base.DoFillModel(mb, index);
        // A direct cast: passing any model that is not a MapModelBase throws InvalidCastException
        // here, before any field is written.
        var o = (MapModelBase)mb;
        // Integer columns go through GetIntEntryItemByIndex. The first argument is the row, and
        // the second is the column position cached by DoInit.
        o.max_player = GetIntEntryItemByIndex(index, m_max_player_Idx, o.max_player);
        o.playingMethodId = GetIntEntryItemByIndex(index, m_playing_method_Idx, o.playingMethodId);
        // The "map_sub_type" column is stored as subPlayingMethodId, next to playingMethodId from
        // "playing_method".
        o.subPlayingMethodId = GetIntEntryItemByIndex(index, m_map_sub_type_Idx, o.subPlayingMethodId);
        // Flag columns are read through the generic GetEntryItemByIndex with System.Boolean. The
        // existing flag value is the fallback.
        o.isPk = GetEntryItemByIndex<System.Boolean>(index, m_pk_Idx, o.isPk);
        o.pkChangeAble = GetEntryItemByIndex<System.Boolean>(index, m_pk_change_able_Idx, o.pkChangeAble);
        o.isDiv = GetEntryItemByIndex<System.Boolean>(index, m_is_div_Idx, o.isDiv);
        // String columns go through GetStringEntryItemByIndex. Each resource path keeps its
        // current model value as the fallback.
        o.levelRes = GetStringEntryItemByIndex<System.String>(index, m_level_res_Idx, o.levelRes);
        o.levelLocalStoryRes = GetStringEntryItemByIndex<System.String>(index, m_level_local_story_res_Idx, o.levelLocalStoryRes);
        // The sheet column is spelled "level_addtive_res", while the model field is
        // levelAdditiveRes.
        o.levelAdditiveRes = GetStringEntryItemByIndex<System.String>(index, m_level_addtive_res_Idx, o.levelAdditiveRes);
        // The "mini_map_res" column fills the field named minMapRes.
        o.minMapRes = GetStringEntryItemByIndex<System.String>(index, m_mini_map_res_Idx, o.minMapRes);
        o.width = GetIntEntryItemByIndex(index, m_width_Idx, o.width);
        o.height = GetIntEntryItemByIndex(index, m_height_Idx, o.height);
        o.defTransId = GetIntEntryItemByIndex(index, m_def_trans_id_Idx, o.defTransId);
        o.transRes = GetStringEntryItemByIndex<System.String>(index, m_trans_res_Idx, o.transRes);
        o.bgm1 = GetStringEntryItemByIndex<System.String>(index, m_bgm1_Idx, o.bgm1);
        o.bgm2 = GetStringEntryItemByIndex<System.String>(index, m_bgm2_Idx, o.bgm2);
        // The only Vector3 column has its own reader, GetVector3EntryItemByIndex, and uses the
        // existing in_world_position as the fallback.
        o.in_world_position = GetVector3EntryItemByIndex(index, m_in_world_position_Idx, o.in_world_position);
        o.need_level = GetIntEntryItemByIndex(index, m_need_level_Idx, o.need_level);
        // show_in_worldMap is read as an int, not through the Boolean path that the other show
        // flags use.
        o.show_in_worldMap = GetIntEntryItemByIndex(index, m_show_in_worldMap_Idx, o.show_in_worldMap);
        o.is_can_ride = GetEntryItemByIndex<System.Boolean>(index, m_is_can_ride_Idx, o.is_can_ride);
        o.isFollowTrans = GetEntryItemByIndex<System.Boolean>(index, m_is_follow_trans_Idx, o.isFollowTrans);
        o.copyThumbnail = GetStringEntryItemByIndex<System.String>(index, m_Copy_thumbnail_Idx, o.copyThumbnail);
        // group_person is stored as raw text in groupPersonLimitStr. No parsing of that text
        // happens in this loader.
        o.groupPersonLimitStr = GetStringEntryItemByIndex<System.String>(index, m_group_person_Idx, o.groupPersonLimitStr);
        o.isAllowAutoFight = GetEntryItemByIndex<System.Boolean>(index, m_is_allow_auto_fight_Idx, o.isAllowAutoFight);
        o.dreamlandPrefab = GetStringEntryItemByIndex<System.String>(index, m_dreamland_prefab_Idx, o.dreamlandPrefab);
        o.showHudMask = GetIntEntryItemByIndex(index, m_show_hud_mask_Idx, o.showHudMask);
        o.methodId = GetIntEntryItemByIndex(index, m_method_id_Idx, o.methodId);
        // deathGotoList is likewise kept as the unparsed cell string.
        o.deathGotoList = GetStringEntryItemByIndex<System.String>(index, m_death_goto_list_Idx, o.deathGotoList);
        o.followAble = GetEntryItemByIndex<System.Boolean>(index, m_follow_able_Idx, o.followAble);
        o.followAbleInMap = GetEntryItemByIndex<System.Boolean>(index, m_follow_able_in_map_Idx, o.followAbleInMap);
        o.checkRemain = GetEntryItemByIndex<System.Boolean>(index, m_check_remain_Idx, o.checkRemain);
        o.safeArea = GetEntryItemByIndex<System.Boolean>(index, m_safe_area_Idx, o.safeArea);
        // leaveTxt is read as an integer and not as a string, unlike the other text-like columns
        // in this method.
        o.leaveTxt = GetIntEntryItemByIndex(index, m_leave_txt_Idx, o.leaveTxt);
        o.itemId = GetIntEntryItemByIndex(index, m_item_id_Idx, o.itemId);
        o.autoShowEnemyList = GetEntryItemByIndex<System.Boolean>(index, m_auto_show_enemy_list_Idx, o.autoShowEnemyList);
        o.showPartMenu = GetEntryItemByIndex<System.Boolean>(index, m_show_part_menu_Idx, o.showPartMenu);
        o.taskTeamType = GetIntEntryItemByIndex(index, m_task_team_type_Idx, o.taskTeamType);
        o.closeFollowHint = GetEntryItemByIndex<System.Boolean>(index, m_close_follow_hint_Idx, o.closeFollowHint);
        // The general "id" column fills cfgId. The name and desc columns that follow hold numeric
        // ids, not display text.
        o.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, o.cfgId);
        o.nameId = GetIntEntryItemByIndex(index, m_name_Idx, o.nameId);
        o.descId = GetIntEntryItemByIndex(index, m_desc_Idx, o.descId);
        o.icon = GetStringEntryItemByIndex<System.String>(index, m_icon_Idx, o.icon);
        o.classify = GetIntEntryItemByIndex(index, m_classify_Idx, o.classify);
        o.level = GetIntEntryItemByIndex(index, m_level_Idx, o.level);
        // sort_weight is the only 64-bit column and uses GetInt64EntryItemByIndex, so weights
        // above Int32.MaxValue survive the read.
        o.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, o.sortWeight);
        o.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, o.gotoId);

        // These two lines must come after nameId and descId are filled above. Moved earlier, they
        // would resolve whatever ids the model held before this row was read.
        o.nameText = TextService.GetTextModel(o.nameId);
        o.descText = TextService.GetTextModel(o.descId);
    }

    /// <summary>
    /// Each ById/ByIndex pair reads one column without a filled model. ById selects the row by its
    /// configuration id, and ByIndex selects it by row position. Both pass the column name, not the
    /// cached _Idx value, so they work whether or not DoInit has stored positions. The def argument
    /// goes to the base reader as its fallback.
    /// </summary>
    public int Getmax_playerById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_max_player, def);
    }
    /// <summary>
    /// This is a generic GetEntryItemByIndex overload that takes a column name as its second
    /// argument. It differs from the one in DoFillModel, which takes a cached column position.
    /// </summary>
    public int Getmax_playerByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_max_player, def);
    }
    public int GetplayingMethodIdById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_playing_method, def);
    }
    public int GetplayingMethodIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_playing_method, def);
    }
    public int GetsubPlayingMethodIdById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_map_sub_type, def);
    }
    public int GetsubPlayingMethodIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_map_sub_type, def);
    }
    /// <summary>
    /// Boolean accessors default def to false, so a false result does not by itself show whether
    /// the cell held false or the fallback was used.
    /// </summary>
    public bool GetisPkById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_pk, def);
    }
    public bool GetisPkByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_pk, def);
    }
    public bool GetpkChangeAbleById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_pk_change_able, def);
    }
    public bool GetpkChangeAbleByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_pk_change_able, def);
    }
    public bool GetisDivById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_is_div, def);
    }
    public bool GetisDivByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_is_div, def);
    }
    /// <summary>
    /// String accessors default def to null, unlike DoFillModel, which falls back to the model's
    /// existing string.
    /// </summary>
    public string GetlevelResById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_level_res, def);
    }
    public string GetlevelResByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_level_res, def);
    }
    public string GetlevelLocalStoryResById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_level_local_story_res, def);
    }
    public string GetlevelLocalStoryResByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_level_local_story_res, def);
    }
    public string GetlevelAdditiveResById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_level_addtive_res, def);
    }
    public string GetlevelAdditiveResByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_level_addtive_res, def);
    }
    public string GetminMapResById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_mini_map_res, def);
    }
    public string GetminMapResByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_mini_map_res, def);
    }
    public int GetwidthById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_width, def);
    }
    public int GetwidthByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_width, def);
    }
    public int GetheightById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_height, def);
    }
    public int GetheightByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_height, def);
    }
    public int GetdefTransIdById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_def_trans_id, def);
    }
    public int GetdefTransIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_def_trans_id, def);
    }
    public string GettransResById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_trans_res, def);
    }
    public string GettransResByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_trans_res, def);
    }
    public string Getbgm1ById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_bgm1, def);
    }
    public string Getbgm1ByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_bgm1, def);
    }
    public string Getbgm2ById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_bgm2, def);
    }
    public string Getbgm2ByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_bgm2, def);
    }
    /// <summary>
    /// default(UnityEngine.Vector3) is the zero vector, so the fallback here is (0, 0, 0) unless
    /// the caller passes another value.
    /// </summary>
    public UnityEngine.Vector3 Getin_world_positionById(int id, UnityEngine.Vector3 def=default(UnityEngine.Vector3))
    {
        return GetEntryItem<UnityEngine.Vector3>(id, c_in_world_position, def);
    }
    public UnityEngine.Vector3 Getin_world_positionByIndex(int idx, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
    {
        return GetEntryItemByIndex<UnityEngine.Vector3>(idx, c_in_world_position, def);
    }
    public int Getneed_levelById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_need_level, def);
    }
    public int Getneed_levelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_need_level, def);
    }
    /// <summary>
    /// Reads show_in_worldMap as an int, matching how DoFillModel stores it.
    /// </summary>
    public int Getshow_in_worldMapById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_show_in_worldMap, def);
    }
    public int Getshow_in_worldMapByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_show_in_worldMap, def);
    }
    public bool Getis_can_rideById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_is_can_ride, def);
    }
    public bool Getis_can_rideByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_is_can_ride, def);
    }
    public bool GetisFollowTransById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_is_follow_trans, def);
    }
    public bool GetisFollowTransByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_is_follow_trans, def);
    }
    public string GetcopyThumbnailById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_Copy_thumbnail, def);
    }
    public string GetcopyThumbnailByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_Copy_thumbnail, def);
    }
    /// <summary>
    /// Returns the raw group_person text, the same unparsed string DoFillModel stores in
    /// groupPersonLimitStr.
    /// </summary>
    public string GetgroupPersonLimitStrById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_group_person, def);
    }
    public string GetgroupPersonLimitStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_group_person, def);
    }
    public bool GetisAllowAutoFightById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_is_allow_auto_fight, def);
    }
    public bool GetisAllowAutoFightByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_is_allow_auto_fight, def);
    }
    public string GetdreamlandPrefabById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_dreamland_prefab, def);
    }
    public string GetdreamlandPrefabByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_dreamland_prefab, def);
    }
    public int GetshowHudMaskById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_show_hud_mask, def);
    }
    public int GetshowHudMaskByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_show_hud_mask, def);
    }
    public int GetmethodIdById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_method_id, def);
    }
    public int GetmethodIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_method_id, def);
    }
    public string GetdeathGotoListById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_death_goto_list, def);
    }
    public string GetdeathGotoListByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_death_goto_list, def);
    }
    public bool GetfollowAbleById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_follow_able, def);
    }
    public bool GetfollowAbleByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_follow_able, def);
    }
    public bool GetfollowAbleInMapById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_follow_able_in_map, def);
    }
    public bool GetfollowAbleInMapByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_follow_able_in_map, def);
    }
    public bool GetcheckRemainById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_check_remain, def);
    }
    public bool GetcheckRemainByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_check_remain, def);
    }
    public bool GetsafeAreaById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_safe_area, def);
    }
    public bool GetsafeAreaByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_safe_area, def);
    }
    public int GetleaveTxtById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_leave_txt, def);
    }
    public int GetleaveTxtByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_leave_txt, def);
    }
    public int GetitemIdById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_item_id, def);
    }
    public int GetitemIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_item_id, def);
    }
    public bool GetautoShowEnemyListById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_auto_show_enemy_list, def);
    }
    public bool GetautoShowEnemyListByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_auto_show_enemy_list, def);
    }
    public bool GetshowPartMenuById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_show_part_menu, def);
    }
    public bool GetshowPartMenuByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_show_part_menu, def);
    }
    public int GettaskTeamTypeById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_task_team_type, def);
    }
    public int GettaskTeamTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_task_team_type, def);
    }
    public bool GetcloseFollowHintById(int id, bool def=false)
    {
        return GetEntryItem<bool>(id, c_close_follow_hint, def);
    }
    public bool GetcloseFollowHintByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_close_follow_hint, def);
    }
    /// <summary>
    /// The pair for the "id" column is named after cfgId, the field it fills. A ById call on it
    /// returns the id column of the row that the given id selects.
    /// </summary>
    public int GetcfgIdById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }
    /// <summary>
    /// Returns only the numeric text id from the "name" column. The resolved text model that
    /// DoFillModel obtains from TextService is not produced by this accessor.
    /// </summary>
    public int GetnameIdById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_name, def);
    }
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_desc, def);
    }
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }
    public string GeticonById(int id, string def=null)
    {
        return GetEntryItem<string>(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }
    /// <summary>
    /// sort_weight is read as Int64 in both accessors, so the return type and def stay 64-bit,
    /// matching sortWeight in the model.
    /// </summary>
    public Int64 GetsortWeightById(int id, Int64 def=0)
    {
        return GetEntryItem<Int64>(id, c_sort_weight, def);
    }
    public Int64 GetsortWeightByIndex(int idx, Int64 def = 0)
    {
        return GetEntryItemByIndex<Int64>(idx, c_sort_weight, def);
    }
    /// <summary>
    /// gotoId is read as an int through the same name-based path as the other accessors. Its
    /// fallback is 0 unless the caller passes another value.
    /// </summary>
    public int GetgotoIdById(int id, int def=0)
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
}
