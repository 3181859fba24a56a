/********************************************************************
	文件名:	SpecialShopBuyModelCSVCfgLoader.cs
    描述: 
    此文件由工具从配表SpecialShopBuyModel_LITE.csv，自动生成 
	更改记录：2019年02月26日 创建
*********************************************************************/

#if SHEET_ENCRYPT
#endif //SHEET_ENCRYPT
/// <summary>
/// 配表管理器是一个全局对象，托管所有配表实体行对象。
/// 比如 角色 怪物 道具 任务
/// 持有对象就是配表管理器。
/// </summary>
public class SpecialShopBuyModelCSVCfgLoader : CSVLiteModelCfgLoader
{

    #region 表头列常量定义

    /// <summary>
    /// 消耗道具ID
    /// </summary>
    public const string c_consume_item_id = "consume_item_id";

    /// <summary>
    /// 价格列表
    /// </summary>
    public const string c_price_list = "price_list";

    /// <summary>
    /// 道具列表
    /// </summary>
    public const string c_item_list = "item_list";

    /// <summary>
    /// 限购类型
    /// </summary>
    public const string c_ban_type = "ban_type";

    /// <summary>
    /// 限购开启次数
    /// </summary>
    public const string c_ban_count_list = "ban_count_list";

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
    

    #endregion

    #region 表头列索引定义
    public int m_consume_item_id_Idx = -1;
    public int m_price_list_Idx = -1;
    public int m_item_list_Idx = -1;
    public int m_ban_type_Idx = -1;
    public int m_ban_count_list_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    #endregion

    protected override void DoInit()
    {
        base.DoInit();
        m_consume_item_id_Idx = sheet.GetHeaderIndex(c_consume_item_id);
        m_price_list_Idx = sheet.GetHeaderIndex(c_price_list);
        m_item_list_Idx = sheet.GetHeaderIndex(c_item_list);
        m_ban_type_Idx = sheet.GetHeaderIndex(c_ban_type);
        m_ban_count_list_Idx = sheet.GetHeaderIndex(c_ban_count_list);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        SpecialShopBuyModel m = (SpecialShopBuyModel)mb;
        m.consumeItemId = GetIntEntryItemByIndex(index, m_consume_item_id_Idx, m.consumeItemId);
        m.priceListStr = GetStringEntryItemByIndex(index, m_price_list_Idx, m.priceListStr);
        m.itemListStr = GetStringEntryItemByIndex(index, m_item_list_Idx, m.itemListStr);
        m.banType = GetIntEntryItemByIndex(index, m_ban_type_Idx, m.banType);
        m.banCountListStr = GetStringEntryItemByIndex(index, m_ban_count_list_Idx, m.banCountListStr);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }


    public int GetconsumeItemIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_consume_item_id, def);
    }

    public int GetconsumeItemIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_consume_item_id, def);
    }

    public string GetpriceListStrById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_price_list, def);
    }

    public string GetpriceListStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_price_list, def);
    }

    public string GetitemListStrById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_item_list, def);
    }

    public string GetitemListStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_item_list, def);
    }

    public int GetbanTypeById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_ban_type, def);
    }

    public int GetbanTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_ban_type, def);
    }

    public string GetbanCountListStrById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_ban_count_list, def);
    }

    public string GetbanCountListStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_ban_count_list, def);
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

}
