/*
 * Reads one string column, lastname, into LastNameDef.value for each row. DoInit caches the
 * column's position, and the accessors read it by header name.
 */
using UnityEngine;

public class LastNameDefCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_lastname = "lastname";

    public int m_lastname_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
        m_lastname_Idx = this.sheet.GetHeaderIndex(c_lastname);
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        LastNameDef m = (LastNameDef)mb;
        m.value = GetStringEntryItemByIndex(index, m_lastname_Idx, m.value);
    }

    /// <summary>
    /// Named for the model field value, but reads the lastname column.
    /// </summary>
    public string GetvalueById(int id, string def = null)
    {
        return GetEntryItem(id, c_lastname, def);
    }

    public string GetvalueByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_lastname, def);
    }

}
