
/// <summary>
/// Fills MissionClassifyDef objects from ten sheet columns. Two are color and types; the rest are
/// the id, name, desc, icon, classify, level, sort_weight and gotoId columns that the material and
/// master-relation loaders also read. DoInit caches each column's position by header name.
/// DoFillModel relies on those positions, all -1 before DoInit, to copy one row into the model, and
/// then builds name and description text models from the ids it read. The API getters read one cell
/// by id or index through the header names.
/// </summary>
public class MissionClassifyDefCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_color = "color";
	public const string c_types = "types";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
    //序号
	public int m_color_Idx = -1;
	public int m_types_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;

    

	///////////////////////////////////////////////////////////////////
    
    protected override void DoInit()
    {
        base.DoInit();
        
		
		// The headers are color and types, while the fields they fill are colorId and typeStr.
		m_color_Idx = sheet.GetHeaderIndex(c_color); 
		m_types_Idx = sheet.GetHeaderIndex(c_types); 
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
        
        // The explicit cast throws InvalidCastException if mb is not a MissionClassifyDef.
        var t = (MissionClassifyDef)mb;
		{
			// color is read as an int into colorId and types as a raw string into typeStr; the API
			// below reads them with the same types.
			t.colorId = GetIntEntryItemByIndex(index, m_color_Idx, t.colorId);
			t.typeStr = GetStringEntryItemByIndex(index, m_types_Idx, t.typeStr);
			t.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, t.cfgId);
			t.nameId = GetIntEntryItemByIndex(index, m_name_Idx, t.nameId);
			t.descId = GetIntEntryItemByIndex(index, m_desc_Idx, t.descId);
			t.icon = GetStringEntryItemByIndex(index, m_icon_Idx, t.icon);
			t.classify = GetIntEntryItemByIndex(index, m_classify_Idx, t.classify);
			t.level = GetIntEntryItemByIndex(index, m_level_Idx, t.level);
			// sort_weight is the only column read as Int64.
			t.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, t.sortWeight);
			t.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, t.gotoId);
			// Must follow the nameId and descId reads; placed above them, the text would come from
			// the ids left on the model before this row.
			t.nameText = TextService.GetTextModel(t.nameId);
			t.descText = TextService.GetTextModel(t.descId);
		}
        
    }

	#region API

	public int GetcolorIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_color, def);
	}
	public int GetcolorIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_color, def);
	}
	/// <summary>
	/// Reads the types column by header name and returns the cell as a string, as stored in
	/// typeStr.
	/// </summary>
	public string GettypeStrById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_types, def);
	}
	public string GettypeStrByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_types, def);
	}
	public int GetcfgIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_id, def);
	}
	public int GetcfgIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}
	public int GetnameIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_name, def);
	}
	public int GetnameIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_name, def);
	}
	public int GetdescIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_desc, def);
	}
	public int GetdescIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_desc, def);
	}
	public string GeticonById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_icon, def);
	}
	public string GeticonByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_icon, def);
	}
	public int GetclassifyById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_classify, def);
	}
	public int GetclassifyByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_classify, def);
	}
	public int GetlevelById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_level, def);
	}
	public int GetlevelByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_level, def);
	}
	/// <summary>
	/// Typed long to match the Int64 read in DoFillModel.
	/// </summary>
	public long GetsortWeightById(int id, long def = default(long))
	{
		return GetEntryItem<long>(id, c_sort_weight, def);
	}
	public long GetsortWeightByIndex(int idx, long def = default(long))
	{
		return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}
	public int GetgotoIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_gotoId, def);
	}
	public int GetgotoIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}

	#endregion

}
