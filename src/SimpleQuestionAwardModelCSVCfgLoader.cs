/// <summary>
/// Loads rows of a sheet into SimpleQuestionAwardModel objects: a right_count column and an
/// award_list string, on top of the shared id, name, desc, icon, classify, level, sort_weight and
/// gotoId columns. DoInit turns each header name into a cached position. DoFillModel uses those
/// positions to read one row after the base fill, and resolves the name and desc text ids through
/// TextService last. The paired ById and ByIndex readers fetch a single cell by column name.
/// </summary>
public class SimpleQuestionAwardModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// right_count feeds the model's total_count field, and the readers keep that field name, so
    /// Gettotal_countById reads this column.
    /// </summary>
    public const string c_right_count = "right_count";
    public const string c_award_list = "award_list";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// These stay -1 until DoInit assigns them, so DoFillModel needs DoInit to have run first.
    /// </summary>
    public int m_right_count_Idx = -1;
    public int m_award_list_Idx = -1;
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
        // The base init runs first so the sheet is ready for the header lookups.
        base.DoInit();
        m_right_count_Idx = sheet.GetHeaderIndex(c_right_count);
        m_award_list_Idx = sheet.GetHeaderIndex(c_award_list);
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
        // mb must be a SimpleQuestionAwardModel; with any other type the as cast gives null and
        // the next line would throw.
        SimpleQuestionAwardModel _tempModel = mb as SimpleQuestionAwardModel;
        // The right_count column is stored as total_count. As with every read here, the field's
        // current value is passed as the default.
        _tempModel.total_count = GetIntEntryItemByIndex(index, m_right_count_Idx, _tempModel.total_count);
        // The award list is kept as the raw cell string; this loader does no parsing.
        _tempModel.award_list = this.GetStringEntryItemByIndex(index, m_award_list_Idx, _tempModel.award_list);
        _tempModel.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _tempModel.cfgId);
        _tempModel.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _tempModel.nameId);
        _tempModel.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _tempModel.descId);
        _tempModel.icon = this.GetStringEntryItemByIndex(index, m_icon_Idx, _tempModel.icon);
        _tempModel.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _tempModel.classify);
        _tempModel.level = GetIntEntryItemByIndex(index, m_level_Idx, _tempModel.level);
        _tempModel.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _tempModel.sortWeight);
        _tempModel.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _tempModel.gotoId);
        // Runs after nameId and descId are set, so the looked-up text belongs to this row.
        _tempModel.nameText = TextService.GetTextModel(_tempModel.nameId);
        _tempModel.descText = TextService.GetTextModel(_tempModel.descId);
    }

    /// <summary>
    /// Reads right_count by name on each call, the same cell that DoFillModel stores as
    /// total_count.
    /// </summary>
    public int Gettotal_countById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_right_count, def);
    }
    public int Gettotal_countByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_right_count, def);
    }
    /// <summary>
    /// Returns the unparsed award_list string; as for every string column, def defaults to null.
    /// </summary>
    public string Getaward_listById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_award_list, def);
    }
    public string Getaward_listByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_award_list, def);
    }
    public int GetcfgIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_id, def);
    }
    public int GetnameIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_name, def);
    }
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_desc, def);
    }
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_desc, def);
    }
    public string GeticonById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_level, def);
    }
    public long GetsortWeightById(int id, long def = 0)
    {
        return this.GetEntryItem(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_sort_weight, def);
    }
    public int GetgotoIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_gotoId, def);
    }
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_gotoId, def);
    }
}
