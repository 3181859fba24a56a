/// <summary>
/// Fills RecycleItemModel objects from a sheet through the lite loader base. It reads a return_item
/// column along with id, name, desc, icon, classify and level. DoInit caches each column's header
/// position, and DoFillModel copies one row through those positions, then resolves the integer name
/// and desc ids into text models. return_item is stored as a raw string with no parsing here. The
/// accessor pairs read one cell by column name, keyed by row id or row position.
/// </summary>
public class RecycleItemModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_return_item = "return_item";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";

    /// <summary>
    /// The positions start at -1 and receive header positions only in DoInit.
    /// </summary>
    public int m_return_item_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;

    protected override void DoInit()
    {
        // Base initialisation precedes the header lookups on sheet.
        base.DoInit();

        // Each GetHeaderIndex result is kept as returned, with no check for a missing column.
        m_return_item_Idx = sheet.GetHeaderIndex(c_return_item);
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
        // The lite base passes a LiteModelBase; the cast throws if it is not a RecycleItemModel.
        RecycleItemModel m = (RecycleItemModel)mb;
        // The return_item column fills recycleReturnItemStr unchanged, and the field's current
        // value is passed as the last argument, as in every read below.
        m.recycleReturnItemStr = GetStringEntryItemByIndex(index, m_return_item_Idx, m.recycleReturnItemStr);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // These calls rely on nameId and descId having been read from this row above, so their
        // order must be kept.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }

    #region 缓存类的接口
    /// <summary>
    /// This accessor pair reads the return_item column under the recycleReturnItemStr name, with
    /// null as the default def.
    /// </summary>
    public string GetrecycleReturnItemStrById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_return_item, def);
    }
    public string GetrecycleReturnItemStrByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_return_item, def);
    }
    /// <summary>
    /// cfgId is read from the id column, so the ById form returns the id cell of the row it found
    /// by id.
    /// </summary>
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
    #endregion
}
