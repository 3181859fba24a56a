/// <summary>
/// Fills GangCheckMemberModel objects from a configuration sheet. DoInit finds and stores the
/// column position of each header constant, and DoFillModel reads one row through those stored
/// positions before turning nameId and descId into text models. The paired getters let callers read
/// one column for a row, by id or by position, through the base loader's name-based lookup instead
/// of the cached positions.
/// </summary>
public class GangCheckMemberModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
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
        // The base initialisation runs before the header lookups below, which all go through
        // sheet.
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
        // Base fields are filled first, then the fields this loader maps are assigned from the
        // same row.
        base.DoFillModel(mb, index);

        GangCheckMemberModel po = (GangCheckMemberModel)mb;
        // The model's existing value is handed over as the default, so the base reader has the
        // prior field value available if it does not take one from the cell.
        po.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, po.cfgId);
        po.nameId = GetIntEntryItemByIndex(index, m_name_Idx, po.nameId);
        po.descId = GetIntEntryItemByIndex(index, m_desc_Idx, po.descId);
        po.icon = GetStringEntryItemByIndex(index, m_icon_Idx, po.icon);
        po.classify = GetIntEntryItemByIndex(index, m_classify_Idx, po.classify);
        po.level = GetIntEntryItemByIndex(index, m_level_Idx, po.level);
        // The sort weight is read as Int64, not int, so values beyond the int range fit.
        po.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, po.sortWeight);
        po.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, po.gotoId);
        // This order matters: nameText and descText are looked up only after nameId and descId
        // hold this row's values.
        po.nameText = TextService.GetTextModel(po.nameId);
        po.descText = TextService.GetTextModel(po.descId);
    }

    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    /// <summary>
    /// ByIndex variants address the row by position and name the cell type explicitly; the def
    /// value of 0 is returned as the fallback.
    /// </summary>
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

    /// <summary>
    /// The long type argument here matches the 64-bit read used for sortWeight in DoFillModel.
    /// </summary>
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
