/// <summary>
/// Maps rows of a CSV sheet with id, classify, level and recommend_power columns onto
/// PowerRatingModel objects. DoInit resolves each header name to a column index once. DoFillModel
/// then reads those four cells for a given row through the cached indexes, with recommend_power
/// read as a 64-bit value. The Get...ById and Get...ByIndex accessors pass the header name on each
/// call instead, so they read the sheet without needing a filled model.
/// </summary>
public class PowerRatingModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_id = "id";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_recommend_power = "recommend_power";
    /// <summary>
    /// These cached column positions stay at -1 until DoInit assigns them from the sheet headers.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_recommend_power_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        m_recommend_power_Idx = sheet.GetHeaderIndex(c_recommend_power);
    }
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        var model = mb as PowerRatingModel;
        // Unlike the other loaders here, this one stores the id column in model.id rather than
        // cfgId. Each read passes the model's current value in the slot where the accessors take
        // their def argument.
        model.id = GetIntEntryItemByIndex(index, m_id_Idx, model.id);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        model.recommendPower = GetInt64EntryItemByIndex(index, m_recommend_power_Idx, model.recommendPower);
    }
    public int GetidById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }
    public int GetidByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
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
    public long GetrecommendPowerById(int id, long def = 0)
    {
        return GetEntryItem(id, c_recommend_power, def);
    }
    public long GetrecommendPowerByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex(idx, c_recommend_power, def);
    }
}
