/// <summary>
/// Turns rows of a CSV sheet into EquipPartsSortDef objects, reading a "sort" column plus the id,
/// name, desc, icon, classify, level, sort_weight and gotoId columns. DoInit caches each column's
/// header position, and DoFillModel uses those positions to copy one row into the model, then
/// resolves name and description text from the ids it read. The getter pairs find single cells by
/// header name, by record id or by row position, without using the cache. DoInit has to run before
/// rows are filled, because the cached positions drive DoFillModel.
/// </summary>
public class EquipPartsSortDefCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// "sort" and "sort_weight" are separate headers: the first is read as int into sort, the
    /// second as Int64 into sortWeight.
    /// </summary>
    public const string c_sort = "sort";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";


    /// <summary>
    /// Cached column positions. -1 is the value before DoInit assigns them.
    /// </summary>
    public int m_sort_Idx = -1;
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
        // The base setup runs first, ahead of the header lookups on sheet.
        base.DoInit();

        // Each header is looked up once per initialisation, so per-row filling can index cells by
        // number.
        m_sort_Idx = sheet.GetHeaderIndex(c_sort);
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
        // The base fill runs first, so the assignments below win over any the base made to the
        // same members.
        base.DoFillModel(mb, index);
        
        // The cast throws InvalidCastException unless the model passed in is an EquipPartsSortDef.
        EquipPartsSortDef m = (EquipPartsSortDef)mb;
        
        // Every read passes the field's current value as its fallback argument. The int "sort"
        // column is read here, separately from sort_weight further down.
        m.sort = GetIntEntryItemByIndex(index, m_sort_Idx, m.sort);
        // The "id" column fills cfgId. The name and desc columns hold integer ids.
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // The only 64-bit read, which matches the long type of the sortWeight getters.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);

        // Placed after the reads because it resolves text from the nameId and descId just loaded
        // from this row.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }


    /// <summary>
    /// Finds the cell by record id and the "sort" header, not by the cached m_sort_Idx.
    /// </summary>
    public int GetsortById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_sort, def);
    }

    /// <summary>
    /// The ByIndex variant selects the row by its position in the sheet.
    /// </summary>
    public int GetsortByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_sort, def);
    }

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

    /// <summary>
    /// Returns null by default, not an empty string.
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

    /// <summary>
    /// Returns long so the type matches the Int64 read in DoFillModel.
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

}
