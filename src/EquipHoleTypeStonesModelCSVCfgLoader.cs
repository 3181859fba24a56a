/// <summary>
/// Turns rows of a CSV sheet into EquipHoleTypeStonesModel objects and offers per-column reads of
/// single cells. DoInit runs the base setup, then caches each column's header position in the
/// m_*_Idx fields. DoFillModel uses those cached positions to copy one row into a model, then
/// resolves the name and description text from the ids it has just read. The Get...ById and
/// Get...ByIndex pairs skip the cache and find a cell by column name, keyed by record id or by row
/// position, with a caller-supplied default. Because DoFillModel reads through the cache, DoInit
/// has to run on the current sheet before any row is filled.
/// </summary>
public class EquipHoleTypeStonesModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Header names as they appear in the sheet. DoInit and every column getter key on these
    /// strings, so changing one changes which column is read.
    /// </summary>
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";


    /// <summary>
    /// Column positions cached by DoInit. The value -1 holds only until DoInit stores the result of
    /// GetHeaderIndex.
    /// </summary>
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
        // The base setup runs before the header lookups, which read from sheet.
        base.DoInit();

        // Each position is found once here, so DoFillModel can address cells by number on every
        // row instead of searching the headers by name.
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
        // Base filling runs first, so the assignments below take precedence over anything it wrote
        // to the same members.
        base.DoFillModel(mb, index);
        
        // The cast throws InvalidCastException if the model passed in is of another type, so the
        // caller has to create the matching model for this loader.
        EquipHoleTypeStonesModel m = (EquipHoleTypeStonesModel)mb;
        
        // Each read passes the field's current value as its last argument, which is the helper's
        // fallback. The "id" column lands in cfgId.
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // sort_weight is the only column read as a 64-bit value, which matches the long returned
        // by its getters.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);

        // These lookups must come after the reads above, because they use the nameId and descId
        // just taken from this row. The name and desc columns hold integer text ids, not text.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }


    /// <summary>
    /// The ById getters find the cell by record id and column name rather than through the cached
    /// m_*_Idx positions.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    /// <summary>
    /// The ByIndex variants address the row by its position in the sheet, with the same column
    /// name.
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
    /// String getters default to null, not to an empty string.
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
    /// Returns long so the type matches the Int64 read that DoFillModel performs for this column.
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
