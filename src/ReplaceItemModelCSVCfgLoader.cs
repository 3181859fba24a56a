/// <summary>
/// Fills ReplaceItemModel objects from a sheet. It reads replace_item and ratio along with the
/// common columns id, name, desc, icon, classify, level, sort_weight and gotoId. DoInit caches each
/// column's header position in an _Idx field, and DoFillModel copies one row into a model through
/// those positions. The integer name and desc ids are then resolved into text models. replace_item
/// is kept as a raw string and ratio as a plain int, with no conversion or parsing in this loader.
/// The accessor pairs read one cell each by column name.
/// </summary>
public class ReplaceItemModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_replace_item = "replace_item";
    public const string c_ratio = "ratio";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// All ten positions default to -1 and are replaced only when DoInit runs.
    /// </summary>
    public int m_replace_item_Idx = -1;
    public int m_ratio_Idx = -1;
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
        // The base DoInit runs before the sheet header is queried.
        base.DoInit();

        // Positions are stored as GetHeaderIndex returns them, in the same order as the constants,
        // and are not checked here.
        m_replace_item_Idx = sheet.GetHeaderIndex(c_replace_item);
        m_ratio_Idx = sheet.GetHeaderIndex(c_ratio);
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
        // The cast throws InvalidCastException if mb is a different model type.
        ReplaceItemModel m = (ReplaceItemModel)mb;
        // replace_item fills replaceItemStr as an unparsed string, and ratio is read as an int.
        // Each read passes the field's existing value as its last argument, the slot the accessors
        // use for def.
        m.replaceItemStr = GetStringEntryItemByIndex(index, m_replace_item_Idx, m.replaceItemStr);
        m.ratio = GetIntEntryItemByIndex(index, m_ratio_Idx, m.ratio);
        // The id column fills cfgId, while name and desc fill integer text ids rather than display
        // strings.
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // sortWeight is a long, which is why the Int64 helper is used here.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);
        // These must stay after the nameId and descId reads, because they resolve the ids just
        // loaded from this row instead of the ones the model held before.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }

    #region 缓存类的接口
    /// <summary>
    /// ById accessors find the row by id and ByIndex accessors by row position; both pass the
    /// column's name constant rather than the cached _Idx, and pass def through unchanged.
    /// </summary>
    public string GetreplaceItemStrById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_replace_item, def);
    }
    public string GetreplaceItemStrByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_replace_item, def);
    }
    /// <summary>
    /// ratio is returned as the int stored in the cell, with 0 as the default def and no scaling
    /// applied here.
    /// </summary>
    public int GetratioById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_ratio, def);
    }
    public int GetratioByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_ratio, def);
    }
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }
    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_name, def);
    }
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_desc, def);
    }
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }
    public string GeticonById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }
    /// <summary>
    /// The sortWeight accessors use long, matching the width DoFillModel reads.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }
    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
    #endregion
}
