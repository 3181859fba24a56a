/// <summary>
/// Copies rows of a sheet into ShortTargetModel objects, using only the shared columns id, name,
/// desc, icon, classify, level, sort_weight and gotoId. DoInit caches each column's position, and
/// DoFillModel reads one row through those cached positions after the base fill. The name and desc
/// text ids are then resolved through TextService. The Get...ById and Get...ByIndex methods read
/// single cells by column name and need no model.
/// </summary>
public class ShortTargetModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Every index stays -1 until DoInit runs, so DoFillModel relies on DoInit having been called
    /// first.
    /// </summary>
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
        // base.DoInit comes first because the header lookups below read sheet right after it.
        base.DoInit();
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
        // mb must be a ShortTargetModel; for any other type the as cast yields null and the first
        // assignment would throw.
        ShortTargetModel _tempModel = mb as ShortTargetModel;
        // Each read passes the field's current value as the default, which keeps what the base
        // fill or the model set in case the helper falls back to it.
        _tempModel.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _tempModel.cfgId);
        _tempModel.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _tempModel.nameId);
        _tempModel.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _tempModel.descId);
        _tempModel.icon = this.GetStringEntryItemByIndex(index, m_icon_Idx, _tempModel.icon);
        _tempModel.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _tempModel.classify);
        _tempModel.level = GetIntEntryItemByIndex(index, m_level_Idx, _tempModel.level);
        _tempModel.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _tempModel.sortWeight);
        _tempModel.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _tempModel.gotoId);
        // These are resolved after nameId and descId are filled, so the text models match this
        // row.
        _tempModel.nameText = TextService.GetTextModel(_tempModel.nameId);
        _tempModel.descText = TextService.GetTextModel(_tempModel.descId);
    }

    /// <summary>
    /// The id column surfaces as cfgId. These readers look columns up by name on each call rather
    /// than through the cached indices.
    /// </summary>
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
    /// <summary>
    /// Read as long to match the 64-bit sortWeight that DoFillModel fills through
    /// GetInt64EntryItemByIndex.
    /// </summary>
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
