/*
 * Reads ZoneObjectTitleCfgModel rows out of a CSV sheet through the CSVLiteModelCfgLoader base.
 * DoInit finds the column of each of the nine header names once and stores it in a matching _Idx
 * field. DoFillModel then reads one row into a model by those cached indices, keeping the model's
 * current value as each fallback. The Get...ById and Get...ByIndex accessors read single cells by
 * header name instead and do not use the cached indices.
 */
using UnityEngine;

public class ZoneObjectTitleCfgModelCSVCfgLoader : CSVLiteModelCfgLoader {

    public const string c_id = "id";
    public const string c_color = "color";
    public const string c_show_pos = "show_pos";
    public const string c_classify = "classify";
    public const string c_is_show_lab = "is_show_lab";
    public const string c_font_size = "font_size";
    public const string c_icon = "icon";
    public const string c_prefix = "prefix";
    public const string c_suffix = "suffix";

    /// <summary>
    /// Each index starts at -1 and then holds whatever GetHeaderIndex returns for the current
    /// sheet, so it is only meaningful after DoInit.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_color_Idx = -1;
    public int m_show_pos_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_is_show_lab_Idx = -1;
    public int m_font_size_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_prefix_Idx = -1;
    public int m_suffix_Idx = -1;

    protected override void DoInit() {
        base.DoInit();

        // DoFillModel depends on these cached values, so DoInit must have run on the same sheet
        // before any row is filled. Adding a column means a constant, an index field, a lookup
        // here and a read in DoFillModel.
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_color_Idx = sheet.GetHeaderIndex(c_color);
        m_show_pos_Idx = sheet.GetHeaderIndex(c_show_pos);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_is_show_lab_Idx = sheet.GetHeaderIndex(c_is_show_lab);
        m_font_size_Idx = sheet.GetHeaderIndex(c_font_size);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_prefix_Idx = sheet.GetHeaderIndex(c_prefix);
        m_suffix_Idx = sheet.GetHeaderIndex(c_suffix);

    }
    protected override void DoFillModel(LiteModelBase mb, int index) {
        base.DoFillModel(mb, index);
        // The direct cast throws InvalidCastException if the base passes any other model type.
        ZoneObjectTitleCfgModel m = (ZoneObjectTitleCfgModel)mb;
        m.id = GetIntEntryItemByIndex(index, m_id_Idx, m.id);
        // Model names differ from column names in places: colorId comes from color, showPos from
        // show_pos, isShowLab from is_show_lab and fontSize from font_size.
        m.colorId = GetIntEntryItemByIndex(index, m_color_Idx, m.colorId);
        m.showPos = GetIntEntryItemByIndex(index, m_show_pos_Idx, m.showPos);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.isShowLab = GetEntryItemByIndex<bool>(index, m_is_show_lab_Idx, m.isShowLab);
        m.fontSize = GetIntEntryItemByIndex(index, m_font_size_Idx, m.fontSize);
        m.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, m.icon);
        m.prefix = GetStringEntryItemByIndex<string>(index, m_prefix_Idx, m.prefix);
        m.suffix = GetStringEntryItemByIndex<string>(index, m_suffix_Idx, m.suffix);
    }

    /// <summary>
    /// Each ById and ByIndex pair reads the same column, one by entry id through GetEntryItem and
    /// one by row index through GetEntryItemByIndex, passing def on as the fallback.
    /// </summary>
    public int GetidById(int id, int def = 0) {
        return GetEntryItem<int>(id, c_id, def);
    }
    public int GetidByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }
    public int GetcolorIdById(int id, int def = 0) {
        return GetEntryItem<int>(id, c_color, def);
    }
    public int GetcolorIdByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex<int>(idx, c_color, def);
    }
    public int GetshowPosById(int id, int def = 0) {
        return GetEntryItem<int>(id, c_show_pos, def);
    }
    public int GetshowPosByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex<int>(idx, c_show_pos, def);
    }
    public int GetclassifyById(int id, int def = 0) {
        return GetEntryItem<int>(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }
    /// <summary>
    /// The boolean and string accessors default to false and null rather than 0.
    /// </summary>
    public bool GetisShowLabById(int id, bool def = false) {
        return GetEntryItem<bool>(id, c_is_show_lab, def);
    }
    public bool GetisShowLabByIndex(int idx, bool def = false) {
        return GetEntryItemByIndex<bool>(idx, c_is_show_lab, def);
    }
    public int GetfontSizeById(int id, int def = 0) {
        return GetEntryItem<int>(id, c_font_size, def);
    }
    public int GetfontSizeByIndex(int idx, int def = 0) {
        return GetEntryItemByIndex<int>(idx, c_font_size, def);
    }
    public string GeticonById(int id, string def = null) {
        return GetEntryItem<string>(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = null) {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }
    public string GetprefixById(int id, string def = null) {
        return GetEntryItem<string>(id, c_prefix, def);
    }
    public string GetprefixByIndex(int idx, string def = null) {
        return GetEntryItemByIndex<string>(idx, c_prefix, def);
    }
    public string GetsuffixById(int id, string def = null) {
        return GetEntryItem<string>(id, c_suffix, def);
    }
    public string GetsuffixByIndex(int idx, string def = null) {
        return GetEntryItemByIndex<string>(idx, c_suffix, def);
    }
}
