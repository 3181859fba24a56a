//------------------------------------------------------
// This file is auto generated.
// Please don't modify this file manually.
//------------------------------------------------------
using UnityEngine;
/// <summary>
/// A smaller loader built on CSVLiteModelCfgLoader and LiteModelBase that reads only the id and
/// icon columns into PetTypeDef. Unlike the ModelBase loaders alongside it, its fill step makes no
/// TextService lookups.
/// </summary>
public class PetTypeDefCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_id = "id";
    public const string c_icon = "icon";
    public int m_id_Idx = -1;
    public int m_icon_Idx = -1;
    public PetTypeDefCSVCfgLoader() : base()
    {
    }
    protected override void DoInit()
    {
        base.DoInit();
        // Both positions stay -1 until this point, after the base init has run.
        m_id_Idx = this.sheet.GetHeaderIndex(c_id);
        m_icon_Idx = this.sheet.GetHeaderIndex(c_icon);
    }
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // mb must be a PetTypeDef, or the cast yields null and the next line throws. The "id"
        // column fills cfgId.
        PetTypeDef castedMB = mb as PetTypeDef;
        castedMB.cfgId = this.GetIntEntryItemByIndex(index, this.m_id_Idx, castedMB.cfgId);
        castedMB.icon = this.GetStringEntryItemByIndex<string>(index, this.m_icon_Idx, castedMB.icon);
    }
    public int GetcfgIdById(int id, int def = 0)
    {
        return base.GetEntryItem<int>(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return base.GetEntryItemByIndex<int>(idx, c_id, def);
    }
    public string GeticonById(int id, string def = null)
    {
        return base.GetEntryItem<string>(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = null)
    {
        return base.GetEntryItemByIndex<string>(idx, c_icon, def);
    }
}
