/*
 * Maps the columns of a world-boss CSV sheet onto WorldBossModel objects and offers one getter
 * pair per column. DoInit looks up each header constant once and caches the resulting column
 * position in the matching _Idx field. DoFillModel later reads a given row through those cached
 * positions and copies typed values into the model. The public getters skip the cache and look a
 * cell up by header name, either by row id or by row index. DoInit must run before DoFillModel,
 * because every position field stays at -1 until DoInit sets it.
 */
using UnityEngine;

/// <summary>
/// DoInit and the getters both use these header strings, so changing one changes which sheet column
/// both paths read. Header and model names do not always match: header "id" fills cfgId, and header
/// "c_boss_map_id" fills bossMapId.
/// </summary>
public class WorldBossModelCSVCfgLoader : CSVModelCfgLoader {
    public const string c_time_list = "time_list";
    public const string c_sprite = "sprite";
    public const string c_awards = "awards";
    public const string c_league_dis_awards = "league_dis_awards";
    public const string c_c_boss_map_id = "c_boss_map_id";
    public const string c_boss_id = "boss_id";
    public const string c_cmds = "cmds";
    public const string c_wait_cmds = "wait_cmds";
    public const string c_prefab_path = "prefab_path";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    /// <summary>
    /// Each _Idx field starts at -1 and is changed only in DoInit, which stores whatever
    /// sheet.GetHeaderIndex returns for its header; DoFillModel passes the value on unchanged.
    /// </summary>
    public int m_time_list_Idx = -1;
    public int m_sprite_Idx = -1;
    public int m_awards_Idx = -1;
    public int m_league_dis_awards_Idx = -1;
    public int m_c_boss_map_id_Idx = -1;
    public int m_boss_id_Idx = -1;
    public int m_cmds_Idx = -1;
    public int m_wait_cmds_Idx = -1;
    public int m_prefab_path_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    /// <summary>
    /// Runs base.DoInit first, then resolves all seventeen headers; the cached positions are reused
    /// by every later DoFillModel call.
    /// </summary>
    protected override void DoInit() {
        base.DoInit();
        m_time_list_Idx  = sheet.GetHeaderIndex(c_time_list);
        m_sprite_Idx  = sheet.GetHeaderIndex(c_sprite);
        m_awards_Idx  = sheet.GetHeaderIndex(c_awards);
        m_league_dis_awards_Idx  = sheet.GetHeaderIndex(c_league_dis_awards);
        m_c_boss_map_id_Idx  = sheet.GetHeaderIndex(c_c_boss_map_id);
        m_boss_id_Idx  = sheet.GetHeaderIndex(c_boss_id);
        m_cmds_Idx  = sheet.GetHeaderIndex(c_cmds);
        m_wait_cmds_Idx  = sheet.GetHeaderIndex(c_wait_cmds);
        m_prefab_path_Idx  = sheet.GetHeaderIndex(c_prefab_path);
        m_id_Idx  = sheet.GetHeaderIndex(c_id);
        m_name_Idx  = sheet.GetHeaderIndex(c_name);
        m_desc_Idx  = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx  = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx  = sheet.GetHeaderIndex(c_classify);
        m_level_Idx  = sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx  = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx  = sheet.GetHeaderIndex(c_gotoId);
    }

    /// <summary>
    /// Fills one model from sheet row index. The cast requires mb to be a WorldBossModel, and any
    /// other type throws InvalidCastException. Each read passes the field's current value as the
    /// fallback argument. The reader is chosen by field type: text for lists, commands and paths,
    /// int for ids and level, and Int64 for sortWeight.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index) {
        base.DoFillModel(mb, index);
        WorldBossModel item = (WorldBossModel)mb;
        item.timeList = GetStringEntryItemByIndex(index, m_time_list_Idx, item.timeList);
        item.sprite = GetStringEntryItemByIndex(index, m_sprite_Idx, item.sprite);
        item.awards = GetStringEntryItemByIndex(index, m_awards_Idx, item.awards);
        item.leagueDisAwards = GetStringEntryItemByIndex(index, m_league_dis_awards_Idx, item.leagueDisAwards);
        item.bossMapId = GetIntEntryItemByIndex(index, m_c_boss_map_id_Idx, item.bossMapId);
        item.bossId = GetIntEntryItemByIndex(index, m_boss_id_Idx, item.bossId);
        item.cmds = GetStringEntryItemByIndex(index, m_cmds_Idx, item.cmds);
        item.waitCmds = GetStringEntryItemByIndex(index, m_wait_cmds_Idx, item.waitCmds);
        item.prefabPath = GetStringEntryItemByIndex(index, m_prefab_path_Idx, item.prefabPath);
        item.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, item.cfgId);
        item.nameId = GetIntEntryItemByIndex(index, m_name_Idx, item.nameId);
        item.descId = GetIntEntryItemByIndex(index, m_desc_Idx, item.descId);
        item.icon = GetStringEntryItemByIndex(index, m_icon_Idx, item.icon);
        item.classify = GetIntEntryItemByIndex(index, m_classify_Idx, item.classify);
        item.level = GetIntEntryItemByIndex(index, m_level_Idx, item.level);
        item.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, item.sortWeight);
        item.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, item.gotoId);
        // Localised texts are resolved last because they use nameId and descId, which the reads
        // above have just set; moving these lines earlier would look up the ids the model held
        // before this row.
        item.nameText = global::TextService.GetTextModel(item.nameId);
        item.descText = global::TextService.GetTextModel(item.descId);
    }

    /// <summary>
    /// The ById getters pass the header constant to GetEntryItem instead of the cached _Idx
    /// position. The type of def (string, int or long) sets the return type, and def is null for
    /// text columns and 0 for numeric ones.
    /// </summary>
    public string GettimeListById(int id, string def = null) {
        return GetEntryItem(id, c_time_list, def);
    }

    public string GettimeListByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_time_list, def);
    }
    public string GetspriteById(int id, string def = null) {
        return GetEntryItem(id, c_sprite, def);
    }

    public string GetspriteByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_sprite, def);
    }
    public string GetawardsById(int id, string def = null) {
        return GetEntryItem(id, c_awards, def);
    }

    public string GetawardsByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_awards, def);
    }
    public string GetleagueDisAwardsById(int id, string def = null) {
        return GetEntryItem(id, c_league_dis_awards, def);
    }

    public string GetleagueDisAwardsByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_league_dis_awards, def);
    }
    /// <summary>
    /// The doubled c_ prefix comes from applying the constant naming pattern to a sheet column that
    /// is itself named "c_boss_map_id".
    /// </summary>
    public int GetbossMapIdById(int id, int def = 0) {
        return GetEntryItem(id, c_c_boss_map_id, def);
    }

    public int GetbossMapIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_c_boss_map_id, def);
    }
    public int GetbossIdById(int id, int def = 0) {
        return GetEntryItem(id, c_boss_id, def);
    }

    public int GetbossIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_boss_id, def);
    }
    public string GetcmdsById(int id, string def = null) {
        return GetEntryItem(id, c_cmds, def);
    }

    public string GetcmdsByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_cmds, def);
    }
    public string GetwaitCmdsById(int id, string def = null) {
        return GetEntryItem(id, c_wait_cmds, def);
    }

    public string GetwaitCmdsByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_wait_cmds, def);
    }
    public string GetprefabPathById(int id, string def = null) {
        return GetEntryItem(id, c_prefab_path, def);
    }

    public string GetprefabPathByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_prefab_path, def);
    }
    public int GetcfgIdById(int id, int def = 0) {
        return GetEntryItem(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_id, def);
    }
    /// <summary>
    /// The name and desc getters return the raw int text ids, not the nameText or descText that
    /// DoFillModel resolves.
    /// </summary>
    public int GetnameIdById(int id, int def = 0) {
        return GetEntryItem(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def = 0) {
        return GetEntryItem(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_desc, def);
    }
    public string GeticonById(int id, string def = null) {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def = 0) {
        return GetEntryItem(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def = 0) {
        return GetEntryItem(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_level, def);
    }
    /// <summary>
    /// Uses long with 0L so that the getter matches the 64-bit type DoFillModel reads for this
    /// column.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0L) {
        return GetEntryItem(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0L) {
        return GetEntryItemByIndex(idx, c_sort_weight, def);
    }
    public int GetgotoIdById(int id, int def = 0) {
        return GetEntryItem(id, c_gotoId, def);
    }

    /// <summary>
    /// gotoId is the only camel-case header in this file, and the sheet column must match it
    /// exactly.
    /// </summary>
    public int GetgotoIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_gotoId, def);
    }
}
