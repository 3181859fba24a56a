
/// <summary>
/// Fills MarriageRankModel objects from nine sheet columns. DoInit turns each header name into a
/// column position and stores it in the m_*_Idx fields. DoFillModel reads one row through those
/// positions and must run after DoInit, because the fields start at -1. After it reads the ids, it
/// resolves the name and description ids into text models through TextService. The API region has a
/// getter pair for each column, one keyed by id and one by index, and each finds its column by
/// header name rather than by the cached position.
/// </summary>
public class MarriageRankModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_consume_item_list = "consume_item_list";
	public const string c_get_item_list = "get_item_list";
	public const string c_is_hot = "is_hot";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
    //序号
	public int m_consume_item_list_Idx = -1;
	public int m_get_item_list_Idx = -1;
	public int m_is_hot_Idx = -1;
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
        
		
		// Each header text must match its c_ constant as passed here. The model fields use
		// different names from the headers: id fills cfgId, name fills nameId and desc fills
		// descId.
		m_consume_item_list_Idx = sheet.GetHeaderIndex(c_consume_item_list); 
		m_get_item_list_Idx = sheet.GetHeaderIndex(c_get_item_list); 
		m_is_hot_Idx = sheet.GetHeaderIndex(c_is_hot); 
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
        
        // The explicit cast throws InvalidCastException if the base hands in a model of any other
        // type.
        var t = (MarriageRankModel)mb;
		{
			// Each read passes the row index, the column position stored by DoInit and the field's
			// present value as the third argument.
			t.consumeItemListStr = GetStringEntryItemByIndex(index, m_consume_item_list_Idx, t.consumeItemListStr);
			t.getItemListStr = GetStringEntryItemByIndex(index, m_get_item_list_Idx, t.getItemListStr);
			// Unlike the reads around it, is_hot goes through the untyped GetEntryItemByIndex
			// overload. The API below reads this column as bool.
			t.isHot = GetEntryItemByIndex(index, m_is_hot_Idx, t.isHot);
			t.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, t.cfgId);
			t.nameId = GetIntEntryItemByIndex(index, m_name_Idx, t.nameId);
			t.descId = GetIntEntryItemByIndex(index, m_desc_Idx, t.descId);
			t.icon = GetStringEntryItemByIndex(index, m_icon_Idx, t.icon);
			t.classify = GetIntEntryItemByIndex(index, m_classify_Idx, t.classify);
			t.level = GetIntEntryItemByIndex(index, m_level_Idx, t.level);
			// These two lines must stay after the nameId and descId reads. If the name cell yields
			// 1001, nameId becomes 1001 first, and nameText is then fetched for 1001 rather than
			// for the id the model held before.
			t.nameText = TextService.GetTextModel(t.nameId);
			t.descText = TextService.GetTextModel(t.descId);
		}
        
    }

	#region API

	public string GetconsumeItemListStrById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_consume_item_list, def);
	}
	public string GetconsumeItemListStrByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_consume_item_list, def);
	}
	public string GetgetItemListStrById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_get_item_list, def);
	}
	public string GetgetItemListStrByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_get_item_list, def);
	}
	public bool GetisHotById(int id, bool def = default(bool))
	{
		return GetEntryItem<bool>(id, c_is_hot, def);
	}
	public bool GetisHotByIndex(int idx, bool def = default(bool))
	{
		return GetEntryItemByIndex<bool>(idx, c_is_hot, def);
	}
	/// <summary>
	/// Reads the "id" column; cfgId is only the name of the model field it fills.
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
