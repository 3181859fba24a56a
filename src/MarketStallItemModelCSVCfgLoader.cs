/*
 * Loads rows of an item CSV sheet into MarketStallItemModel objects through CSVModelCfgLoader.
 * DoInit stores the header position of each of the eight columns in the m_..._Idx fields.
 * DoFillModel copies one row into the model through those positions and then attaches its name and
 * description text. The Get...ById and Get...ByIndex accessors read individual cells by column
 * name, not by stored position.
 */
using UnityEngine;
using DG.Tweening;

public class MarketStallItemModelCSVCfgLoader : CSVModelCfgLoader
{
	#region csv文件头列名定义
    /// <summary>
    /// Each name is used both for the position lookup in DoInit and for the name-based reads in the
    /// accessors.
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
    /// These indices start at -1 and keep that value until DoInit runs. DoFillModel uses them
    /// directly.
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
    /// Calls the base initialisation before resolving any header position on sheet.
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
    /// Casting to MarketStallItemModel throws InvalidCastException for other model types. Every
    /// helper call receives the model's current field value as its third argument.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
	{
        base.DoFillModel(mb, index);
        MarketStallItemModel com = (MarketStallItemModel)mb;
        // cfgId comes from the "id" column. nameId and descId come from the integer "name" and
        // "desc" columns.
        com.cfgId = GetIntEntryItemByIndex(index, this.m_id_Idx, com.cfgId);
        com.nameId = GetIntEntryItemByIndex(index, this.m_name_Idx, com.nameId);
        com.descId = GetIntEntryItemByIndex(index, this.m_desc_Idx, com.descId);
        com.icon = GetStringEntryItemByIndex<string>(index, this.m_icon_Idx, com.icon);
        com.classify = GetIntEntryItemByIndex(index, this.m_classify_Idx, com.classify);
        com.level = GetIntEntryItemByIndex(index, this.m_level_Idx, com.level);
        // sort_weight is read as a 64-bit value. Every other non-icon column is read as an int.
        com.sortWeight = GetInt64EntryItemByIndex(index, this.m_sort_weight_Idx, com.sortWeight);
        com.gotoId = GetIntEntryItemByIndex(index, this.m_gotoId_Idx, com.gotoId);

        // This order is required: the text lookups use the ids assigned just above. Moving them
        // earlier would use stale ids.
        com.nameText = TextService.GetTextModel(com.nameId);
        com.descText = TextService.GetTextModel(com.descId);
    }
    #endregion

    #region 获得对应id的配置数据
    /// <summary>
    /// ById looks the value up by config id and ByIndex by row index, and both locate the column by
    /// name. def is passed through and defaults to 0.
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
    /// The icon accessors return strings, with null as the default def.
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
    /// The sort weight accessors return long, with 0L as the default def.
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
