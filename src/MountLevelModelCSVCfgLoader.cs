/// <summary>
/// Copies rows of a CSV sheet into MountLevelModel instances. DoInit caches a header position for
/// each column. DoFillModel reads one row into a model through those positions and then resolves
/// its name and description text ids through TextService. DoInit has to come first, since the index
/// fields start at -1. The public accessors read single cells by row id or row index, using the
/// column name constants.
/// </summary>
public class MountLevelModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    #region colum names
    /// <summary>
    /// The attr_list header fills the model field attrStr, and its accessors are named
    /// GetattrStr..., so a search for the column name will not find them.
    /// </summary>
    public const string c_mount_id = "mount_id";
    public const string c_attr_list = "attr_list";
    public const string c_upgrade_consume = "upgrade_consume";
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
    /// Header positions cached by DoInit; each is -1 until it runs.
    /// </summary>
    public int m_mount_id_Idx = -1;
    public int m_attr_list_Idx = -1;
    public int m_upgrade_consume_Idx = -1;
    public int m_need_level_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    #endregion

    #region overrided func

    protected override void DoInit()
    {
        base.DoInit();

        m_mount_id_Idx = sheet.GetHeaderIndex(c_mount_id);
        m_attr_list_Idx = sheet.GetHeaderIndex(c_attr_list);
        m_upgrade_consume_Idx = sheet.GetHeaderIndex(c_upgrade_consume);
        m_need_level_Idx = sheet.GetHeaderIndex(c_need_level);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
    }
    /// <summary>
    /// Reads the row at index into the model, after the base fields. Each helper gets the cached
    /// column position and the field's current value. For example, with mount_id at header position
    /// 0, m_mount_id_Idx is 0 and mountId comes from column 0 of that row.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        // Throws InvalidCastException if mb is any LiteModelBase other than a MountLevelModel.
        var model = (MountLevelModel)mb;
        model.mountId = GetIntEntryItemByIndex(index, m_mount_id_Idx, model.mountId);
        // Kept as raw strings; nothing in this loader parses the attribute or upgrade cost text.
        model.attrStr = GetStringEntryItemByIndex(index, m_attr_list_Idx, model.attrStr);
        model.upgradeConsumeStr = GetStringEntryItemByIndex(index, m_upgrade_consume_Idx, model.upgradeConsumeStr);
        model.needLevel = GetIntEntryItemByIndex(index, m_need_level_Idx, model.needLevel);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);

        // Depends on nameId and descId having just been read for this row; moving these lines
        // above those reads would resolve stale ids.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }

    #endregion

    #region normal func
    public int GetmountIdById(int id, int def = 0) { return GetEntryItem(id, c_mount_id, def); }
    public int GetmountIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_mount_id, def); }
    /// <summary>
    /// Both attr accessors read the attr_list column. ById picks the row by id and ByIndex by
    /// position, and def is passed on unchanged.
    /// </summary>
    public string GetattrStrById(int id, string def = null) { return GetEntryItem(id, c_attr_list, def); }
    public string GetattrStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_attr_list, def); }
    public string GetupgradeConsumeStrById(int id, string def = null) { return GetEntryItem(id, c_upgrade_consume, def); }
    public string GetupgradeConsumeStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_upgrade_consume, def); }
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
