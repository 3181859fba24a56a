/// <summary>
/// Copies rows of a CSV sheet into MountRankModel instances. DoInit caches one header position per
/// column name. DoFillModel reads a single row into a model through those positions, then turns the
/// name and description text ids into text models via TextService. The public accessors read one
/// cell at a time by row id or row index. DoInit is expected to run before DoFillModel, because
/// every index field starts at -1 and that value is what the read helpers would otherwise receive.
/// </summary>
public class MountRankModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    #region colum names
    /// <summary>
    /// The rank header fills rankLevel and rank_val fills rankVal. The id, name and desc headers
    /// fill cfgId, nameId and descId.
    /// </summary>
    public const string c_rank = "rank";
    public const string c_rank_val = "rank_val";
    public const string c_upgrade_consume = "upgrade_consume";
    public const string c_attr_list = "attr_list";
    public const string c_speed = "speed";
    public const string c_need_level = "need_level";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    #endregion

    #region colum idx
    /// <summary>
    /// Header positions set by DoInit, one for each constant above, in the same order.
    /// </summary>
    public int m_rank_Idx = -1;
    public int m_rank_val_Idx = -1;
    public int m_upgrade_consume_Idx = -1;
    public int m_attr_list_Idx = -1;
    public int m_speed_Idx = -1;
    public int m_need_level_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    #endregion

    #region overrided func

    /// <summary>
    /// Base initialisation runs before any header lookup on sheet; each lookup replaces the -1
    /// start value of its field.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();

        m_rank_Idx = sheet.GetHeaderIndex(c_rank);
        m_rank_val_Idx = sheet.GetHeaderIndex(c_rank_val);
        m_upgrade_consume_Idx = sheet.GetHeaderIndex(c_upgrade_consume);
        m_attr_list_Idx = sheet.GetHeaderIndex(c_attr_list);
        m_speed_Idx = sheet.GetHeaderIndex(c_speed);
        m_need_level_Idx = sheet.GetHeaderIndex(c_need_level);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
    }
    /// <summary>
    /// Fills the row at index: base fields first, then each column through its cached position,
    /// with the field's current value as the third argument. For example, if rank sits at header
    /// position 2, m_rank_Idx is 2 and rankLevel is read from column 2 of that row.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        // Throws InvalidCastException if mb is any LiteModelBase other than a MountRankModel.
        var model = (MountRankModel)mb;
        model.rankLevel = GetIntEntryItemByIndex(index, m_rank_Idx, model.rankLevel);
        model.rankVal = GetIntEntryItemByIndex(index, m_rank_val_Idx, model.rankVal);
        model.upgradeConsumeStr = GetStringEntryItemByIndex(index, m_upgrade_consume_Idx, model.upgradeConsumeStr);
        model.attrListStr = GetStringEntryItemByIndex(index, m_attr_list_Idx, model.attrListStr);
        // Of the loaders in these files, only this one reads a speed column.
        model.speed = GetIntEntryItemByIndex(index, m_speed_Idx, model.speed);
        model.needLevel = GetIntEntryItemByIndex(index, m_need_level_Idx, model.needLevel);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);

        // Must follow the nameId and descId reads; any earlier, they would resolve whatever ids
        // the model held before this row.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }

    #endregion

    #region normal func
    /// <summary>
    /// The rank accessors are named after the field rankLevel, not after the column. ById picks the
    /// row by id and ByIndex by position, and def is passed on unchanged.
    /// </summary>
    public int GetrankLevelById(int id, int def = 0) { return GetEntryItem(id, c_rank, def); }
    public int GetrankLevelByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_rank, def); }
    public int GetrankValById(int id, int def = 0) { return GetEntryItem(id, c_rank_val, def); }
    public int GetrankValByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_rank_val, def); }
    public string GetupgradeConsumeStrById(int id, string def = null) { return GetEntryItem(id, c_upgrade_consume, def); }
    public string GetupgradeConsumeStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_upgrade_consume, def); }
    public string GetattrListStrById(int id, string def = null) { return GetEntryItem(id, c_attr_list, def); }
    public string GetattrListStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_attr_list, def); }
    public int GetspeedById(int id, int def = 0) { return GetEntryItem(id, c_speed, def); }
    public int GetspeedByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_speed, def); }
    public int GetneedLevelById(int id, int def = 0) { return GetEntryItem(id, c_need_level, def); }
    public int GetneedLevelByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_need_level, def); }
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
    #endregion
}
