/// <summary>
/// Builds PlayerGangModel objects from one CSV sheet. DoInit finds the column position of each of
/// the eight header names once, and DoFillModel uses those stored positions to copy one row's cells
/// into the model. DoFillModel then turns the name and desc ids into text models through
/// TextService. DoInit has to run before any row is filled, because until then every stored
/// position is -1. The Get...ById and Get...ByIndex accessors read single cells by header name and
/// never touch a model.
/// </summary>
public class PlayerGangModelCSVCfgLoader : CSVModelCfgLoader
{
    #region 表头字符串
    /// <summary>
    /// These header names are the exact strings searched for in the sheet. Both the DoInit lookups
    /// and the accessors use them, so changing one string here changes both paths.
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
    /// DoInit fills in each column position; -1 is the value before it has run.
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
        // The base setup runs first, before any lookup below reads this.sheet.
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

        var _model = (PlayerGangModel)mb;
        // Each read is given the row index, the stored column position and the model's current
        // field value as its last argument. The name and desc columns are read as integer ids, not
        // as text.
        _model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
        _model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);
        _model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _model.descId);
        _model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, _model.icon);
        _model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _model.classify);
        _model.level = GetIntEntryItemByIndex(index, m_level_Idx, _model.level);
        // sort_weight is the only 64-bit column here, so it uses the Int64 reader and a long
        // field.
        _model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _model.sortWeight);
        _model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _model.gotoId);
        // These two lookups must stay after the nameId and descId assignments above. If moved
        // earlier, they would resolve whatever ids the model held before this row was read.
        _model.nameText = TextService.GetTextModel(_model.nameId);
        _model.descText = TextService.GetTextModel(_model.descId);

    }
    #region 属性访问器

    /// <summary>
    /// The accessors pass the header constant, not the stored index, and hand def on to the base
    /// reader. The c_name column shows up as GetnameId because it holds an int id.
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
