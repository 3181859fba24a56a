/********************************************************************
	文件名:	SpriteModelCSVCfgLoader.cs
    描述: 
    此文件由工具从配表SpriteModel_COMP.csv，自动生成 
*********************************************************************/

#if SHEET_ENCRYPT
#endif //SHEET_ENCRYPT
/// <summary>
/// 配表管理器是一个全局对象，托管所有配表实体行对象。
/// 比如 角色 怪物 道具 任务
/// 持有对象就是配表管理器。
/// </summary>
public class SpriteModelCSVCfgLoader : CSVModelCfgLoader
{

    #region 表头列常量定义

    /// <summary>
    /// 附属门派技能Id
    /// </summary>
    public const string c_skill_id = "skill_id";

    /// <summary>
    /// 门派资源prefab名字
    /// </summary>
    public const string c_prefab_name = "prefab_name";

    /// <summary>
    /// 配置id
    /// </summary>
    public const string c_id = "id";

    /// <summary>
    /// 名字id
    /// </summary>
    public const string c_name = "name";

    /// <summary>
    /// 描述id
    /// </summary>
    public const string c_desc = "desc";

    /// <summary>
    /// 图标id
    /// </summary>
    public const string c_icon = "icon";

    /// <summary>
    /// 类型
    /// </summary>
    public const string c_classify = "classify";

    /// <summary>
    /// 品质等级
    /// </summary>
    public const string c_level = "level";

    /// <summary>
    /// 排序权重
    /// </summary>
    public const string c_sort_weight = "sort_weight";

    /// <summary>
    /// 前往id
    /// </summary>
    public const string c_gotoId = "gotoId";
    

    #endregion

    #region 表头列索引定义
    public int m_skill_id_Idx = -1;
    public int m_prefab_name_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    #endregion

    protected override void DoInit()
    {
        base.DoInit();
        m_skill_id_Idx = sheet.GetHeaderIndex(c_skill_id);
        m_prefab_name_Idx = sheet.GetHeaderIndex(c_prefab_name);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }

    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        SpriteModel m = (SpriteModel)mb;
        m.skillId = GetIntEntryItemByIndex(index, m_skill_id_Idx, m.skillId);
        m.prefabName = GetStringEntryItemByIndex(index, m_prefab_name_Idx, m.prefabName);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }


    public int GetskillIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_skill_id, def);
    }

    public int GetskillIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_skill_id, def);
    }

    public string GetprefabNameById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_prefab_name, def);
    }

    public string GetprefabNameByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_prefab_name, def);
    }

    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }

    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }

}
