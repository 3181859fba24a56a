using UnityEngine;

// Auto generate. Do not edit.
public class MarketEquipTypeCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_id = "id";
    public const string c_type = "type";
    public const string c_name = "name";
    public const string c_sub_type = "sub_type";
    public const string c_sub_type_name = "sub_type_name";
    public const string c_recommend_career = "recommend_career";

    public int m_id_Idx = -1;
    public int m_type_Idx = -1;
    public int m_name_Idx = -1;
    public int m_sub_type_Idx = -1;
    public int m_sub_type_name_Idx = -1;
    public int m_recommend_career_Idx = -1;

    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_type_Idx = sheet.GetHeaderIndex(c_type);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_sub_type_Idx = sheet.GetHeaderIndex(c_sub_type);
        m_sub_type_name_Idx = sheet.GetHeaderIndex(c_sub_type_name);
        m_recommend_career_Idx = sheet.GetHeaderIndex(c_recommend_career);
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        MarketEquipTypeCfgModel cfgModelEx = (MarketEquipTypeCfgModel)mb;

        cfgModelEx.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, cfgModelEx.cfgId);
        cfgModelEx.type = GetIntEntryItemByIndex(index, m_type_Idx, cfgModelEx.type);
        cfgModelEx.nameId = GetIntEntryItemByIndex(index, m_name_Idx, cfgModelEx.nameId);
        cfgModelEx.subType = GetIntEntryItemByIndex(index, m_sub_type_Idx, cfgModelEx.subType);
        cfgModelEx.subTypeNameId = GetIntEntryItemByIndex(index, m_sub_type_name_Idx, cfgModelEx.subTypeNameId);
        cfgModelEx.suitCareer = GetIntEntryItemByIndex(index, m_recommend_career_Idx, cfgModelEx.suitCareer);

        cfgModelEx.nameText = TextService.GetTextModel(cfgModelEx.nameId);
        cfgModelEx.subTypeNameText = TextService.GetTextModel(cfgModelEx.subTypeNameId);
    }

    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GettypeById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_type, def);
    }

    public int GettypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_type, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    public int GetsubTypeById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_sub_type, def);
    }

    public int GetsubTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_sub_type, def);
    }

    public int GetsubTypeNameIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_sub_type_name, def);
    }

    public int GetsubTypeNameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_sub_type_name, def);
    }

    public int GetsuitCareerById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_recommend_career, def);
    }

    public int GetsuitCareerByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_recommend_career, def);
    }

}
