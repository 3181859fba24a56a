/*
 * Maps the columns of a mail configuration sheet onto PlayerMailModel objects, with the same two
 * steps as the item loader. DoInit caches each header's column position, and DoFillModel reads one
 * row through those positions and then resolves the name and description ids through TextService.
 * The Get...ById and Get...ByIndex pairs read a single cell by header name on each call and return
 * the caller's def as the fallback.
 */
using UnityEngine;
public class PlayerMailModelCSVCfgLoader : CSVModelCfgLoader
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
    /// Column positions start at -1 and are replaced in DoInit. DoFillModel uses them as they
    /// stand, so it relies on DoInit having run first.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    public PlayerMailModelCSVCfgLoader() { }
    /// <summary>
    /// Runs the base initialisation, then looks up each header's position through sheet and stores
    /// whatever GetHeaderIndex returns.
    /// </summary>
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
    /// <summary>
    /// Each field's current value is the fallback handed to its reader, so a field whose read falls
    /// back keeps what it held before. The cast throws InvalidCastException for any model that is
    /// not a PlayerMailModel.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    { 
        base.DoFillModel(mb, index);
        PlayerMailModel Value = (PlayerMailModel)mb;
        Value.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, Value.cfgId);
        Value.nameId = GetIntEntryItemByIndex(index, m_name_Idx, Value.nameId);
        Value.descId = GetIntEntryItemByIndex(index, m_desc_Idx, Value.descId);
        Value.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, Value.icon);
        Value.classify = GetIntEntryItemByIndex(index, m_classify_Idx, Value.classify);
        Value.level = GetIntEntryItemByIndex(index, m_level_Idx, Value.level);
        // sort_weight is read as a 64-bit value, unlike the other numeric columns.
        Value.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, Value.sortWeight);
        Value.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, Value.gotoId);
        // These lookups come after nameId and descId are read from this row. Placed earlier, they
        // would resolve the ids held before the call.
        Value.nameText = TextService.GetTextModel(Value.nameId);
        Value.descText = TextService.GetTextModel(Value.descId);
    }
    /// <summary>
    /// These accessors locate their column by name on each call instead of through the cached
    /// positions. cfgId comes from the id column.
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
    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = null)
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
    /// The sort weight accessors use long with a 0L default, matching the Int64 read in
    /// DoFillModel.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0L)
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def = 0L)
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
}
