/// <summary>
/// Fills GetItemModel objects from a configuration sheet through the lighter CSVLiteModelCfgLoader
/// base. DoInit caches four column positions, and DoFillModel copies one row into the model through
/// them. Unlike the other loaders here, DoFillModel does no text lookup.
/// </summary>
public class GetItemModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_desc = "desc";
    public const string c_name = "name";
    public const string c_get_way = "get_way";
    public const string c_icon = "icon";
    public int m_desc_Idx = -1;    // description 
    public int m_name_Idx = -1;    // name 
    public int m_get_way_Idx = -1;    // get_way 
    public int m_icon_Idx = -1;    // icon 

    protected override void DoInit()
    {
        base.DoInit();
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_get_way_Idx = sheet.GetHeaderIndex(c_get_way);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
    }

    /// <summary>
    /// The cast below expects a GetItemModel; any other LiteModelBase makes it throw
    /// InvalidCastException.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        GetItemModel po = (GetItemModel)mb;
        // The "desc" and "name" columns feed getway_desc and getway_name as ints, with the model's
        // current value passed as the fallback.
        po.getway_desc = GetIntEntryItemByIndex(index, m_desc_Idx, po.getway_desc);
        po.getway_name = GetIntEntryItemByIndex(index, m_name_Idx, po.getway_name);
        // The "get_way" column is kept as a string in getway_Cmd.
        po.getway_Cmd = GetStringEntryItemByIndex(index, m_get_way_Idx, po.getway_Cmd);
        po.icon = GetStringEntryItemByIndex(index, m_icon_Idx, po.icon);

    }

    public int Getgetway_descById(int id, int def = 0)
    {
        return GetEntryItem(id, c_desc, def);
    }

    public int Getgetway_descByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    public int Getgetway_nameById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }

    public int Getgetway_nameByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    /// <summary>
    /// Reads the same "get_way" column as getway_Cmd, by row id, with null as the default.
    /// </summary>
    public string Getgetway_CmdById(int id, string def = null)
    {
        return GetEntryItem(id, c_get_way, def);
    }

    public string Getgetway_CmdByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_get_way, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

}
