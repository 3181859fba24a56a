/*
 * Loads rows of a market stall CSV sheet into MarketStallCfgModel objects, using the
 * CSVLiteModelCfgLoader and LiteModelBase types where the other loaders here use CSVModelCfgLoader
 * and ModelBase. DoInit looks up the header position of each of the twelve column names and stores
 * it in the m_..._Idx fields. DoFillModel then reads one row into the model through those stored
 * positions and attaches the name and description text. The Get...ById and Get...ByIndex accessors
 * read single cells by column name, not through the stored positions, so they do not depend on
 * DoInit having run.
 */
using UnityEngine;
using DG.Tweening;

public class MarketStallCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	#region csv文件头列名定义
    /// <summary>
    /// Each constant is the header text used in two places: the position lookup in DoInit and the
    /// name-based lookup in every accessor below. Renaming one changes both paths.
    /// </summary>
    public const string c_sub_type = "sub_type";
    public const string c_itemid = "itemid";
    public const string c_single_fluctuate = "single_fluctuate";
    public const string c_min_fluctuate = "min_fluctuate";
    public const string c_max_fluctuate = "max_fluctuate";
    public const string c_use_item_id = "use_item_id";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    #endregion

    #region 列变量定义提升性能
	/// <summary>
	/// Each index holds -1 until DoInit assigns it. DoFillModel reads these fields, so a fill done
	/// before DoInit passes -1 for every column.
	/// </summary>
	public int m_sub_type_Idx = -1;
    public int m_itemid_Idx = -1;
    public int m_single_fluctuate_Idx = -1;
    public int m_min_fluctuate_Idx = -1;
    public int m_max_fluctuate_Idx = -1;
    public int m_use_item_id_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    #endregion

    #region 实现加载类基虚函数
	/// <summary>
	/// base.DoInit runs before any sheet.GetHeaderIndex call in this override.
	/// </summary>
	protected override void DoInit()
	{
        base.DoInit();
		m_sub_type_Idx = sheet.GetHeaderIndex(c_sub_type);
        m_itemid_Idx = sheet.GetHeaderIndex(c_itemid);
        m_single_fluctuate_Idx = sheet.GetHeaderIndex(c_single_fluctuate);
        m_min_fluctuate_Idx = sheet.GetHeaderIndex(c_min_fluctuate);
        m_max_fluctuate_Idx = sheet.GetHeaderIndex(c_max_fluctuate);
        m_use_item_id_Idx = sheet.GetHeaderIndex(c_use_item_id);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
	}

    /// <summary>
    /// Fills the model for row `index`, one column at a time, after the base class has filled its
    /// own part.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
	{
        base.DoFillModel(mb, index);
        // The explicit cast throws InvalidCastException if the loader is handed any model other
        // than a MarketStallCfgModel.
        MarketStallCfgModel com = (MarketStallCfgModel)mb;
        // Each helper gets the row, the cached column position, and the model's current value of
        // that field as its third argument.
        com.subType = GetIntEntryItemByIndex(index, this.m_sub_type_Idx, com.subType);
        com.itemId = GetIntEntryItemByIndex(index, this.m_itemid_Idx, com.itemId);
        com.singleFluctuate = GetIntEntryItemByIndex(index, this.m_single_fluctuate_Idx, com.singleFluctuate);
        com.minFluctuate = GetIntEntryItemByIndex(index, this.m_min_fluctuate_Idx, com.minFluctuate);
        com.maxFluctuate = GetIntEntryItemByIndex(index, this.m_max_fluctuate_Idx, com.maxFluctuate);
        com.useItemId = GetIntEntryItemByIndex(index, this.m_use_item_id_Idx, com.useItemId);
        // The "id" column is stored as cfgId. The "name" and "desc" columns are read as ints, not
        // text, and are stored as nameId and descId.
        com.cfgId = GetIntEntryItemByIndex(index, this.m_id_Idx, com.cfgId);
        com.nameId = GetIntEntryItemByIndex(index, this.m_name_Idx, com.nameId);
        com.descId = GetIntEntryItemByIndex(index, this.m_desc_Idx, com.descId);
        // icon is the only column in this sheet read through the string helper. Every other column
        // goes through the int helper.
        com.icon = GetStringEntryItemByIndex<string>(index, this.m_icon_Idx, com.icon);
        com.classify = GetIntEntryItemByIndex(index, this.m_classify_Idx, com.classify);
        com.level = GetIntEntryItemByIndex(index, this.m_level_Idx, com.level);

        // These two lookups must stay after the nameId and descId assignments above. Moved
        // earlier, they would resolve whatever ids the model held before this row was read.
        com.nameText = TextService.GetTextModel(com.nameId);
        com.descText = TextService.GetTextModel(com.descId);
	}
    #endregion

    #region 获得对应id的配置数据
    /// <summary>
    /// Looks the cell up by config id and by column name, not by m_sub_type_Idx. def is passed
    /// through to GetEntryItem and is 0 when omitted.
    /// </summary>
    public int GetsubTypeById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_sub_type, def);
    }

    /// <summary>
    /// Same column as the method above, addressed by row index. This is the same kind of index
    /// DoFillModel receives.
    /// </summary>
    public int GetsubTypeByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_sub_type, def);
    }


    public int GetitemIdById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_itemid, def);
    }

    public int GetitemIdByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_itemid, def);
    }


    public int GetsingleFluctuateById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_single_fluctuate, def);
    }

    public int GetsingleFluctuateByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_single_fluctuate, def);
    }


    public int GetminFluctuateById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_min_fluctuate, def);
    }

    public int GetminFluctuateByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_min_fluctuate, def);
    }


    public int GetmaxFluctuateById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_max_fluctuate, def);
    }

    public int GetmaxFluctuateByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_max_fluctuate, def);
    }


    public int GetuseItemIdById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_use_item_id, def);
    }

    public int GetuseItemIdByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_use_item_id, def);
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


    /// <summary>
    /// For this string column, an omitted def is null.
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


    #endregion

}
