/*
 * Fills PetFormationRankModel records from six CSV columns through CSVLiteModelCfgLoader. DoInit
 * caches each column's header index. DoFillModel, which must run after it, copies one row into the
 * model and then resolves nameId and descId into text models with TextService. The accessor pairs
 * read single cells by column name, by id or by row index, each with a default of the column's
 * type.
 */
using UnityEngine;

public class PetFormationRankModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// Stays -1 until DoInit assigns the "id" header position.
    /// </summary>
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

    protected override void DoInit()
    {
        base.DoInit ();

        m_id_Idx = sheet.GetHeaderIndex (c_id);
        m_name_Idx = sheet.GetHeaderIndex (c_name);
        m_desc_Idx = sheet.GetHeaderIndex (c_desc);
        m_icon_Idx = sheet.GetHeaderIndex (c_icon);
        m_classify_Idx = sheet.GetHeaderIndex (c_classify);
        m_level_Idx = sheet.GetHeaderIndex (c_level);
    }
        
    protected override void DoFillModel (LiteModelBase mb, int index)
    {
        base.DoFillModel (mb, index);
        // The cast throws InvalidCastException if the lite model is of a different type.
        PetFormationRankModel m = (PetFormationRankModel)mb;

        // The "id" column is stored as cfgId on the model.
        m.cfgId = GetIntEntryItemByIndex (index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex (index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex (index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex (index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex (index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex (index, m_level_Idx, m.level);
        // Has to come after the nameId and descId reads, as it uses the ids just read from the
        // row.
        m.nameText = TextService.GetTextModel (m.nameId);
        m.descText = TextService.GetTextModel (m.descId);
    }

    /// <summary>
    /// Reads by the c_id column name on each call, not through the cached m_id_Idx.
    /// </summary>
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

    /// <summary>
    /// icon is the only string column here, so its accessors default to null.
    /// </summary>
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

}
