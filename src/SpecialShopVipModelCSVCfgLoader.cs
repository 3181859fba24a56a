/********************************************************************
	文件名:	SpecialShopVipModelCSVCfgLoader.cs
    描述: 
    此文件由工具从配表SpecialShopVipModel_LITE.csv，自动生成 
	更改记录：2019年03月03日 创建
*********************************************************************/

#if SHEET_ENCRYPT
#endif //SHEET_ENCRYPT
/// <summary>
/// 配表管理器是一个全局对象，托管所有配表实体行对象。
/// 比如 角色 怪物 道具 任务
/// 持有对象就是配表管理器。
/// </summary>
public class SpecialShopVipModelCSVCfgLoader : CSVLiteModelCfgLoader
{

    #region 表头列常量定义

    /// <summary>
    /// 道具列表
    /// </summary>
    public const string c_item_list = "item_list";

    /// <summary>
    /// 价格列表
    /// </summary>
    public const string c_price_list = "price_list";

    /// <summary>
    /// Vip特权卡ID
    /// </summary>
    public const string c_consume_item_id = "consume_item_id";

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
    public int m_item_list_Idx = -1;
    public int m_price_list_Idx = -1;
    public int m_consume_item_id_Idx = -1;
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
        m_item_list_Idx = sheet.GetHeaderIndex(c_item_list);
        m_price_list_Idx = sheet.GetHeaderIndex(c_price_list);
        m_consume_item_id_Idx = sheet.GetHeaderIndex(c_consume_item_id);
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
        SpecialShopVipModel m = (SpecialShopVipModel)mb;
        m.item_list = GetStringEntryItemByIndex(index, m_item_list_Idx, m.item_list);
        m.price_list = GetStringEntryItemByIndex(index, m_price_list_Idx, m.price_list);
        m.consume_item_id = GetIntEntryItemByIndex(index, m_consume_item_id_Idx, m.consume_item_id);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }


    public string Getitem_listById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_item_list, def);
    }

    public string Getitem_listByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_item_list, def);
    }

    public string Getprice_listById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_price_list, def);
    }

    public string Getprice_listByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_price_list, def);
    }

    public int Getconsume_item_idById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_consume_item_id, def);
    }

    public int Getconsume_item_idByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_consume_item_id, def);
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
