
/// <summary>
/// Fills MaterialModel objects from twelve sheet columns. Four are specific to materials: type,
/// prefab_path, quality and sweep_id. The other eight are the id, name, desc, icon, classify,
/// level, sort_weight and gotoId columns that the other CSVModelCfgLoader loaders here also read.
/// DoInit caches each column's position by header name and must run before DoFillModel, since the
/// positions start at -1. DoFillModel copies one row and then derives name and description text
/// models from the ids it just read. The API getters read a single cell by id or index and name the
/// column by header rather than by cached position.
/// </summary>
public class MaterialModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_type = "type";
	public const string c_prefab_path = "prefab_path";
	public const string c_quality = "quality";
	public const string c_sweep_id = "sweep_id";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
    //序号
	public int m_type_Idx = -1;
	public int m_prefab_path_Idx = -1;
	public int m_quality_Idx = -1;
	public int m_sweep_id_Idx = -1;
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
        
		
		// Each call maps one c_ header constant to its stored position. Removing a line here
		// leaves that index at -1, which DoFillModel would then pass on.
		m_type_Idx = sheet.GetHeaderIndex(c_type); 
		m_prefab_path_Idx = sheet.GetHeaderIndex(c_prefab_path); 
		m_quality_Idx = sheet.GetHeaderIndex(c_quality); 
		m_sweep_id_Idx = sheet.GetHeaderIndex(c_sweep_id); 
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
        
        // The explicit cast throws InvalidCastException if mb is not a MaterialModel.
        var t = (MaterialModel)mb;
		{
			t.type = GetIntEntryItemByIndex(index, m_type_Idx, t.type);
			// prefab_path and icon are the only string columns here. The field names differ from
			// the headers: sweep_id fills sweepId and id fills cfgId.
			t.prefabPath = GetStringEntryItemByIndex(index, m_prefab_path_Idx, t.prefabPath);
			t.quality = GetIntEntryItemByIndex(index, m_quality_Idx, t.quality);
			t.sweepId = GetIntEntryItemByIndex(index, m_sweep_id_Idx, t.sweepId);
			t.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, t.cfgId);
			t.nameId = GetIntEntryItemByIndex(index, m_name_Idx, t.nameId);
			t.descId = GetIntEntryItemByIndex(index, m_desc_Idx, t.descId);
			t.icon = GetStringEntryItemByIndex(index, m_icon_Idx, t.icon);
			t.classify = GetIntEntryItemByIndex(index, m_classify_Idx, t.classify);
			t.level = GetIntEntryItemByIndex(index, m_level_Idx, t.level);
			// sort_weight is read as a 64-bit value into sortWeight, and the API below returns it
			// as long.
			t.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, t.sortWeight);
			t.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, t.gotoId);
			// Kept after the nameId and descId reads. If the name cell gives 2001, nameId becomes
			// 2001 first and nameText is then fetched for 2001, not for the id the model held
			// before.
			t.nameText = TextService.GetTextModel(t.nameId);
			t.descText = TextService.GetTextModel(t.descId);
		}
        
    }

	#region API

	/// <summary>
	/// Each API pair selects its column by the c_ constant, so it does not read the m_*_Idx
	/// positions from DoInit. The ById form is keyed on an id and the ByIndex form on a position.
	/// </summary>
	public int GettypeById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_type, def);
	}
	public int GettypeByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_type, def);
	}
	public string GetprefabPathById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_prefab_path, def);
	}
	public string GetprefabPathByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_prefab_path, def);
	}
	public int GetqualityById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_quality, def);
	}
	public int GetqualityByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_quality, def);
	}
	public int GetsweepIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_sweep_id, def);
	}
	public int GetsweepIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_sweep_id, def);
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
