using UnityEngine;

// Auto generate. Do not edit.
public class MarketLvFilterCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_id = "id";
    public const string c_min = "min";
    public const string c_max = "max";

    public int m_id_Idx = -1;
    public int m_min_Idx = -1;
    public int m_max_Idx = -1;

    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_min_Idx = sheet.GetHeaderIndex(c_min);
        m_max_Idx = sheet.GetHeaderIndex(c_max);
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        MarketLvFilterCfgModel cfgModelEx = (MarketLvFilterCfgModel)mb;

        cfgModelEx.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, cfgModelEx.cfgId);
        cfgModelEx.minLv = GetIntEntryItemByIndex(index, m_min_Idx, cfgModelEx.minLv);
        cfgModelEx.maxLv = GetIntEntryItemByIndex(index, m_max_Idx, cfgModelEx.maxLv);
    }

    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GetminLvById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_min, def);
    }

    public int GetminLvByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_min, def);
    }

    public int GetmaxLvById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_max, def);
    }

    public int GetmaxLvByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_max, def);
    }

}
