//------------------------------------------------------
// This file is auto generated.
// Please don't modify this file manually.
//------------------------------------------------------
using UnityEngine;
/// <summary>
/// Loads PlayerActivepointModel rows from a sheet. DoInit caches column positions by header name.
/// DoFillModel copies a row into a model and resolves its name and description through TextService.
/// Accessor pairs read single cells by row id or by row index.
/// </summary>
public class PlayerActivepointModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// The first five headers are specific to this model. The eight from "id" through "gotoId" have
    /// the same names and field mapping as in PetMapModelCSVCfgLoader.
    /// </summary>
    public const string c_itemid = "itemid";
    public const string c_active_point = "active_point";
    public const string c_reward_drop = "reward_drop";
    public const string c_open_icon = "open_icon";
    public const string c_close_icon = "close_icon";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    /// <summary>
    /// Each position stays -1 until DoInit runs, so DoFillModel relies on DoInit having been called
    /// first.
    /// </summary>
    public int m_itemid_Idx = -1;
    public int m_active_point_Idx = -1;
    public int m_reward_drop_Idx = -1;
    public int m_open_icon_Idx = -1;
    public int m_close_icon_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    public PlayerActivepointModelCSVCfgLoader() : base()
    {
    }
    protected override void DoInit()
    {
        // The base init runs before this.sheet is asked for header positions.
        base.DoInit();
        // Header "itemid" feeds itemId and "active_point" feeds activityPoint, and the accessors
        // use those field names (GetitemIdById, GetactivityPointById).
        m_itemid_Idx = this.sheet.GetHeaderIndex(c_itemid);
        m_active_point_Idx = this.sheet.GetHeaderIndex(c_active_point);
        m_reward_drop_Idx = this.sheet.GetHeaderIndex(c_reward_drop);
        m_open_icon_Idx = this.sheet.GetHeaderIndex(c_open_icon);
        m_close_icon_Idx = this.sheet.GetHeaderIndex(c_close_icon);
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
        // mb must be a PlayerActivepointModel, otherwise castedMB is null and the next assignment
        // throws NullReferenceException.
        PlayerActivepointModel castedMB = mb as PlayerActivepointModel;
        // Every read takes its column position from DoInit and passes the model's current field
        // value as the third argument.
        castedMB.itemId = this.GetIntEntryItemByIndex(index, this.m_itemid_Idx, castedMB.itemId);
        castedMB.activityPoint = this.GetIntEntryItemByIndex(index, this.m_active_point_Idx, castedMB.activityPoint);
        // reward_drop, open_icon, close_icon and icon are read as strings. This loader stores
        // reward_drop as raw text without splitting or parsing it.
        castedMB.rewardDrop = this.GetStringEntryItemByIndex<string>(index, this.m_reward_drop_Idx, castedMB.rewardDrop);
        castedMB.open_icon = this.GetStringEntryItemByIndex<string>(index, this.m_open_icon_Idx, castedMB.open_icon);
        castedMB.close_icon = this.GetStringEntryItemByIndex<string>(index, this.m_close_icon_Idx, castedMB.close_icon);
        castedMB.cfgId = this.GetIntEntryItemByIndex(index, this.m_id_Idx, castedMB.cfgId);
        castedMB.nameId = this.GetIntEntryItemByIndex(index, this.m_name_Idx, castedMB.nameId);
        castedMB.descId = this.GetIntEntryItemByIndex(index, this.m_desc_Idx, castedMB.descId);
        castedMB.icon = this.GetStringEntryItemByIndex<string>(index, this.m_icon_Idx, castedMB.icon);
        castedMB.classify = this.GetIntEntryItemByIndex(index, this.m_classify_Idx, castedMB.classify);
        castedMB.level = this.GetIntEntryItemByIndex(index, this.m_level_Idx, castedMB.level);
        // sort_weight is the only column here read with the 64-bit helper.
        castedMB.sortWeight = this.GetInt64EntryItemByIndex(index, this.m_sort_weight_Idx, castedMB.sortWeight);
        castedMB.gotoId = this.GetIntEntryItemByIndex(index, this.m_gotoId_Idx, castedMB.gotoId);
        // auto fill keys
        castedMB.nameText = TextService.GetTextModel(castedMB.nameId);
        // Both text lookups depend on nameId and descId already holding this row's values, so they
        // must stay after the reads above.
        castedMB.descText = TextService.GetTextModel(castedMB.descId);
    }
    /// <summary>
    /// Each ById accessor forwards the row id, a header-name constant and def to GetEntryItem. Its
    /// ByIndex twin does the same by row position through GetEntryItemByIndex. Neither uses the
    /// positions cached in DoInit.
    /// </summary>
    public int GetitemIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_itemid, def);
    }
    public int GetitemIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_itemid, def);
    }
    public int GetactivityPointById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_active_point, def);
    }
    public int GetactivityPointByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_active_point, def);
    }
    /// <summary>
    /// String accessors pass null as def when the caller leaves it out, while the int accessors
    /// pass 0.
    /// </summary>
    public string GetrewardDropById(int id, string def = null)
    {
        return base.GetEntryItem<string>(id, c_reward_drop, def);
    }
    public string GetrewardDropByIndex(int idx, string def = null)
    {
        return base.GetEntryItemByIndex<string>(idx, c_reward_drop, def);
    }
    /// <summary>
    /// open_icon and close_icon keep their underscore form in both the field names and the accessor
    /// names.
    /// </summary>
    public string Getopen_iconById(int id, string def = null)
    {
        return base.GetEntryItem<string>(id, c_open_icon, def);
    }
    public string Getopen_iconByIndex(int idx, string def = null)
    {
        return base.GetEntryItemByIndex<string>(idx, c_open_icon, def);
    }
    public string Getclose_iconById(int id, string def = null)
    {
        return base.GetEntryItem<string>(id, c_close_icon, def);
    }
    public string Getclose_iconByIndex(int idx, string def = null)
    {
        return base.GetEntryItemByIndex<string>(idx, c_close_icon, def);
    }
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
    /// The sort_weight accessors return long to match the Int64 read in DoFillModel.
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
