/*
 * Maps the columns of a CSV sheet onto PlayerHeadIconConditionModel objects. DoInit caches each
 * column's position, and DoFillModel copies one row into a model and resolves its name and desc
 * text ids through TextService. The Get* pairs read single columns by config id or by row index,
 * using the column name.
 */
using UnityEngine;



/// <summary>
/// Builds on CSVLiteModelCfgLoader, so DoFillModel receives a LiteModelBase rather than a
/// ModelBase.
/// </summary>
public class PlayerHeadIconConditionModelCSVCfgLoader : CSVLiteModelCfgLoader
{
public const string c_type = "type";
public const string c_reach_id = "reach_id";
public const string c_consume_item_list = "consume_item_list";
public const string c_id = "id";
public const string c_name = "name";
public const string c_desc = "desc";
public const string c_icon = "icon";
public const string c_classify = "classify";
public const string c_level = "level";
    /// <summary>
    /// Each stays -1 until DoInit assigns it from sheet.GetHeaderIndex.
    /// </summary>
    public int m_type_Idx = -1;
    public int m_reach_id_Idx = -1;
    public int m_consume_item_list_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
        m_type_Idx = sheet.GetHeaderIndex(c_type);
        m_reach_id_Idx = sheet.GetHeaderIndex(c_reach_id);
        m_consume_item_list_Idx = sheet.GetHeaderIndex(c_consume_item_list);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
    }
    /// <summary>
    /// The cast throws InvalidCastException for any LiteModelBase that is not a
    /// PlayerHeadIconConditionModel. base.DoFillModel runs first, then each field is overwritten,
    /// with its current value passed as the third argument.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        var t_m = (PlayerHeadIconConditionModel)mb;
        t_m.type = GetIntEntryItemByIndex(index, m_type_Idx, t_m.type);
        t_m.reachId = GetIntEntryItemByIndex(index, m_reach_id_Idx, t_m.reachId);
        // consume_item_list is stored unparsed in consumeListStr; its accessor pair is named after
        // that field, not the column.
        t_m.consumeListStr = GetStringEntryItemByIndex(index, m_consume_item_list_Idx, t_m.consumeListStr);
        t_m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, t_m.cfgId);
        t_m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, t_m.nameId);
        t_m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, t_m.descId);
        t_m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, t_m.icon);
        t_m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, t_m.classify);
        t_m.level = GetIntEntryItemByIndex(index, m_level_Idx, t_m.level);
        // Only name and desc are resolved to text here, and only after nameId and descId have been
        // read from this row.
        t_m.nameText = TextService.GetTextModel(t_m.nameId);
        t_m.descText = TextService.GetTextModel(t_m.descId);
    }
#region Get
/// <summary>
/// Same pairing as the other loader: ById goes through GetEntryItem and ByIndex through
/// GetEntryItemByIndex. Both name the column by its constant and use def as the fallback.
/// </summary>
public int GettypeById(int id, int def = 0) { return GetEntryItem(id, c_type,def);}
public int GettypeByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_type,def);}
public int GetreachIdById(int id, int def = 0) { return GetEntryItem(id, c_reach_id,def);}
public int GetreachIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_reach_id,def);}
public string GetconsumeListStrById(int id, string def = null) { return GetEntryItem(id, c_consume_item_list,def);}
public string GetconsumeListStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_consume_item_list,def);}
public int GetcfgIdById(int id, int def = 0) { return GetEntryItem(id, c_id,def);}
public int GetcfgIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_id,def);}
public int GetnameIdById(int id, int def = 0) { return GetEntryItem(id, c_name,def);}
public int GetnameIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_name,def);}
public int GetdescIdById(int id, int def = 0) { return GetEntryItem(id, c_desc,def);}
public int GetdescIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_desc,def);}
public string GeticonById(int id, string def = null) { return GetEntryItem(id, c_icon,def);}
public string GeticonByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_icon,def);}
public int GetclassifyById(int id, int def = 0) { return GetEntryItem(id, c_classify,def);}
public int GetclassifyByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_classify,def);}
public int GetlevelById(int id, int def = 0) { return GetEntryItem(id, c_level,def);}
public int GetlevelByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_level,def);}
#endregion
}
