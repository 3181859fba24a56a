/*
 * Maps one CSV sheet onto LabelModel objects from ten named columns. DoInit caches each header's
 * column position in its index field. DoFillModel then copies one row into the model by those
 * positions and, at the end, resolves the name and description text ids through TextService. The
 * ById and ByIndex accessors read single cells by header name from the base loader, without
 * building a model. DoFillModel relies on DoInit having run, since before that every cached
 * position is still -1.
 */
using UnityEngine;

public class LabelModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_text_id = "text_id";
    public const string c_lab_color_id = "lab_color_id";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Column positions filled by DoInit from GetHeaderIndex, one per header constant.
    /// </summary>
    public int m_text_id_Idx = -1;
    public int m_lab_color_id_Idx = -1;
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
        m_text_id_Idx = this.sheet.GetHeaderIndex(c_text_id);
        m_lab_color_id_Idx = this.sheet.GetHeaderIndex(c_lab_color_id);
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
    /// mb must be a LabelModel or the cast throws. text_id and lab_color_id are stored as plain
    /// ints; only nameId and descId get text models, so textId stays unresolved here.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        LabelModel m = (LabelModel)mb;
        m.textId = GetIntEntryItemByIndex(index, m_text_id_Idx, m.textId);
        m.labColorId = GetIntEntryItemByIndex(index, m_lab_color_id_Idx, m.labColorId);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // sort_weight is read as a 64-bit value into the long sortWeight.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);

        // Runs after the id reads, so the texts come from this row's ids.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }

    /// <summary>
    /// Reads the text_id column for entry id, finding the column by header name rather than by
    /// m_text_id_Idx. The ByIndex twin takes a row position instead.
    /// </summary>
    public int GettextIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_text_id, def);
    }

    public int GettextIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_text_id, def);
    }

    public int GetlabColorIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_lab_color_id, def);
    }

    public int GetlabColorIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_lab_color_id, def);
    }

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

    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex(idx, c_sort_weight, def);
    }

    /// <summary>
    /// The header for this column is gotoId, not goto as in the item loader.
    /// </summary>
    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_gotoId, def);
    }

}
