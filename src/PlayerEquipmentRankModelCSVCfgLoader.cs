/*
 * Maps the columns of an equipment-rank CSV sheet onto PlayerEquipmentRankModel objects and offers
 * one getter pair per column. DoInit looks up each column name's header position once and caches
 * it. DoFillModel then uses those cached positions to copy one row into a model, so DoInit has to
 * run before any row is filled. The Get...ById and Get...ByIndex methods read single cells by
 * column name, without using the cached positions.
 */
using ICSharpCode.SharpZipLib.GZip;
public class PlayerEquipmentRankModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	    /// <summary>
	    /// Header names as they appear in the sheet. Several model fields are named differently,
	    /// such as init_rate feeding initSuccRate and increase_rate feeding failAddSuccRate.
	    /// </summary>
	    public const string c_id = "id";
    public const string c_rank = "rank";
    public const string c_consume_list = "consume_list";
    public const string c_init_rate = "init_rate";
    public const string c_increase_rate = "increase_rate";
    public const string c_increase_attr_percent = "increase_attr_percent";
    public const string c_level_limited = "level_limited";

    /// <summary>
    /// Header positions filled in by DoInit. Each stays -1 until DoInit has run.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_rank_Idx = -1;
    public int m_consume_list_Idx = -1;
    public int m_init_rate_Idx = -1;
    public int m_increase_rate_Idx = -1;
    public int m_increase_attr_percent_Idx = -1;
    public int m_level_limited_Idx = -1;


	protected override void DoInit()
	{
        // The base initialisation runs first because the header lookups below go through sheet.
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_rank_Idx = sheet.GetHeaderIndex(c_rank);
        m_consume_list_Idx = sheet.GetHeaderIndex(c_consume_list);
        m_init_rate_Idx = sheet.GetHeaderIndex(c_init_rate);
        m_increase_rate_Idx = sheet.GetHeaderIndex(c_increase_rate);
        m_increase_attr_percent_Idx = sheet.GetHeaderIndex(c_increase_attr_percent);
        m_level_limited_Idx = sheet.GetHeaderIndex(c_level_limited);

	}

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // The cast throws InvalidCastException if the caller passes any LiteModelBase that is not
        // a PlayerEquipmentRankModel.
        var model = (PlayerEquipmentRankModel)mb;
        // Each read hands the model's current field value to the helper as its fallback, so a
        // value set on the model beforehand is what the helper falls back to.
        model.id =  GetIntEntryItemByIndex( index, m_id_Idx , model.id);
        model.rank =  GetIntEntryItemByIndex( index, m_rank_Idx , model.rank);
        // consume_list is stored as the raw cell string. No parsing of the list happens here.
        model.consumeListStr =  GetStringEntryItemByIndex( index, m_consume_list_Idx , model.consumeListStr);
        model.initSuccRate =  GetIntEntryItemByIndex( index, m_init_rate_Idx , model.initSuccRate);
        model.failAddSuccRate =  GetIntEntryItemByIndex( index, m_increase_rate_Idx , model.failAddSuccRate);
        model.increaseAttrPercent =  GetIntEntryItemByIndex( index, m_increase_attr_percent_Idx , model.increaseAttrPercent);
        model.levelLimited =  GetIntEntryItemByIndex( index, m_level_limited_Idx , model.levelLimited);
    
    }
		
	/// <summary>
	/// ById getters address a row by its id and the column by its name constant, passing def (0 for
	/// ints, null for strings) through as the fallback.
	/// </summary>
	public int GetidById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_id, def);
	}

	/// <summary>
	/// ByIndex getters address the row by its position instead of its id.
	/// </summary>
	public int GetidByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_id, def);
	}
		
	public int GetrankById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_rank, def);
	}

	public int GetrankByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_rank, def);
	}
		
	public string GetconsumeListStrById(int id, string def = null)
	{ 
		return GetEntryItem<string>(id,c_consume_list, def);
	}

	public string GetconsumeListStrByIndex(int idx, string def = null)
	{ 
		return GetEntryItemByIndex<string>(idx,c_consume_list, def);
	}
		
	public int GetinitSuccRateById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_init_rate, def);
	}

	public int GetinitSuccRateByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_init_rate, def);
	}
		
	/// <summary>
	/// Reads the increase_rate column, which DoFillModel stores in failAddSuccRate.
	/// </summary>
	public int GetfailAddSuccRateById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_increase_rate, def);
	}

	public int GetfailAddSuccRateByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_increase_rate, def);
	}
		
	public int GetincreaseAttrPercentById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_increase_attr_percent, def);
	}

	public int GetincreaseAttrPercentByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_increase_attr_percent, def);
	}
		
	public int GetlevelLimitedById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_level_limited, def);
	}

	public int GetlevelLimitedByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_level_limited, def);
	}
		
}
