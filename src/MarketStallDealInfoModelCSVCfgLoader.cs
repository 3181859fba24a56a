/*
 * Loads rows of a deal-info CSV sheet into MarketStallDealInfoModel objects through
 * CSVModelCfgLoader. DoInit stores the header position of each of the eight columns in the
 * m_..._Idx fields. DoFillModel uses those positions to copy one row into the model and then looks
 * up its name and description text. The paired Get...ById and Get...ByIndex accessors fetch single
 * cells by column name, without using the stored positions.
 */
using UnityEngine;
using DG.Tweening;

public class MarketStallDealInfoModelCSVCfgLoader : CSVModelCfgLoader
{
	#region csv文件头列名定义
    /// <summary>
    /// Header names shared by the position lookups in DoInit and the name-based accessors. Changing
    /// one string affects both.
    /// </summary>
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    #endregion

    #region 列变量定义提升性能
    /// <summary>
    /// These indices are -1 until DoInit sets them, and DoFillModel reads them as they stand.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    #endregion

    #region 实现加载类基虚函数
    /// <summary>
    /// The base initialisation runs first, then each header name is looked up on sheet.
    /// </summary>
    protected override void DoInit()
	{
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }
    /// <summary>
    /// The cast throws InvalidCastException for any model that is not a MarketStallDealInfoModel.
    /// Each field read passes the model's existing value as the helper's third argument.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
	{
        base.DoFillModel(mb, index);
        MarketStallDealInfoModel com = (MarketStallDealInfoModel)mb;
        // The "id" column fills cfgId. The "name" and "desc" columns are integer ids stored in
        // nameId and descId.
        com.cfgId = GetIntEntryItemByIndex(index, this.m_id_Idx, com.cfgId);
        com.nameId = GetIntEntryItemByIndex(index, this.m_name_Idx, com.nameId);
        com.descId = GetIntEntryItemByIndex(index, this.m_desc_Idx, com.descId);
        com.icon = GetStringEntryItemByIndex<string>(index, this.m_icon_Idx, com.icon);
        com.classify = GetIntEntryItemByIndex(index, this.m_classify_Idx, com.classify);
        com.level = GetIntEntryItemByIndex(index, this.m_level_Idx, com.level);
        // sort_weight is the one 64-bit column. It goes through GetInt64EntryItemByIndex here and
        // GetEntryItem<long> in the accessors.
        com.sortWeight = GetInt64EntryItemByIndex(index, this.m_sort_weight_Idx, com.sortWeight);
        com.gotoId = GetIntEntryItemByIndex(index, this.m_gotoId_Idx, com.gotoId);

        // These must run after nameId and descId are assigned, or they would fetch text for the
        // model's previous ids.
        com.nameText = TextService.GetTextModel(com.nameId);
        com.descText = TextService.GetTextModel(com.descId);
    }
    #endregion

    #region 获得对应id的配置数据
    /// <summary>
    /// Every ById accessor reads by config id plus column name. Every ByIndex accessor reads by row
    /// index plus column name. def is passed through unchanged and defaults to 0.
    /// </summary>
    public int GetcfgIdById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }


    public int GetnameIdById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }


    public int GetdescIdById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }


    /// <summary>
    /// String column, so an omitted def is null.
    /// </summary>
    public string GeticonById(int id, string def=default(string))
    {
        return GetEntryItem<string>(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def=default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }


    public int GetclassifyById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }


    public int GetlevelById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }


    /// <summary>
    /// An omitted def for this long column is 0L.
    /// </summary>
    public long GetsortWeightById(int id, long def=default(long))
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def=default(long))
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }


    public int GetgotoIdById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }


    #endregion

}
