/// <summary>
/// Turns rows of a CSV sheet into EquipQualityModel objects. It reads five leading columns (pos_id,
/// carreer_id, min_level, max_level and equip_id), followed by id, name, desc, icon, classify,
/// level, sort_weight and gotoId. DoInit caches every header position, DoFillModel copies one row
/// through those positions into the model and then resolves the name and description text, and the
/// ById/ByIndex getters read one cell by header name. Because DoFillModel depends on the cached
/// positions, DoInit must run on the current sheet first. Several model fields use spellings that
/// differ from their column names.
/// </summary>
public class EquipQualityModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Exact header strings for the sheet. Each constant maps to one model field in DoFillModel and
    /// to one getter pair.
    /// </summary>
    public const string c_pos_id = "pos_id";
    /// <summary>
    /// The "carreer_id" header is read into the model's carrer_id field and by the Getcarrer_id
    /// getters. These spellings differ, so each one has to be kept as it is.
    /// </summary>
    public const string c_carreer_id = "carreer_id";
    /// <summary>
    /// min_level, max_level and level are three distinct headers, each read into its own int field.
    /// </summary>
    public const string c_min_level = "min_level";
    public const string c_max_level = "max_level";
    public const string c_equip_id = "equip_id";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";


    /// <summary>
    /// Column positions assigned in DoInit. -1 is only their value before that call.
    /// </summary>
    public int m_pos_id_Idx = -1;
    public int m_carreer_id_Idx = -1;
    public int m_min_level_Idx = -1;
    public int m_max_level_Idx = -1;
    public int m_equip_id_Idx = -1;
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
        // The base setup runs before the header lookups on sheet.
        base.DoInit();

        // Each header is looked up once per initialisation, so per-row filling uses direct cell
        // positions.
        m_pos_id_Idx = sheet.GetHeaderIndex(c_pos_id);
        m_carreer_id_Idx = sheet.GetHeaderIndex(c_carreer_id);
        m_min_level_Idx = sheet.GetHeaderIndex(c_min_level);
        m_max_level_Idx = sheet.GetHeaderIndex(c_max_level);
        m_equip_id_Idx = sheet.GetHeaderIndex(c_equip_id);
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
        // The base fill runs first, so the assignments below override any values it put in the
        // same members.
        base.DoFillModel(mb, index);
        
        // The cast throws InvalidCastException unless the model passed in is an EquipQualityModel.
        EquipQualityModel m = (EquipQualityModel)mb;
        
        // Each read passes the field's current value as the fallback argument. The pos_id column
        // is stored in Pos_id.
        m.Pos_id = GetIntEntryItemByIndex(index, m_pos_id_Idx, m.Pos_id);
        // The value comes from the "carreer_id" column through its cached position and is stored
        // in carrer_id.
        m.carrer_id = GetIntEntryItemByIndex(index, m_carreer_id_Idx, m.carrer_id);
        // The min_level and max_level columns are read as plain ints, and this code does not
        // compare them.
        m.min_level = GetIntEntryItemByIndex(index, m_min_level_Idx, m.min_level);
        m.max_level = GetIntEntryItemByIndex(index, m_max_level_Idx, m.max_level);
        // equip_id is read as an int into its own field, separate from the cfgId taken from "id".
        m.equip_id = GetIntEntryItemByIndex(index, m_equip_id_Idx, m.equip_id);
        // The "id" column fills cfgId. The name and desc columns are integer text ids.
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // The only 64-bit read, which matches the long type of the sortWeight getters.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);

        // Has to follow the reads above, because the text is looked up from the nameId and descId
        // just taken from this row.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }


    /// <summary>
    /// Finds the cell by record id and the "pos_id" header, not through the cached m_pos_id_Idx.
    /// </summary>
    public int GetPos_idById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_pos_id, def);
    }

    /// <summary>
    /// The ByIndex form selects the row by its position in the sheet.
    /// </summary>
    public int GetPos_idByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_pos_id, def);
    }

    /// <summary>
    /// Reads the "carreer_id" column despite the different spelling in the method name.
    /// </summary>
    public int Getcarrer_idById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_carreer_id, def);
    }

    public int Getcarrer_idByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_carreer_id, def);
    }

    public int Getmin_levelById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_min_level, def);
    }

    public int Getmin_levelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_min_level, def);
    }

    public int Getmax_levelById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_max_level, def);
    }

    public int Getmax_levelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_max_level, def);
    }

    public int Getequip_idById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_equip_id, def);
    }

    public int Getequip_idByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_equip_id, def);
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
    /// Defaults to null, not to an empty string.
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
    /// Returns long to match the Int64 read of sort_weight in DoFillModel.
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
