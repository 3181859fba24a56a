/// <summary>
/// Fills GotoConditionModel instances from a CSV sheet whose header holds condition, show_hint, id,
/// name, desc, icon, classify and level columns. DoInit must run before DoFillModel, because
/// DoFillModel reads cells through the column positions that DoInit caches. After the raw ids are
/// read, the name and desc ids are turned into text models through TextService. Unlike the other
/// loaders here, this one works on the lite loader and model bases. The accessor pairs read one
/// cell at a time by row id or row index.
/// </summary>
public class GotoConditionModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_condition = "condition";
    public const string c_show_hint = "show_hint";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    
    public int m_condition_Idx = -1;
    public int m_show_hint_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;

    protected override void DoInit()
    {
        base.DoInit();
        // Each header position is looked up once and kept in the matching field. Without this call
        // every index stays -1 when rows are filled.
        m_condition_Idx = sheet.GetHeaderIndex(c_condition);
        m_show_hint_Idx = sheet.GetHeaderIndex(c_show_hint);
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
        // The cast throws InvalidCastException unless the LiteModelBase passed in is really a
        // GotoConditionModel.
        GotoConditionModel m = (GotoConditionModel)mb;

        // Each read passes the model's existing value in the default slot, the same position the
        // accessors below use for def.
        m.conditionStr = GetStringEntryItemByIndex(index, m_condition_Idx, m.conditionStr);
        // show_hint goes through the untyped GetEntryItemByIndex, so the value type is taken from
        // the bool showHint field rather than from a typed helper.
        m.showHint = GetEntryItemByIndex(index, m_show_hint_Idx, m.showHint);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // These lookups must stay after the nameId and descId reads, or they would resolve the ids
        // the model held before this row.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }

    /// <summary>
    /// The ById and ByIndex accessors pass the column name, not the cached index, so they work
    /// without the model fill path.
    /// </summary>
    public string GetconditionStrById(int id, string def = null)
    {
        return GetEntryItem(id, c_condition, def);
    }

    public string GetconditionStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_condition, def);
    }

    public bool GetshowHintById(int id, bool def = false)
    {
        return GetEntryItem(id, c_show_hint, def);
    }

    public bool GetshowHintByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex(idx, c_show_hint, def);
    }

    /// <summary>
    /// The sheet's id column is exposed under the cfgId name.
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
}
