/*
 * Fills PlayerGangApplyMemberModel objects from a CSV sheet and offers getters for its eight
 * columns. This loader derives from CSVModelCfgLoader and fills a ModelBase, unlike the Lite
 * loaders. DoInit caches the header positions. DoFillModel copies a row through them, so it must
 * run after DoInit, and then resolves the name and description text models from the ids it has
 * just read. sort_weight is the only column read as a 64-bit value.
 */
using ICSharpCode.SharpZipLib.GZip;
public class PlayerGangApplyMemberModelCSVCfgLoader : CSVModelCfgLoader
{
	    /// <summary>
	    /// Header names in the sheet. gotoId is spelled in camel case here, unlike the snake_case
	    /// names around it.
	    /// </summary>
	    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Header positions, -1 until DoInit assigns them.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;


	protected override void DoInit()
	{
        // Base initialisation first, since the lookups go through sheet.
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

    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // Throws InvalidCastException if mb is any other ModelBase type.
        var model = (PlayerGangApplyMemberModel)mb;
        // Each read is given the model's current value as its fallback.
        model.cfgId =  GetIntEntryItemByIndex( index, m_id_Idx , model.cfgId);
        model.nameId =  GetIntEntryItemByIndex( index, m_name_Idx , model.nameId);
        model.descId =  GetIntEntryItemByIndex( index, m_desc_Idx , model.descId);
        model.icon =  GetStringEntryItemByIndex( index, m_icon_Idx , model.icon);
        model.classify =  GetIntEntryItemByIndex( index, m_classify_Idx , model.classify);
        model.level =  GetIntEntryItemByIndex( index, m_level_Idx , model.level);
        // sort_weight goes through the Int64 reader, so a value outside the int range, such as
        // 3000000000, can be stored.
        model.sortWeight =  GetInt64EntryItemByIndex( index, m_sort_weight_Idx , model.sortWeight);
        model.gotoId =  GetIntEntryItemByIndex( index, m_gotoId_Idx , model.gotoId);
    
        // These lookups must follow the nameId and descId reads above, or they would resolve the
        // ids the model held before this row.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
		
	/// <summary>
	/// Reads by row id and column name, passing def (0, or null for strings) as the fallback.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_id, def);
	}

	/// <summary>
	/// Row chosen by position instead of id.
	/// </summary>
	public int GetcfgIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_id, def);
	}
		
	public int GetnameIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_name, def);
	}
		
	public int GetdescIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_desc, def);
	}

	public int GetdescIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_desc, def);
	}
		
	public string GeticonById(int id, string def = null)
	{ 
		return GetEntryItem<string>(id,c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = null)
	{ 
		return GetEntryItemByIndex<string>(idx,c_icon, def);
	}
		
	public int GetclassifyById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_classify, def);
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
	/// Returns long to match the Int64 read in DoFillModel. def is a long defaulting to 0.
	/// </summary>
	public long GetsortWeightById(int id, long def = 0)
	{ 
		return GetEntryItem<long>(id,c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx, long def = 0)
	{ 
		return GetEntryItemByIndex<long>(idx,c_sort_weight, def);
	}
		
	/// <summary>
	/// Reads the column whose header is literally "gotoId".
	/// </summary>
	public int GetgotoIdById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_gotoId, def);
	}
		
		
}
