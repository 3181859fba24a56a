/// <summary>
/// Turns rows of a CSV sheet into EquipPolishCostItemModel objects through the lite loader base,
/// which works on LiteModelBase. Only six columns are read: id, name, desc, icon, classify and
/// level. There are no sort_weight or gotoId columns. DoInit caches each header position,
/// DoFillModel copies one row through those positions and resolves the name and description text,
/// and the getter pairs read single cells by header name.
/// </summary>
public class EquipPolishCostItemModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// Header strings shared by the cached lookups in DoInit and the by-name getters.
    /// </summary>
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";


    /// <summary>
    /// Column positions set by DoInit. -1 holds only until then.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    

    protected override void DoInit()
    {
        // The base setup comes before the header lookups on sheet.
        base.DoInit();

        // The positions are found once, so filling each row can index cells directly.
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);

    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        // The base fill runs first, so the assignments below take precedence over anything it
        // wrote to the same members.
        base.DoFillModel(mb, index);
        
        // The cast throws InvalidCastException if a different LiteModelBase subtype is passed in.
        EquipPolishCostItemModel m = (EquipPolishCostItemModel)mb;
        
        // Each read passes the model's current value as its fallback. The "id" column is stored as
        // cfgId.
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);

        // Must follow the reads, since it looks up text from the nameId and descId loaded from
        // this row.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }


    /// <summary>
    /// Finds the cell by record id and header name, without the m_*_Idx cache.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    /// <summary>
    /// Selects the row by its position in the sheet instead of by id.
    /// </summary>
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

    /// <summary>
    /// Defaults to null rather than an empty string.
    /// </summary>
    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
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

}
