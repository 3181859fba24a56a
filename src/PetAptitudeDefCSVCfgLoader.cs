/*
 * Caches the header positions of the "id" and "name" columns in DoInit, so DoInit has to run
 * first. DoFillModel then uses them to copy both columns as integers onto a PetAptitudeDef. The
 * four accessors read the same cells by column name and take an int default.
 */
using UnityEngine;

public class PetAptitudeDefCSVCfgLoader : CSVLiteModelCfgLoader
{
    public int m_id_Idx = -1;
    public const string c_id = "id";

    public int m_name_Idx = -1;
    public const string c_name = "name";

    protected override void DoInit()
    {
        base.DoInit ();

        m_id_Idx = sheet.GetHeaderIndex (c_id);
        m_name_Idx = sheet.GetHeaderIndex (c_name);
    }
        
    protected override void DoFillModel (LiteModelBase mb, int index)
    {
        base.DoFillModel (mb, index);
        PetAptitudeDef m = (PetAptitudeDef)mb;

        m.id = GetIntEntryItemByIndex (index, m_id_Idx, m.id);
        // The "name" column is read as an int into nameId, not as text.
        m.nameId = GetIntEntryItemByIndex (index, m_name_Idx, m.nameId);
    }

    public int GetidById(int id, int def = 0)
    {
        return GetEntryItem<int> (id, c_id, def);
    }

    public int GetidByIndex(int idx, int def = 0)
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

}
