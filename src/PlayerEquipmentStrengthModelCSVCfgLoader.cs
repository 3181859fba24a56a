/*
 * Turns rows of an equipment-strengthening CSV sheet into PlayerEquipmentStrengthModel objects and
 * exposes per-column getters. DoInit resolves each of the nine column names to a header position
 * and keeps it in an index field. DoFillModel reads a row through those positions, so it depends
 * on DoInit having run first; otherwise every position is still -1. The getter pairs bypass the
 * cached positions and look cells up by column name, either by row id or by row position.
 */
using ICSharpCode.SharpZipLib.GZip;
public class PlayerEquipmentStrengthModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	    /// <summary>
	    /// Sheet header names. The model side renames several of them: equip_pos becomes equipPart,
	    /// role_level becomes roleLevelLimit, stren_consume becomes strenConsumeStr, and
	    /// gain_attr_list becomes strenAttrListStr.
	    /// </summary>
	    public const string c_id = "id";
    public const string c_equip_pos = "equip_pos";
    public const string c_level = "level";
    public const string c_role_level = "role_level";
    public const string c_stren_consume = "stren_consume";
    public const string c_init_rate = "init_rate";
    public const string c_increase_rate = "increase_rate";
    public const string c_gain_attr_list = "gain_attr_list";
    public const string c_rank_limit = "rank_limit";

    /// <summary>
    /// Cached header positions, -1 until DoInit assigns them.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_equip_pos_Idx = -1;
    public int m_level_Idx = -1;
    public int m_role_level_Idx = -1;
    public int m_stren_consume_Idx = -1;
    public int m_init_rate_Idx = -1;
    public int m_increase_rate_Idx = -1;
    public int m_gain_attr_list_Idx = -1;
    public int m_rank_limit_Idx = -1;


	protected override void DoInit()
	{
        // Base setup comes before the lookups because the lookups read from sheet.
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_equip_pos_Idx = sheet.GetHeaderIndex(c_equip_pos);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        m_role_level_Idx = sheet.GetHeaderIndex(c_role_level);
        m_stren_consume_Idx = sheet.GetHeaderIndex(c_stren_consume);
        m_init_rate_Idx = sheet.GetHeaderIndex(c_init_rate);
        m_increase_rate_Idx = sheet.GetHeaderIndex(c_increase_rate);
        m_gain_attr_list_Idx = sheet.GetHeaderIndex(c_gain_attr_list);
        m_rank_limit_Idx = sheet.GetHeaderIndex(c_rank_limit);

	}

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // An InvalidCastException is thrown here if mb is any other LiteModelBase subtype.
        var model = (PlayerEquipmentStrengthModel)mb;
        // The model's existing field value is passed as the fallback argument for every read.
        model.id =  GetIntEntryItemByIndex( index, m_id_Idx , model.id);
        model.equipPart =  GetIntEntryItemByIndex( index, m_equip_pos_Idx , model.equipPart);
        model.level =  GetIntEntryItemByIndex( index, m_level_Idx , model.level);
        model.roleLevelLimit =  GetIntEntryItemByIndex( index, m_role_level_Idx , model.roleLevelLimit);
        // Both the consume and attribute-list columns are kept as unparsed strings on the model.
        model.strenConsumeStr =  GetStringEntryItemByIndex( index, m_stren_consume_Idx , model.strenConsumeStr);
        model.initSuccRate =  GetIntEntryItemByIndex( index, m_init_rate_Idx , model.initSuccRate);
        model.failAddSuccRate =  GetIntEntryItemByIndex( index, m_increase_rate_Idx , model.failAddSuccRate);
        model.strenAttrListStr =  GetStringEntryItemByIndex( index, m_gain_attr_list_Idx , model.strenAttrListStr);
        // rank_limit is read last. The order of these reads has no dependency between them.
        model.rankLimit =  GetIntEntryItemByIndex( index, m_rank_limit_Idx , model.rankLimit);
    
    }
		
	/// <summary>
	/// By-id getters use the row id and the column name constant. def defaults to 0 for int columns
	/// and null for string columns.
	/// </summary>
	public int GetidById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_id, def);
	}

	/// <summary>
	/// By-index getters take the row position instead of the id.
	/// </summary>
	public int GetidByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_id, def);
	}
		
	/// <summary>
	/// Reads the equip_pos column, the one DoFillModel writes into equipPart.
	/// </summary>
	public int GetequipPartById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_equip_pos, def);
	}

	public int GetequipPartByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_equip_pos, def);
	}
		
	public int GetlevelById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_level, def);
	}
		
	/// <summary>
	/// Reads role_level, stored on the model as roleLevelLimit.
	/// </summary>
	public int GetroleLevelLimitById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_role_level, def);
	}

	public int GetroleLevelLimitByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_role_level, def);
	}
		
	public string GetstrenConsumeStrById(int id, string def = null)
	{ 
		return GetEntryItem<string>(id,c_stren_consume, def);
	}

	public string GetstrenConsumeStrByIndex(int idx, string def = null)
	{ 
		return GetEntryItemByIndex<string>(idx,c_stren_consume, def);
	}
		
	public int GetinitSuccRateById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_init_rate, def);
	}

	public int GetinitSuccRateByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_init_rate, def);
	}
		
	public int GetfailAddSuccRateById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_increase_rate, def);
	}

	public int GetfailAddSuccRateByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_increase_rate, def);
	}
		
	/// <summary>
	/// Reads gain_attr_list, stored on the model as strenAttrListStr.
	/// </summary>
	public string GetstrenAttrListStrById(int id, string def = null)
	{ 
		return GetEntryItem<string>(id,c_gain_attr_list, def);
	}

	public string GetstrenAttrListStrByIndex(int idx, string def = null)
	{ 
		return GetEntryItemByIndex<string>(idx,c_gain_attr_list, def);
	}
		
	public int GetrankLimitById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_rank_limit, def);
	}

	public int GetrankLimitByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_rank_limit, def);
	}
		
}
