/*
 * Loads rows of an item-type CSV sheet into MarketStallItemTypeCfgModel objects through
 * CSVModelCfgLoader. Besides the eight columns the other CSVModelCfgLoader subclasses here read,
 * this sheet has icon_sel, parent_classify and cmd_type, for eleven in all. DoInit stores the
 * header position of every column in the m_..._Idx fields. DoFillModel copies one row into the
 * model through those positions and then looks up its name and description text. The Get...ById
 * and Get...ByIndex accessors read single cells by column name, without the stored positions.
 */
using UnityEngine;
using DG.Tweening;

public class MarketStallItemTypeCfgModelCSVCfgLoader : CSVModelCfgLoader
{
	#region csv文件头列名定义
    /// <summary>
    /// The first three constants are the columns specific to this sheet. The rest match the other
    /// CSVModelCfgLoader subclasses. Each string is used by both DoInit and the accessors.
    /// </summary>
    public const string c_icon_sel = "icon_sel";
    public const string c_parent_classify = "parent_classify";
    public const string c_cmd_type = "cmd_type";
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
    /// Every index is -1 until DoInit assigns it. DoFillModel reads these fields as they are, so it
    /// relies on DoInit having run.
    /// </summary>
    public int m_icon_sel_Idx = -1;
    public int m_parent_classify_Idx = -1;
    public int m_cmd_type_Idx = -1;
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
    /// Base initialisation comes first. Each of the eleven header names is then looked up on sheet.
    /// </summary>
    protected override void DoInit()
	{
        base.DoInit();
        m_icon_sel_Idx = sheet.GetHeaderIndex(c_icon_sel);
        m_parent_classify_Idx = sheet.GetHeaderIndex(c_parent_classify);
        m_cmd_type_Idx = sheet.GetHeaderIndex(c_cmd_type);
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
    /// The cast throws InvalidCastException unless mb is a MarketStallItemTypeCfgModel. Each helper
    /// call is given the model's current field value as its third argument.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
	{
        base.DoFillModel(mb, index);
        MarketStallItemTypeCfgModel com = (MarketStallItemTypeCfgModel)mb;
        // icon_sel and icon are the two columns read as strings here. parent_classify and cmd_type
        // are read as ints.
        com.iconSel = GetStringEntryItemByIndex<string>(index, this.m_icon_sel_Idx, com.iconSel);
        com.parentClassify = GetIntEntryItemByIndex(index, this.m_parent_classify_Idx, com.parentClassify);
        com.cmdType = GetIntEntryItemByIndex(index, this.m_cmd_type_Idx, com.cmdType);
        // The "id" column fills cfgId. The "name" and "desc" columns are integer ids, stored as
        // nameId and descId.
        com.cfgId = GetIntEntryItemByIndex(index, this.m_id_Idx, com.cfgId);
        com.nameId = GetIntEntryItemByIndex(index, this.m_name_Idx, com.nameId);
        com.descId = GetIntEntryItemByIndex(index, this.m_desc_Idx, com.descId);
        com.icon = GetStringEntryItemByIndex<string>(index, this.m_icon_Idx, com.icon);
        com.classify = GetIntEntryItemByIndex(index, this.m_classify_Idx, com.classify);
        com.level = GetIntEntryItemByIndex(index, this.m_level_Idx, com.level);
        // sort_weight is the only 64-bit column, read with GetInt64EntryItemByIndex.
        com.sortWeight = GetInt64EntryItemByIndex(index, this.m_sort_weight_Idx, com.sortWeight);
        com.gotoId = GetIntEntryItemByIndex(index, this.m_gotoId_Idx, com.gotoId);

        // Must follow the nameId and descId assignments. Placed earlier, the text would match
        // whatever ids the model held before this row.
        com.nameText = TextService.GetTextModel(com.nameId);
        com.descText = TextService.GetTextModel(com.descId);
    }
    #endregion

    #region 获得对应id的配置数据
    /// <summary>
    /// String accessor for icon_sel. def is passed through and is null when omitted.
    /// </summary>
    public string GeticonSelById(int id, string def=default(string))
    {
        return GetEntryItem<string>(id, c_icon_sel, def);
    }

    public string GeticonSelByIndex(int idx, string def=default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_icon_sel, def);
    }


    /// <summary>
    /// Reads parent_classify by config id and column name. The accessors never use
    /// m_parent_classify_Idx. def defaults to 0.
    /// </summary>
    public int GetparentClassifyById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_parent_classify, def);
    }

    public int GetparentClassifyByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_parent_classify, def);
    }


    /// <summary>
    /// The ById form looks up by config id and the ByIndex form below by row index. Both read the
    /// cmd_type column by name.
    /// </summary>
    public int GetcmdTypeById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_cmd_type, def);
    }

    public int GetcmdTypeByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_cmd_type, def);
    }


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
    /// Long accessors for sort_weight. An omitted def is 0L.
    /// </summary>
    public long GetsortWeightById(int id, long def=default(long))
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def=default(long))
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }


    /// <summary>
    /// gotoId is read as an int, addressed either by config id or by row index.
    /// </summary>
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
