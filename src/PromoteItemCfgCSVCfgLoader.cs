/// <summary>
/// Populates PromoteItemCfg objects from a CSV sheet that adds recommendation and level range
/// columns (recommend_rate, recommend_desc, goto_cmds, level_min, level_max) to the usual id, name,
/// desc, icon, classify and level columns. DoInit caches the column index of every header once, and
/// DoFillModel reads a row through those indexes into the model. Three numeric cells
/// (recommend_desc, name and desc) are text ids, which DoFillModel resolves through TextService
/// after reading them. The accessor pairs fetch single raw cells by header name, for either a row
/// id or a row index.
/// </summary>
public class PromoteItemCfgCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_recommend_rate = "recommend_rate";
    public const string c_recommend_desc = "recommend_desc";
    public const string c_goto_cmds = "goto_cmds";
    public const string c_level_min = "level_min";
    public const string c_level_max = "level_max";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    /// <summary>
    /// These are the column indexes for the headers above; they stay at -1 until DoInit assigns
    /// them.
    /// </summary>
    public int m_recommend_rate_Idx = -1;
    public int m_recommend_desc_Idx = -1;
    public int m_goto_cmds_Idx = -1;
    public int m_level_min_Idx = -1;
    public int m_level_max_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
        m_recommend_rate_Idx = sheet.GetHeaderIndex(c_recommend_rate);
        m_recommend_desc_Idx = sheet.GetHeaderIndex(c_recommend_desc);
        m_goto_cmds_Idx = sheet.GetHeaderIndex(c_goto_cmds);
        m_level_min_Idx = sheet.GetHeaderIndex(c_level_min);
        m_level_max_Idx = sheet.GetHeaderIndex(c_level_max);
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
        // A model of any other type makes this cast null, and the next write then throws.
        var model = mb as PromoteItemCfg;
        // Each typed read passes the model's current field value as its last argument, in the same
        // slot where the accessors take def.
        model.recommendRate = GetIntEntryItemByIndex(index, m_recommend_rate_Idx, model.recommendRate);
        model.recommendDesc = GetIntEntryItemByIndex(index, m_recommend_desc_Idx, model.recommendDesc);
        // goto_cmds is kept as the raw string from the cell, and nothing here parses it.
        model.gotoCmds = GetStringEntryItemByIndex(index, m_goto_cmds_Idx, model.gotoCmds);
        // level_min and level_max land in the model fields lvlMin and lvlMax, so the names differ
        // between sheet and model.
        model.lvlMin = GetIntEntryItemByIndex(index, m_level_min_Idx, model.lvlMin);
        model.lvlMax = GetIntEntryItemByIndex(index, m_level_max_Idx, model.lvlMax);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // All three text lookups come after the id reads above, so each one uses this row's
        // recommendDesc, nameId and descId.
        model.recommendDescText = TextService.GetTextModel(model.recommendDesc);
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    public int GetrecommendRateById(int id, int def = 0)
    {
        return GetEntryItem(id, c_recommend_rate, def);
    }
    public int GetrecommendRateByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_recommend_rate, def);
    }
    /// <summary>
    /// Returns the recommend_desc text id as an int, not the resolved recommendDescText.
    /// </summary>
    public int GetrecommendDescById(int id, int def = 0)
    {
        return GetEntryItem(id, c_recommend_desc, def);
    }
    public int GetrecommendDescByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_recommend_desc, def);
    }
    /// <summary>
    /// Returns the goto_cmds cell unchanged, with null as the default fallback.
    /// </summary>
    public string GetgotoCmdsById(int id, string def = default(string))
    {
        return GetEntryItem(id, c_goto_cmds, def);
    }
    public string GetgotoCmdsByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex(idx, c_goto_cmds, def);
    }
    /// <summary>
    /// The lvlMin and lvlMax accessors read the level_min and level_max headers respectively.
    /// </summary>
    public int GetlvlMinById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level_min, def);
    }
    public int GetlvlMinByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_level_min, def);
    }
    public int GetlvlMaxById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level_max, def);
    }
    public int GetlvlMaxByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_level_max, def);
    }
    /// <summary>
    /// Reads the header id, which DoFillModel stores in cfgId.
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
    /// <summary>
    /// level is a separate column from level_min and level_max and has its own accessor pair.
    /// </summary>
    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_level, def);
    }
}
