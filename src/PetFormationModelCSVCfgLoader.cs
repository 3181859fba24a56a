/*
 * Fills PetFormationModel records from a nine-column CSV sheet through CSVModelCfgLoader. DoInit
 * caches the header index of each column in its m_*_Idx field. DoFillModel reads a row through
 * those cached indices, so the fill depends on DoInit having run. After copying the raw values,
 * DoFillModel turns nameId and descId into text models via TextService. The accessor pairs fetch a
 * single cell by column name, by id or by row index.
 */
using UnityEngine;

public class PetFormationModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// -1 means the header has not been looked up yet; DoInit overwrites it.
    /// </summary>
    public int m_open_level_Idx = -1;
    public const string c_open_level = "open_level";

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
        // Base initialisation comes first, before any header is resolved on sheet.
        base.DoInit ();

        m_open_level_Idx = sheet.GetHeaderIndex (c_open_level);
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
        // Throws InvalidCastException when the model passed in is of another type.
        PetFormationModel m = (PetFormationModel)mb;

        // Each read hands over the model's current field value as the fallback argument.
        m.openLv = GetIntEntryItemByIndex (index, m_open_level_Idx, m.openLv);
        m.cfgId = GetIntEntryItemByIndex (index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex (index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex (index, m_desc_Idx, m.descId);
        // icon is kept as a string, unlike the integer columns around it.
        m.icon = GetStringEntryItemByIndex (index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex (index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex (index, m_level_Idx, m.level);
        // sortWeight is read through the 64-bit helper, so values beyond the int range fit.
        m.sortWeight = GetInt64EntryItemByIndex (index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex (index, m_gotoId_Idx, m.gotoId);
        // Kept after the id reads because the text lookups depend on nameId and descId from this
        // row.
        m.nameText = TextService.GetTextModel (m.nameId);
        m.descText = TextService.GetTextModel (m.descId);
    }

    /// <summary>
    /// The open_level accessors, like the rest, look up by the c_open_level name on each call
    /// rather than through m_open_level_Idx.
    /// </summary>
    public int GetopenLvById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_open_level, def);
    }

    public int GetopenLvByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_open_level, def);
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
    /// Uses long for both the result and the default, to match the sort_weight read in DoFillModel.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem<long> (id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long> (idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_gotoId, def);
    }

}
