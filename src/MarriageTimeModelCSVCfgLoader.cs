
/// <summary>
/// Fills MarriageTimeModel objects from six sheet columns. DoInit caches each column's position by
/// header name, DoFillModel copies one row through those cached positions, and the API getters read
/// single cells by id or index using the header names. DoFillModel depends on DoInit having stored
/// the positions, which start at -1. It also derives the name and description text models from ids
/// read earlier in the same call.
/// </summary>
public class MarriageTimeModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
    //序号
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;

    

	///////////////////////////////////////////////////////////////////
    
    protected override void DoInit()
    {
        base.DoInit();
        
		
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
        
        // The explicit cast throws InvalidCastException if mb is not a MarriageTimeModel.
        var t = (MarriageTimeModel)mb;
		{
			// The id column fills cfgId, and name and desc fill nameId and descId, so the model
			// field names do not match the headers.
			t.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, t.cfgId);
			t.nameId = GetIntEntryItemByIndex(index, m_name_Idx, t.nameId);
			t.descId = GetIntEntryItemByIndex(index, m_desc_Idx, t.descId);
			t.icon = GetStringEntryItemByIndex(index, m_icon_Idx, t.icon);
			t.classify = GetIntEntryItemByIndex(index, m_classify_Idx, t.classify);
			t.level = GetIntEntryItemByIndex(index, m_level_Idx, t.level);
			// Runs after the id reads above so the text comes from this row's nameId and descId
			// rather than from earlier values.
			t.nameText = TextService.GetTextModel(t.nameId);
			t.descText = TextService.GetTextModel(t.descId);
		}
        
    }

	#region API

	/// <summary>
	/// Selects the column by the c_id header constant and does not use the m_id_Idx position cached
	/// by DoInit.
	/// </summary>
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

	#endregion

}
