/*
 * Maps four columns of a CSV sheet onto PackageUnlockCellModel records. DoInit resolves each
 * column name to a header index once and caches it in the m_*_Idx fields. DoFillModel then reads a
 * row through those cached indices, so DoInit must have run before any row is filled. The Get*ById
 * and Get*ByIndex accessors skip the cache, look up one cell by its column name, and take a
 * default of the column's type.
 */
using UnityEngine;

public class PackageUnlockCellModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// Starts at -1 until DoInit replaces it with the header position of the "id" column.
    /// </summary>
    public int m_id_Idx = -1;
    public const string c_id = "id";

    public int m_package_type_Idx = -1;
    public const string c_package_type = "package_type";

    public int m_unlock_cell_Idx = -1;
    public const string c_unlock_cell = "unlock_cell";

    public int m_unlock_comsume_list_Idx = -1;
    public const string c_unlock_comsume_list = "unlock_comsume_list";

    protected override void DoInit()
    {
        base.DoInit ();

        m_id_Idx = sheet.GetHeaderIndex (c_id);
        m_package_type_Idx = sheet.GetHeaderIndex (c_package_type);
        m_unlock_cell_Idx = sheet.GetHeaderIndex (c_unlock_cell);
        m_unlock_comsume_list_Idx = sheet.GetHeaderIndex (c_unlock_comsume_list);
    }
        
    protected override void DoFillModel (LiteModelBase mb, int index)
    {
        base.DoFillModel (mb, index);
        PackageUnlockCellModel m = (PackageUnlockCellModel)mb;

        // Each read passes the field's current value as the fallback argument, so the model's
        // existing value is what the helper is offered as a fallback.
        m.cfgId = GetIntEntryItemByIndex (index, m_id_Idx, m.cfgId);
        m.packageType = GetIntEntryItemByIndex (index, m_package_type_Idx, m.packageType);
        m.unlockcell = GetIntEntryItemByIndex (index, m_unlock_cell_Idx, m.unlockcell);
        // The consume list stays a raw string here; this loader does not parse it.
        m.unlockConsumeListStr = GetStringEntryItemByIndex (index, m_unlock_comsume_list_Idx, m.unlockConsumeListStr);
    }

    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_id, def);
    }

    public int GetpackageTypeById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_package_type, def);
    }

    public int GetpackageTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_package_type, def);
    }

    public int GetunlockcellById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_unlock_cell, def);
    }

    public int GetunlockcellByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int> (idx, c_unlock_cell, def);
    }

    public string GetunlockConsumeListStrById(int id, string def = null)
    {
        return GetEntryItem<string> (id, c_unlock_comsume_list, def);
    }

    public string GetunlockConsumeListStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string> (idx, c_unlock_comsume_list, def);
    }

}
