/// <summary>
/// Copies rows of a CSV sheet into MountMountFateModel instances. Unlike the other mount loaders
/// here, it derives from CSVModelCfgLoader and fills a ModelBase, and it reads a 64-bit sort_weight
/// column and a gotoId column. DoInit caches header positions, and DoFillModel reads one row
/// through them and then resolves the name and description text ids via TextService. The accessors
/// read single cells by row id or row index.
/// </summary>
public class MountMountFateModelCSVCfgLoader : CSVModelCfgLoader
{
    #region colum names
    /// <summary>
    /// The gotoId constant holds the header exactly as spelled, in camel case unlike the other
    /// headers.
    /// </summary>
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    #endregion

    #region colum idx
    /// <summary>
    /// Cached by DoInit; each holds -1 until then.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    #endregion

    #region overrided func

    protected override void DoInit()
    {
        base.DoInit();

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
    /// Takes ModelBase rather than LiteModelBase, matching this class's base. The cast below throws
    /// InvalidCastException for any other model type.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        var model = (MountMountFateModel)mb;
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is the one 64-bit column: it is read with the Int64 helper into sortWeight,
        // and its accessors take and return long.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

        // Runs after nameId and descId are set from this row; moving these lines earlier would
        // look up the previous ids.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }

    #endregion

    #region normal func
    /// <summary>
    /// The accessors pass the column name constants, not the cached indexes. ById selects a row by
    /// id and ByIndex by position.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0) { return GetEntryItem(id, c_id, def); }
    public int GetcfgIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_id, def); }
    public int GetnameIdById(int id, int def = 0) { return GetEntryItem(id, c_name, def); }
    public int GetnameIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_name, def); }
    public int GetdescIdById(int id, int def = 0) { return GetEntryItem(id, c_desc, def); }
    public int GetdescIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_desc, def); }
    public string GeticonById(int id, string def = null) { return GetEntryItem(id, c_icon, def); }
    public string GeticonByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_icon, def); }
    public int GetclassifyById(int id, int def = 0) { return GetEntryItem(id, c_classify, def); }
    public int GetclassifyByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_classify, def); }
    public int GetlevelById(int id, int def = 0) { return GetEntryItem(id, c_level, def); }
    public int GetlevelByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_level, def); }
    /// <summary>
    /// These return long to match the Int64 read of sortWeight in DoFillModel.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0) { return GetEntryItem(id, c_sort_weight, def); }
    public long GetsortWeightByIndex(int idx, long def = 0) { return GetEntryItemByIndex(idx, c_sort_weight, def); }
    public int GetgotoIdById(int id, int def = 0) { return GetEntryItem(id, c_gotoId, def); }
    public int GetgotoIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_gotoId, def); }
    #endregion
}
