/*
 * Loads PetFormationExclusiveModel rows from a CSV sheet with eight columns. DoInit caches each
 * column's header index in an m_*_Idx field. DoFillModel reads one row through those indices, so
 * it depends on DoInit having run. After the raw values are copied, the name and description ids
 * are turned into text models through TextService. The paired accessors fetch single cells by
 * column-name constant, either by id or by row index, with a caller-supplied default.
 */
using UnityEngine;

public class PetFormationExclusiveModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// Like the other index fields, this holds -1 until DoInit looks the header up.
    /// </summary>
    public int m_pet_id_list_Idx = -1;
    public const string c_pet_id_list = "pet_id_list";

    public int m_trans_rate_Idx = -1;
    public const string c_trans_rate = "trans_rate";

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

        m_pet_id_list_Idx = sheet.GetHeaderIndex (c_pet_id_list);
        m_trans_rate_Idx = sheet.GetHeaderIndex (c_trans_rate);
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
        // The cast throws InvalidCastException if the base class hands in a model of another type.
        PetFormationExclusiveModel m = (PetFormationExclusiveModel)mb;

        // The pet id list is kept as the raw cell string in petIdListStr.
        m.petIdListStr = GetStringEntryItemByIndex (index, m_pet_id_list_Idx, m.petIdListStr);
        m.transRate = GetIntEntryItemByIndex (index, m_trans_rate_Idx, m.transRate);
        // The "id" column fills cfgId, while the "name" and "desc" columns hold integer ids rather
        // than text.
        m.cfgId = GetIntEntryItemByIndex (index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex (index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex (index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex (index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex (index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex (index, m_level_Idx, m.level);
        // These two lines must stay after the nameId and descId reads, since they use the ids just
        // read to look up the text models.
        m.nameText = TextService.GetTextModel (m.nameId);
        m.descText = TextService.GetTextModel (m.descId);
    }

    /// <summary>
    /// The accessors below look up by the column-name constant on every call rather than using the
    /// cached index fields.
    /// </summary>
    public string GetpetIdListStrById(int id, string def = null)
    {
        return GetEntryItem<string> (id, c_pet_id_list, def);
    }

    public string GetpetIdListStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string> (idx, c_pet_id_list, def);
    }

    /// <summary>
    /// trans_rate is read and returned as a plain int; nothing here scales or converts it.
    /// </summary>
    public int GettransRateById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_trans_rate, def);
    }

    public int GettransRateByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_trans_rate, def);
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

}
