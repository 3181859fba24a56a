/// <summary>
/// Fills RankMenuModel objects from a sheet, reading nine menu-specific columns as well as the id,
/// name, desc, icon, classify, level, sort_weight and gotoId columns used by the other loaders.
/// DoInit caches each column's header position in an _Idx field, and DoFillModel reads one row
/// through those cached positions. It finishes by resolving the name and desc text ids into text
/// models. List-like columns are kept as raw strings, and three flag columns are read as bool. The
/// accessor pairs at the end read one cell each, by column name, without filling a model.
/// </summary>
public class RankMenuModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_subtype_list = "subtype_list";
    public const string c_header_id_list = "header_id_list";
    public const string c_need_parse_career = "need_parse_career";
    public const string c_isGang = "isGang";
    public const string c_instantly_refresh = "instantly_refresh";
    public const string c_parse_type = "parse_type";
    public const string c_icon_sel = "icon_sel";
    public const string c_parent_classify = "parent_classify";
    public const string c_cmd_type = "cmd_type";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// All seventeen cached positions default to -1 and are overwritten only in DoInit.
    /// </summary>
    public int m_subtype_list_Idx = -1;
    public int m_header_id_list_Idx = -1;
    public int m_need_parse_career_Idx = -1;
    public int m_isGang_Idx = -1;
    public int m_instantly_refresh_Idx = -1;
    public int m_parse_type_Idx = -1;
    public int m_icon_sel_Idx = -1;
    public int m_parent_classify_Idx = -1;
    public int m_cmd_type_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    protected override void DoInit()
    {
        // Base initialisation is called before sheet is queried for header positions.
        base.DoInit();

        // The lookups run in the same order as the constants. Each result is stored unchecked, so
        // a column absent from a sheet leaves whatever GetHeaderIndex returned for it.
        m_subtype_list_Idx = sheet.GetHeaderIndex(c_subtype_list);
        m_header_id_list_Idx = sheet.GetHeaderIndex(c_header_id_list);
        m_need_parse_career_Idx = sheet.GetHeaderIndex(c_need_parse_career);
        m_isGang_Idx = sheet.GetHeaderIndex(c_isGang);
        m_instantly_refresh_Idx = sheet.GetHeaderIndex(c_instantly_refresh);
        m_parse_type_Idx = sheet.GetHeaderIndex(c_parse_type);
        m_icon_sel_Idx = sheet.GetHeaderIndex(c_icon_sel);
        m_parent_classify_Idx = sheet.GetHeaderIndex(c_parent_classify);
        m_cmd_type_Idx = sheet.GetHeaderIndex(c_cmd_type);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }

    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // The cast throws InvalidCastException if mb is not a RankMenuModel.
        RankMenuModel m = (RankMenuModel)mb;
        // subtype_list and header_id_list are copied as plain strings; nothing in this loader
        // splits or parses them.
        m.subtype_list = GetStringEntryItemByIndex(index, m_subtype_list_Idx, m.subtype_list);
        m.header_id_list = GetStringEntryItemByIndex(index, m_header_id_list_Idx, m.header_id_list);
        // The three flag columns go through the generic GetEntryItemByIndex<bool> with the cached
        // position, since no dedicated bool helper is used. The model's current flag is passed as
        // the last argument, as with every other read here.
        m.need_parse_career = GetEntryItemByIndex<bool>(index, m_need_parse_career_Idx, m.need_parse_career);
        m.isGang = GetEntryItemByIndex<bool>(index, m_isGang_Idx, m.isGang);
        m.instantly_refresh = GetEntryItemByIndex<bool>(index, m_instantly_refresh_Idx, m.instantly_refresh);
        m.parse_type = GetStringEntryItemByIndex(index, m_parse_type_Idx, m.parse_type);
        // The icon_sel column fills the iconSel field, and parent_classify and cmd_type below fill
        // parentClassify and cmdType; field names differ from column names, so check this mapping
        // when adding columns.
        m.iconSel = GetStringEntryItemByIndex(index, m_icon_sel_Idx, m.iconSel);
        m.parentClassify = GetIntEntryItemByIndex(index, m_parent_classify_Idx, m.parentClassify);
        m.cmdType = GetIntEntryItemByIndex(index, m_cmd_type_Idx, m.cmdType);
        // The id column fills cfgId, and the name and desc columns fill the integer nameId and
        // descId, not display strings.
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // sort_weight uses the Int64 helper because sortWeight is a long.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);
        // These must stay last, after nameId and descId are read from this row; moved above those
        // reads, they would resolve the model's earlier ids.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }

    #region 缓存类的接口
    /// <summary>
    /// ById accessors locate the row by id and ByIndex by row position, and both identify the
    /// column by its string constant rather than the cached _Idx; def is handed straight to the
    /// base lookup.
    /// </summary>
    public string Getsubtype_listById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_subtype_list, def);
    }
    public string Getsubtype_listByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_subtype_list, def);
    }
    public string Getheader_id_listById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_header_id_list, def);
    }
    public string Getheader_id_listByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_header_id_list, def);
    }
    /// <summary>
    /// The bool accessors default def to false, so a caller that omits it gets false as the
    /// fallback it passes.
    /// </summary>
    public bool Getneed_parse_careerById(int id, bool def = false)
    {
        return GetEntryItem<bool>(id, c_need_parse_career, def);
    }
    public bool Getneed_parse_careerByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_need_parse_career, def);
    }
    public bool GetisGangById(int id, bool def = false)
    {
        return GetEntryItem<bool>(id, c_isGang, def);
    }
    public bool GetisGangByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_isGang, def);
    }
    public bool Getinstantly_refreshById(int id, bool def = false)
    {
        return GetEntryItem<bool>(id, c_instantly_refresh, def);
    }
    public bool Getinstantly_refreshByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_instantly_refresh, def);
    }
    public string Getparse_typeById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_parse_type, def);
    }
    public string Getparse_typeByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_parse_type, def);
    }
    public string GeticonSelById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_icon_sel, def);
    }
    public string GeticonSelByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_icon_sel, def);
    }
    /// <summary>
    /// parentClassify and cmdType are read from the parent_classify and cmd_type columns, matching
    /// the mapping in DoFillModel.
    /// </summary>
    public int GetparentClassifyById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_parent_classify, def);
    }
    public int GetparentClassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_parent_classify, def);
    }
    public int GetcmdTypeById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_cmd_type, def);
    }
    public int GetcmdTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_cmd_type, def);
    }
    /// <summary>
    /// cfgId comes from the id column, so GetcfgIdById looks up a row by id and returns that row's
    /// id cell.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }
    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_name, def);
    }
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_desc, def);
    }
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }
    public string GeticonById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }
    /// <summary>
    /// Both sortWeight accessors read the sort_weight column as long, the same width DoFillModel
    /// uses.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }
    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
    #endregion
}
