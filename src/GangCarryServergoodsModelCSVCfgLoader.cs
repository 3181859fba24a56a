/// <summary>
/// Copies rows of a configuration sheet into GangCarryServergoodsModel objects. DoInit runs the
/// header lookups once and caches the column positions. DoFillModel then uses those positions to
/// copy one row into a model and resolves name and description text from the IDs it has just read.
/// The Get…ById and Get…ByIndex pairs read a single cell by column name through the base loader
/// without building a model.
/// </summary>
public class GangCarryServergoodsModelCSVCfgLoader : CSVModelCfgLoader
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
    /// These column positions stay at -1 until DoInit stores what sheet.GetHeaderIndex returns for
    /// the matching header constant, so DoFillModel depends on DoInit having run first.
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

        // The cast throws InvalidCastException if the loader is handed any other model type.
        GangCarryServergoodsModel po = (GangCarryServergoodsModel)mb;
        // Every read passes the model's current field value as the last argument, so the value the
        // model already holds becomes the fallback given to the base reader for this cell.
        po.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, po.cfgId);
        po.nameId = GetIntEntryItemByIndex(index, m_name_Idx, po.nameId);
        po.descId = GetIntEntryItemByIndex(index, m_desc_Idx, po.descId);
        po.icon = GetStringEntryItemByIndex(index, m_icon_Idx, po.icon);
        po.classify = GetIntEntryItemByIndex(index, m_classify_Idx, po.classify);
        po.level = GetIntEntryItemByIndex(index, m_level_Idx, po.level);
        // sort_weight is read as a 64-bit value, matching the long return type of its two getters.
        po.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, po.sortWeight);
        po.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, po.gotoId);
        // The text lookups come after nameId and descId are assigned from this row. If they ran
        // earlier, they would resolve the IDs the model held before the fill.
        po.nameText = TextService.GetTextModel(po.nameId);
        po.descText = TextService.GetTextModel(po.descId);
    }

    /// <summary>
    /// In the ById getters the cell type is inferred from def, so an int default makes this an int
    /// read of the "id" column for the row with that id.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }

    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
}
