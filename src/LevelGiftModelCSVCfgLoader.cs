/*
 * Maps one CSV sheet onto LevelGiftModel objects from eight named columns. DoInit caches each
 * header's column position. DoFillModel copies one row into the model by those positions, then
 * resolves the name and description ids to text models through TextService. The ById and ByIndex
 * accessors read single cells by header name from the base loader. The column set is the label
 * loader's without text_id and lab_color_id.
 */
using UnityEngine;

public class LevelGiftModelCSVCfgLoader : CSVModelCfgLoader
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
    /// <summary>
    /// Must run before DoFillModel; until then each index field is -1.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = this.sheet.GetHeaderIndex(c_id);
        m_name_Idx = this.sheet.GetHeaderIndex(c_name);
        m_desc_Idx = this.sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = this.sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = this.sheet.GetHeaderIndex(c_classify);
        m_level_Idx = this.sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = this.sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = this.sheet.GetHeaderIndex(c_gotoId);
    }

    /// <summary>
    /// mb must be a LevelGiftModel or the cast throws. Each read passes the field's current value
    /// along with the row and the cached position.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        LevelGiftModel m = (LevelGiftModel)mb;
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // The only 64-bit read, matching the long sortWeight.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);

        // Placed after the id reads so the text models follow this row's ids.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }

    /// <summary>
    /// Looks up the id column by header name for entry id; def defaults to 0.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_name, def);
    }

    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_desc, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_icon, def);
    }

    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_classify, def);
    }

    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_level, def);
    }

    /// <summary>
    /// Returns long to match the 64-bit sort weight column.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_gotoId, def);
    }

}
