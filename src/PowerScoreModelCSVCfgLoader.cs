/// <summary>
/// Fills PowerScoreModel objects from a CSV sheet with rate, id, name, desc, icon, classify and
/// level columns. DoInit looks up each header's column index once, after the base initialization.
/// DoFillModel reuses those indexes to copy one row's cells into the model. The name and desc cells
/// hold numeric text ids, which DoFillModel then turns into text models through TextService. The
/// paired accessors read single cells by row id or row index, naming the column by its header on
/// each call rather than using the cached indexes.
/// </summary>
public class PowerScoreModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_rate = "rate";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    /// <summary>
    /// These cached column indexes are set in DoInit from the header row and stay at -1 before
    /// that.
    /// </summary>
    public int m_rate_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
        m_rate_Idx = sheet.GetHeaderIndex(c_rate);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
    }
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // The as cast yields null when mb is not a PowerScoreModel, and the first field write
        // would then throw, so callers must pass the matching model type.
        var model = mb as PowerScoreModel;
        model.rate = GetIntEntryItemByIndex(index, m_rate_Idx, model.rate);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // This runs after nameId and descId are assigned, so the lookups use this row's ids rather
        // than values the model held before the fill.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    public int GetrateById(int id, int def = 0)
    {
        return GetEntryItem(id, c_rate, def);
    }
    public int GetrateByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_rate, def);
    }
    /// <summary>
    /// Reads the header "id", which is the same column DoFillModel stores in cfgId.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
    }
    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_desc, def);
    }
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_desc, def);
    }
    public string GeticonById(int id, string def = default(string))
    {
        return GetEntryItem(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_level, def);
    }
}
