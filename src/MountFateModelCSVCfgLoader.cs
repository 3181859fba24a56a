/// <summary>
/// Copies rows of a CSV sheet into MountFateModel instances. DoInit looks up each column name
/// constant in the sheet header and caches its position in the matching index field. DoFillModel
/// then reads one row into a model through those cached positions, and turns the name and
/// description text ids into text models via TextService. DoInit is expected to run before
/// DoFillModel: every index field starts at -1, and until DoInit runs that -1 is what the read
/// helpers receive. The public accessors read single cells by row id or row index, without building
/// a model.
/// </summary>
public class MountFateModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    #region colum names
    /// <summary>
    /// Header names as spelled in the sheet; DoInit and the accessors both find columns through
    /// these strings. Several feed model fields with other names: id fills cfgId, name fills nameId
    /// and desc fills descId.
    /// </summary>
    public const string c_fate_id = "fate_id";
    public const string c_attr_list = "attr_list";
    public const string c_condition_list = "condition_list";
    public const string c_upgrade_consume = "upgrade_consume";
    public const string c_quality = "quality";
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
    /// Cached header positions, one for each column constant, set by DoInit. Each keeps its -1
    /// start value until DoInit runs.
    /// </summary>
    public int m_fate_id_Idx = -1;
    public int m_attr_list_Idx = -1;
    public int m_condition_list_Idx = -1;
    public int m_upgrade_consume_Idx = -1;
    public int m_quality_Idx = -1;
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
        // The base initialisation runs before the header lookups below read from sheet.
        base.DoInit();

        m_fate_id_Idx = sheet.GetHeaderIndex(c_fate_id);
        m_attr_list_Idx = sheet.GetHeaderIndex(c_attr_list);
        m_condition_list_Idx = sheet.GetHeaderIndex(c_condition_list);
        m_upgrade_consume_Idx = sheet.GetHeaderIndex(c_upgrade_consume);
        m_quality_Idx = sheet.GetHeaderIndex(c_quality);
        m_need_level_Idx = sheet.GetHeaderIndex(c_need_level);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
    }
    /// <summary>
    /// Fills one model from the sheet row at index. The base fields are filled first. Then each
    /// column is read through its cached position, with the model's current value of that field as
    /// the third argument. For example, if DoInit found fate_id at header position 0, m_fate_id_Idx
    /// is 0 and fateId is read from column 0 of this row.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        // The cast throws InvalidCastException if mb is any LiteModelBase other than a
        // MountFateModel.
        var model = (MountFateModel)mb;
        model.fateId = GetIntEntryItemByIndex(index, m_fate_id_Idx, model.fateId);
        // attr_list, condition_list and upgrade_consume are stored as raw strings; nothing in this
        // loader parses them.
        model.attrListStr = GetStringEntryItemByIndex(index, m_attr_list_Idx, model.attrListStr);
        model.conditionListStr = GetStringEntryItemByIndex(index, m_condition_list_Idx, model.conditionListStr);
        model.upgradeConsumeStr = GetStringEntryItemByIndex(index, m_upgrade_consume_Idx, model.upgradeConsumeStr);
        model.quality = GetIntEntryItemByIndex(index, m_quality_Idx, model.quality);
        model.needLevel = GetIntEntryItemByIndex(index, m_need_level_Idx, model.needLevel);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        // The name and desc columns are read as integers: they hold text ids, not the display
        // text.
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);

        // These lookups must stay after nameId and descId are read above, or they would resolve
        // the ids the model held before this row.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }

    #endregion

    #region normal func
    /// <summary>
    /// Two accessors per column: ById picks the row by its id and ByIndex by its position. They
    /// pass the column name constant rather than the cached index field, and hand def on unchanged.
    /// Int columns default to 0 and string columns to null.
    /// </summary>
    public int GetfateIdById(int id, int def = 0) { return GetEntryItem(id, c_fate_id, def); }
    public int GetfateIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_fate_id, def); }
    public string GetattrListStrById(int id, string def = null) { return GetEntryItem(id, c_attr_list, def); }
    public string GetattrListStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_attr_list, def); }
    public string GetconditionListStrById(int id, string def = null) { return GetEntryItem(id, c_condition_list, def); }
    public string GetconditionListStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_condition_list, def); }
    public string GetupgradeConsumeStrById(int id, string def = null) { return GetEntryItem(id, c_upgrade_consume, def); }
    public string GetupgradeConsumeStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_upgrade_consume, def); }
    public int GetqualityById(int id, int def = 0) { return GetEntryItem(id, c_quality, def); }
    public int GetqualityByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_quality, def); }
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
