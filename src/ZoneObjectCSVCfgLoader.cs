/*
 * Maps a zone-object CSV sheet onto ZoneObject models, using the same eight columns as the last
 * eight in the world-boss loader. DoInit caches header positions, and DoFillModel reads one row
 * through them. DoFillModel then resolves the localised name and description from the text ids.
 * The paired getters read a single cell by header name for a row id or row index. DoInit has to
 * run first, because the positions stay at -1 until it does.
 */
using UnityEngine;

public class ZoneObjectCSVCfgLoader : CSVModelCfgLoader {
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    /// <summary>
    /// All eight positions stay -1 until DoInit replaces them with the results of
    /// sheet.GetHeaderIndex.
    /// </summary>
    public int m_gotoId_Idx = -1;

    protected override void DoInit() {
        base.DoInit();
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
    /// The cast requires mb to be a ZoneObject. Each read uses the field's current value as its
    /// fallback. sortWeight uses the 64-bit reader, matching the long getters below.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index) {
        base.DoFillModel(mb, index);
        ZoneObject item = (ZoneObject)mb;
        item.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, item.cfgId);
        item.nameId = GetIntEntryItemByIndex(index, m_name_Idx, item.nameId);
        item.descId = GetIntEntryItemByIndex(index, m_desc_Idx, item.descId);
        item.icon = GetStringEntryItemByIndex(index, m_icon_Idx, item.icon);
        item.classify = GetIntEntryItemByIndex(index, m_classify_Idx, item.classify);
        item.level = GetIntEntryItemByIndex(index, m_level_Idx, item.level);
        item.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, item.sortWeight);
        item.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, item.gotoId);
        // These two lines must follow the nameId and descId reads; placed earlier, they would
        // resolve the ids left over from the model's previous state.
        item.nameText = global::TextService.GetTextModel(item.nameId);
        item.descText = global::TextService.GetTextModel(item.descId);
    }

    /// <summary>
    /// The getters use the header names rather than the cached positions, so they do not depend on
    /// DoInit's cache. cfgId reads header "id".
    /// </summary>
    public int GetcfgIdById(int id, int def = 0) {
        return GetEntryItem(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_id, def);
    }
    /// <summary>
    /// The name and desc columns hold int text ids, and these getters return those ids rather than
    /// resolved text.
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
    /// long and 0L keep this getter on the same 64-bit type that DoFillModel uses for sort_weight.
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

    public int GetgotoIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex(idx, c_gotoId, def);
    }
}
