//------------------------------------------------------
// This file is auto generated.
// Please don't modify this file manually.
//------------------------------------------------------
using UnityEngine;
/// <summary>
/// Follows the same three-part pattern for PlayerActivityFilterModel. DoInit caches header
/// positions, DoFillModel copies one row into a model and resolves text after the ids, and accessor
/// pairs read single cells. "spacing" is the only column beyond the shared id-to-gotoId set.
/// </summary>
public class PlayerActivityFilterModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_spacing = "spacing";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    /// <summary>
    /// Column positions, each -1 until DoInit sets it.
    /// </summary>
    public int m_spacing_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    public PlayerActivityFilterModelCSVCfgLoader() : base()
    {
    }
    protected override void DoInit()
    {
        base.DoInit();
        // Looked up after base.DoInit, so the base setup is done before this.sheet is queried.
        m_spacing_Idx = this.sheet.GetHeaderIndex(c_spacing);
        m_id_Idx = this.sheet.GetHeaderIndex(c_id);
        m_name_Idx = this.sheet.GetHeaderIndex(c_name);
        m_desc_Idx = this.sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = this.sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = this.sheet.GetHeaderIndex(c_classify);
        m_level_Idx = this.sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = this.sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = this.sheet.GetHeaderIndex(c_gotoId);
    }
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // mb must be a PlayerActivityFilterModel, or the cast yields null and the next line
        // throws.
        PlayerActivityFilterModel castedMB = mb as PlayerActivityFilterModel;
        // spacing is read as an int, using the cached position and the model's current value as
        // the third argument, like the other columns.
        castedMB.spacing = this.GetIntEntryItemByIndex(index, this.m_spacing_Idx, castedMB.spacing);
        castedMB.cfgId = this.GetIntEntryItemByIndex(index, this.m_id_Idx, castedMB.cfgId);
        castedMB.nameId = this.GetIntEntryItemByIndex(index, this.m_name_Idx, castedMB.nameId);
        castedMB.descId = this.GetIntEntryItemByIndex(index, this.m_desc_Idx, castedMB.descId);
        castedMB.icon = this.GetStringEntryItemByIndex<string>(index, this.m_icon_Idx, castedMB.icon);
        castedMB.classify = this.GetIntEntryItemByIndex(index, this.m_classify_Idx, castedMB.classify);
        castedMB.level = this.GetIntEntryItemByIndex(index, this.m_level_Idx, castedMB.level);
        // sort_weight is read with the Int64 helper, unlike the int columns around it.
        castedMB.sortWeight = this.GetInt64EntryItemByIndex(index, this.m_sort_weight_Idx, castedMB.sortWeight);
        castedMB.gotoId = this.GetIntEntryItemByIndex(index, this.m_gotoId_Idx, castedMB.gotoId);
        // auto fill keys
        castedMB.nameText = TextService.GetTextModel(castedMB.nameId);
        // Kept after the nameId and descId reads so both lookups see this row's ids rather than
        // earlier values.
        castedMB.descText = TextService.GetTextModel(castedMB.descId);
    }
    /// <summary>
    /// The spacing pair reads by row id through GetEntryItem and by row position through
    /// GetEntryItemByIndex. Both name the column by header string, and def defaults to 0.
    /// </summary>
    public int GetspacingById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_spacing, def);
    }
    public int GetspacingByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_spacing, def);
    }
    /// <summary>
    /// "id" is surfaced as cfgId, the field DoFillModel writes it to.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_id, def);
    }
    public int GetnameIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_name, def);
    }
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_desc, def);
    }
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_desc, def);
    }
    public string GeticonById(int id, string def = null)
    {
        return base.GetEntryItem<string>(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = null)
    {
        return base.GetEntryItemByIndex<string>(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_level, def);
    }
    /// <summary>
    /// Returns long to match DoFillModel's 64-bit read of the same column.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0L)
    {
        return base.GetEntryItem<long>(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def = 0L)
    {
        return base.GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }
    public int GetgotoIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_gotoId, def);
    }
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
}
