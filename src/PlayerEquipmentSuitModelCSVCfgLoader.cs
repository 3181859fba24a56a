/*
 * Loads equipment-suit rows from a CSV sheet into PlayerEquipmentSuitModel objects. DoInit caches
 * the header position of each column, and DoFillModel uses those positions to copy a row into a
 * model. DoFillModel then resolves the description and name text ids into text models through
 * TextService. Because the fill relies on positions set in DoInit, DoInit must run first. The
 * getter pairs read individual cells by column name, by row id or by row position.
 */
using ICSharpCode.SharpZipLib.GZip;
public class PlayerEquipmentSuitModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	    /// <summary>
	    /// Header names in the sheet. id, desc, next_id and name land in the model fields cfgId,
	    /// descTextId, nextSuitId and nameId.
	    /// </summary>
	    public const string c_id = "id";
    public const string c_desc = "desc";
    public const string c_increase_attr_list = "increase_attr_list";
    public const string c_next_id = "next_id";
    public const string c_name = "name";
    public const string c_part_count = "part_count";
    public const string c_part_rank = "part_rank";
    public const string c_level = "level";

    /// <summary>
    /// Header positions. Each is -1 until DoInit resolves it.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_increase_attr_list_Idx = -1;
    public int m_next_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_part_count_Idx = -1;
    public int m_part_rank_Idx = -1;
    public int m_level_Idx = -1;


	protected override void DoInit()
	{
        // Runs base setup before using sheet for the header lookups.
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_increase_attr_list_Idx = sheet.GetHeaderIndex(c_increase_attr_list);
        m_next_id_Idx = sheet.GetHeaderIndex(c_next_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_part_count_Idx = sheet.GetHeaderIndex(c_part_count);
        m_part_rank_Idx = sheet.GetHeaderIndex(c_part_rank);
        m_level_Idx = sheet.GetHeaderIndex(c_level);

	}

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // The cast requires mb to be a PlayerEquipmentSuitModel, otherwise it throws
        // InvalidCastException.
        var model = (PlayerEquipmentSuitModel)mb;
        // The model's current value is handed to each read as its fallback.
        model.cfgId =  GetIntEntryItemByIndex( index, m_id_Idx , model.cfgId);
        model.descTextId =  GetIntEntryItemByIndex( index, m_desc_Idx , model.descTextId);
        // The attribute list stays a raw string here.
        model.increaseAttrListStr =  GetStringEntryItemByIndex( index, m_increase_attr_list_Idx , model.increaseAttrListStr);
        model.nextSuitId =  GetIntEntryItemByIndex( index, m_next_id_Idx , model.nextSuitId);
        model.nameId =  GetIntEntryItemByIndex( index, m_name_Idx , model.nameId);
        model.partCount =  GetIntEntryItemByIndex( index, m_part_count_Idx , model.partCount);
        model.partRank =  GetIntEntryItemByIndex( index, m_part_rank_Idx , model.partRank);
        model.level =  GetIntEntryItemByIndex( index, m_level_Idx , model.level);
    
        // These lookups must follow the id reads above. Moving them earlier would resolve whatever
        // descTextId and nameId held before this row was read.
        model.descText = TextService.GetTextModel(model.descTextId);
        model.nameText = TextService.GetTextModel(model.nameId);
    }
		
	/// <summary>
	/// Reads the id column, which the model keeps as cfgId. def is 0 for int getters and null for
	/// string getters.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_id, def);
	}

	/// <summary>
	/// Index variant: the row is chosen by position, not by id.
	/// </summary>
	public int GetcfgIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_id, def);
	}
		
	/// <summary>
	/// Returns the numeric desc id, not the text model built from it in DoFillModel.
	/// </summary>
	public int GetdescTextIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_desc, def);
	}

	public int GetdescTextIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_desc, def);
	}
		
	public string GetincreaseAttrListStrById(int id, string def = null)
	{ 
		return GetEntryItem<string>(id,c_increase_attr_list, def);
	}

	public string GetincreaseAttrListStrByIndex(int idx, string def = null)
	{ 
		return GetEntryItemByIndex<string>(idx,c_increase_attr_list, def);
	}
		
	/// <summary>
	/// Reads next_id, stored on the model as nextSuitId.
	/// </summary>
	public int GetnextSuitIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_next_id, def);
	}

	public int GetnextSuitIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_next_id, def);
	}
		
	public int GetnameIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_name, def);
	}
		
	public int GetpartCountById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_part_count, def);
	}

	public int GetpartCountByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_part_count, def);
	}
		
	public int GetpartRankById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_part_rank, def);
	}

	public int GetpartRankByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_part_rank, def);
	}
		
	public int GetlevelById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_level, def);
	}
		
}
