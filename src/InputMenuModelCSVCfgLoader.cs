/// <summary>
/// Fills InputMenuModel instances from a CSV sheet. On top of the columns the goto loader reads, it
/// also takes icon_sel, parent_classify and cmd_type, but it has no cmd column. DoInit caches each
/// column's header position, and DoFillModel later uses those positions to copy one row into a
/// model. DoFillModel then turns the name and desc ids into text models through TextService. Every
/// column also has an accessor pair that reads one cell by row id or by row index. Each pair takes
/// a def value of the column's type.
/// </summary>
public class InputMenuModelCSVCfgLoader : CSVModelCfgLoader
{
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
        base.DoInit();
        // Column positions are resolved from the header once and reused for every row. Fields keep
        // -1 until this runs, so DoInit must come before DoFillModel.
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
        // The cast throws InvalidCastException if the ModelBase handed in is not an
        // InputMenuModel.
        InputMenuModel m = (InputMenuModel)mb;

        // Each read passes the field's current value in the slot the accessors use for def. The
        // string columns icon_sel and icon use the string helper, and the rest use the int helper.
        m.iconSel = GetStringEntryItemByIndex(index, m_icon_sel_Idx, m.iconSel);
        m.parentClassify = GetIntEntryItemByIndex(index, m_parent_classify_Idx, m.parentClassify);
        m.cmdType = GetIntEntryItemByIndex(index, m_cmd_type_Idx, m.cmdType);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // sort_weight is the only column read through the 64-bit helper, into a long field.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);
        // The text lookups depend on nameId and descId already holding this row's values. Moving
        // these lines above those reads would resolve stale ids.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }

    /// <summary>
    /// The accessors look the column up by name on each call, rather than using the index cached by
    /// DoInit.
    /// </summary>
    public string GeticonSelById(int id, string def = null)
    {
        return GetEntryItem(id, c_icon_sel, def);
    }

    public string GeticonSelByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_icon_sel, def);
    }

    /// <summary>
    /// parent_classify is returned as a raw int. The value is not checked against any classify
    /// entry.
    /// </summary>
    public int GetparentClassifyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_parent_classify, def);
    }

    public int GetparentClassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_parent_classify, def);
    }

    /// <summary>
    /// cmd_type is read as an int, unlike the goto loader's string cmd column.
    /// </summary>
    public int GetcmdTypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_cmd_type, def);
    }

    public int GetcmdTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_cmd_type, def);
    }

    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_name, def);
    }

    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_desc, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_icon, def);
    }

    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_classify, def);
    }
    
    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_level, def);
    }

    /// <summary>
    /// The long def makes this read match the 64-bit read that DoFillModel uses for the same
    /// column.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_gotoId, def);
    }
}
