/// <summary>
/// Builds PlayerGangSevenDragonModel objects from a CSV sheet. The sheet has two extra string
/// columns, arg1col1 and arg1col2, plus the eight columns shared with the other gang model loaders.
/// DoInit finds all ten column positions once. DoFillModel copies one row through them and turns
/// the name and desc ids into text models. DoInit must run before DoFillModel, since every position
/// starts at -1. The accessors go by header name, so the model fields col1 and col2 are reached
/// through the arg1col1 and arg1col2 headers.
/// </summary>
public class PlayerGangSevenDragonModelCSVCfgLoader : CSVModelCfgLoader
{
    #region 表头字符串
    /// <summary>
    /// The sheet headers arg1col1 and arg1col2 fill the model fields col1 and col2. The accessor
    /// names follow the model fields, so Getcol1ById reads the arg1col1 column.
    /// </summary>
    public const string c_arg1col1 = "arg1col1";
    public const string c_arg1col2 = "arg1col2";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    #endregion
    #region 表头索引

    /// <summary>
    /// DoInit fills in these column positions; each one is -1 before that.
    /// </summary>
    public int m_arg1col1_Idx = -1;
    public int m_arg1col2_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    #endregion

    protected override void DoInit()
    {
        // Base initialisation runs before any of the ten header lookups read this.sheet.
        base.DoInit();
        this.m_arg1col1_Idx = this.sheet.GetHeaderIndex(c_arg1col1);
        this.m_arg1col2_Idx = this.sheet.GetHeaderIndex(c_arg1col2);
        this.m_id_Idx = this.sheet.GetHeaderIndex(c_id);
        this.m_name_Idx = this.sheet.GetHeaderIndex(c_name);
        this.m_desc_Idx = this.sheet.GetHeaderIndex(c_desc);
        this.m_icon_Idx = this.sheet.GetHeaderIndex(c_icon);
        this.m_classify_Idx = this.sheet.GetHeaderIndex(c_classify);
        this.m_level_Idx = this.sheet.GetHeaderIndex(c_level);
        this.m_sort_weight_Idx = this.sheet.GetHeaderIndex(c_sort_weight);
        this.m_gotoId_Idx = this.sheet.GetHeaderIndex(c_gotoId);
    }

    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        var _model = (PlayerGangSevenDragonModel)mb;
        // The two extra columns go in as raw strings; this loader does not parse them further.
        _model.col1 = GetStringEntryItemByIndex(index, m_arg1col1_Idx, _model.col1);
        _model.col2 = GetStringEntryItemByIndex(index, m_arg1col2_Idx, _model.col2);
        // Each reader gets the row index, the stored column position and the model's current value
        // for that field. The name and desc columns hold int ids.
        _model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
        _model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);
        _model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _model.descId);
        _model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, _model.icon);
        _model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _model.classify);
        _model.level = GetIntEntryItemByIndex(index, m_level_Idx, _model.level);
        // sort_weight is the only 64-bit column, so it is read with the Int64 reader into a long.
        _model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _model.sortWeight);
        _model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _model.gotoId);
        // These come after the nameId and descId reads so the text models match this row. Moving
        // them up would resolve the model's earlier ids.
        _model.nameText = TextService.GetTextModel(_model.nameId);
        _model.descText = TextService.GetTextModel(_model.descId);

    }
    #region 属性访问器

    /// <summary>
    /// This reads the arg1col1 column by header name, not through m_arg1col1_Idx, and hands def on
    /// to the base reader.
    /// </summary>
    public string Getcol1ById(int id, string def = default(string)) => GetEntryItem<string>(id, c_arg1col1, def);

    public string Getcol1ByIndex(int idx, string def = default(string)) => GetEntryItemByIndex<string>(idx, c_arg1col1, def);

    public string Getcol2ById(int id, string def = default(string)) => GetEntryItem<string>(id, c_arg1col2, def);

    public string Getcol2ByIndex(int idx, string def = default(string)) => GetEntryItemByIndex<string>(idx, c_arg1col2, def);

    /// <summary>
    /// The shared accessors work the same way: the header constant plus either an id or an index.
    /// </summary>
    public int GetcfgIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_id, def);

    public int GetcfgIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_id, def);

    public int GetnameIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_name, def);

    public int GetnameIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_name, def);

    public int GetdescIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_desc, def);

    public int GetdescIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_desc, def);

    public string GeticonById(int id, string def = default(string)) => GetEntryItem<string>(id, c_icon, def);

    public string GeticonByIndex(int idx, string def = default(string)) => GetEntryItemByIndex<string>(idx, c_icon, def);

    public int GetclassifyById(int id, int def = default(int)) => GetEntryItem<int>(id, c_classify, def);

    public int GetclassifyByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_classify, def);

    public int GetlevelById(int id, int def = default(int)) => GetEntryItem<int>(id, c_level, def);

    public int GetlevelByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_level, def);

    public long GetsortWeightById(int id, long def = default(long)) => GetEntryItem<long>(id, c_sort_weight, def);

    public long GetsortWeightByIndex(int idx, long def = default(long)) => GetEntryItemByIndex<long>(idx, c_sort_weight, def);

    public int GetgotoIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_gotoId, def);

    public int GetgotoIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_gotoId, def);

    #endregion
}
