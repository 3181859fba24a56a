/*
 * Fills PetFormationEyeModel records from an eleven-column CSV sheet, working on ModelBase through
 * CSVModelCfgLoader rather than the lite variants. DoInit resolves each column name to a header
 * index and stores it in a matching m_*_Idx field. DoFillModel must run after it: it copies one
 * row into the model, then resolves nameId and descId into text models through TextService. The
 * Get*ById and Get*ByIndex pairs read one cell at a time by column name, with a default of the
 * field's type.
 */
using UnityEngine;

public class PetFormationEyeModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Of the eleven columns, formation_id and restruct_consume are the two that
    /// PetFormationModelCSVCfgLoader does not read; the other nine match it.
    /// </summary>
    public int m_formation_id_Idx = -1;
    public const string c_formation_id = "formation_id";

    public int m_open_level_Idx = -1;
    public const string c_open_level = "open_level";

    public int m_restruct_consume_Idx = -1;
    public const string c_restruct_consume = "restruct_consume";

    public int m_id_Idx = -1;
    public const string c_id = "id";

    public int m_name_Idx = -1;
    public const string c_name = "name";

    public int m_desc_Idx = -1;
    public const string c_desc = "desc";

    public int m_icon_Idx = -1;
    public const string c_icon = "icon";

    public int m_classify_Idx = -1;
    public const string c_classify = "classify";

    public int m_level_Idx = -1;
    public const string c_level = "level";

    public int m_sort_weight_Idx = -1;
    public const string c_sort_weight = "sort_weight";

    public int m_gotoId_Idx = -1;
    public const string c_gotoId = "gotoId";

    protected override void DoInit()
    {
        // Runs the base initialisation before any header lookups on sheet.
        base.DoInit ();

        // The cached indices are plain public fields, so code outside the loader can read them
        // once DoInit has run.
        m_formation_id_Idx = sheet.GetHeaderIndex (c_formation_id);
        m_open_level_Idx = sheet.GetHeaderIndex (c_open_level);
        m_restruct_consume_Idx = sheet.GetHeaderIndex (c_restruct_consume);
        m_id_Idx = sheet.GetHeaderIndex (c_id);
        m_name_Idx = sheet.GetHeaderIndex (c_name);
        m_desc_Idx = sheet.GetHeaderIndex (c_desc);
        m_icon_Idx = sheet.GetHeaderIndex (c_icon);
        m_classify_Idx = sheet.GetHeaderIndex (c_classify);
        m_level_Idx = sheet.GetHeaderIndex (c_level);
        m_sort_weight_Idx = sheet.GetHeaderIndex (c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex (c_gotoId);
    }
        
    protected override void DoFillModel (ModelBase mb, int index)
    {
        base.DoFillModel (mb, index);
        // Throws InvalidCastException if the row model is not a PetFormationEyeModel.
        PetFormationEyeModel m = (PetFormationEyeModel)mb;

        m.formationId = GetIntEntryItemByIndex (index, m_formation_id_Idx, m.formationId);
        m.openLv = GetIntEntryItemByIndex (index, m_open_level_Idx, m.openLv);
        // The restructure consume entry is copied as an unparsed string.
        m.reConsumeStr = GetStringEntryItemByIndex (index, m_restruct_consume_Idx, m.reConsumeStr);
        m.cfgId = GetIntEntryItemByIndex (index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex (index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex (index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex (index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex (index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex (index, m_level_Idx, m.level);
        // sort_weight is read as a 64-bit value, matching the long-typed accessors further down.
        m.sortWeight = GetInt64EntryItemByIndex (index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex (index, m_gotoId_Idx, m.gotoId);
        // Must follow the nameId and descId reads, because these lookups use the ids just taken
        // from the row.
        m.nameText = TextService.GetTextModel (m.nameId);
        m.descText = TextService.GetTextModel (m.descId);
    }

    /// <summary>
    /// Each accessor looks the column up by its name constant on every call instead of using the
    /// cached index, and passes def through as the default.
    /// </summary>
    public int GetformationIdById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_formation_id, def);
    }

    public int GetformationIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_formation_id, def);
    }

    public int GetopenLvById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_open_level, def);
    }

    public int GetopenLvByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_open_level, def);
    }

    public string GetreConsumeStrById(int id, string def = null)
    {
        return GetEntryItem<string> (id, c_restruct_consume, def);
    }

    public string GetreConsumeStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string> (idx, c_restruct_consume, def);
    }
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_id, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_name, def);
    }

    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_desc, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem<string> (id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string> (idx, c_icon, def);
    }

    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_classify, def);
    }

    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_level, def);
    }

    /// <summary>
    /// Returns long, so the default is a long; an int argument widens to it implicitly.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem<long> (id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long> (idx, c_sort_weight, def);
    }

    /// <summary>
    /// gotoId is read as a plain int from the "gotoId" column, whose header keeps its camel-case
    /// spelling.
    /// </summary>
    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_gotoId, def);
    }

}
