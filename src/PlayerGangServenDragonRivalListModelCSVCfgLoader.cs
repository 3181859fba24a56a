/// <summary>
/// Builds PlayerGangServenDragonRivalListModel objects from a CSV sheet with the same eight columns
/// as the other gang model loaders. DoInit finds each header's column position once and keeps it in
/// the -1-initialised fields. DoFillModel, for each row index, reads every cell through those
/// positions and then fetches text models for the name and desc ids. Calling DoFillModel before
/// DoInit would pass -1 positions to every reader. The paired accessors read one cell by header
/// name, given either an id or an index.
/// </summary>
public class PlayerGangServenDragonRivalListModelCSVCfgLoader : CSVModelCfgLoader
{
    #region 表头字符串
    /// <summary>
    /// These are the sheet header strings. The DoInit lookups and the accessors share them, so a
    /// renamed column needs only this one change.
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
    #region 表头索引

    /// <summary>
    /// DoInit fills these in; -1 means it has not run yet.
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

    protected override void DoInit()
    {
        // Base initialisation comes before the header lookups that use this.sheet.
        base.DoInit();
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

        var _model = (PlayerGangServenDragonRivalListModel)mb;
        // Every read gets the row index, the stored column position and the field's current value.
        // Ids, classify, level and gotoId are ints and icon is a string.
        _model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
        _model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);
        _model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _model.descId);
        _model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, _model.icon);
        _model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _model.classify);
        _model.level = GetIntEntryItemByIndex(index, m_level_Idx, _model.level);
        // sort_weight is read as a 64-bit value into a long field, unlike the other numeric
        // columns.
        _model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _model.sortWeight);
        _model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _model.gotoId);
        // These lookups rely on nameId and descId already holding this row's values, so they must
        // stay below those assignments.
        _model.nameText = TextService.GetTextModel(_model.nameId);
        _model.descText = TextService.GetTextModel(_model.descId);

    }
    #region 属性访问器

    /// <summary>
    /// The accessors use the header constant rather than the stored index and hand def on
    /// unchanged. Each pair differs only in whether it gets an id or an index.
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
