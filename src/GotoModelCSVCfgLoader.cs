/// <summary>
/// Fills GotoModel instances from a CSV sheet with cmd, id, name, desc, icon, classify, level,
/// sort_weight and gotoId columns. The work happens in three steps. DoInit caches each column's
/// header position, and DoFillModel uses those positions to copy one row into a model. It then
/// resolves the name and desc ids into text models through TextService. The accessor pairs read
/// single cells by row id or by row index, giving each column's type through its def parameter.
/// </summary>
public class GotoModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_cmd = "cmd";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    
    public int m_cmd_Idx = -1;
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
        base.DoInit();
        // DoFillModel depends on these cached positions. If DoInit has not run, every index is
        // still -1.
        m_cmd_Idx = sheet.GetHeaderIndex(c_cmd);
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
        // The cast throws InvalidCastException if a ModelBase of another type is passed.
        GotoModel m = (GotoModel)mb;

        // The model's current value is passed in the same slot the accessors use for def, so each
        // read is given the existing field value.
        m.cmds = GetStringEntryItemByIndex(index, m_cmd_Idx, m.cmds);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // sort_weight is read as a 64-bit value into a long field, while every other numeric
        // column here is read as an int.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);
        // This must follow the nameId and descId reads above. If it came first, the text models
        // would come from the model's earlier ids.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }

    /// <summary>
    /// The accessors pass a column name rather than a cached index, so they work without the model
    /// fill path.
    /// </summary>
    public string GetcmdsById(int id, string def = null)
    {
        return GetEntryItem(id, c_cmd, def);
    }

    public string GetcmdsByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_cmd, def);
    }

    /// <summary>
    /// The sheet's id column appears under the cfgId name.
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

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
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

    /// <summary>
    /// The long def sets the read type to match the Int64 path used in DoFillModel.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex(idx, c_sort_weight, def);
    }

    /// <summary>
    /// gotoId is read as a plain int. No lookup of another row is made here.
    /// </summary>
    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_gotoId, def);
    }
}
