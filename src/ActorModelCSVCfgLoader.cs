/// <summary>
/// Loads actor model rows into ActorModel objects using only the shared columns: id, name, desc,
/// icon, classify, level, sort_weight and gotoId. DoInit caches a column index for each header
/// constant. DoFillModel reads one row through those indices and then resolves name and description
/// text from the ids. The accessor pairs read one cell by row id or by row index with a default
/// value. Because the indices start at -1, DoInit has to run before DoFillModel.
/// </summary>
public class ActorModelCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_id = "id";//id
	public const string c_name = "name";//名称
	public const string c_desc = "desc";//描述
	public const string c_icon = "icon";//图标
	public const string c_classify = "classify";//入口分类形式
	public const string c_level = "level";//0为一直显示,1为开启等级显示
	public const string c_sort_weight = "sort_weight";//排序
	public const string c_gotoId = "gotoId";//跳转命令对应表

	/// <summary>
	/// Set to -1 here and replaced in DoInit by the index sheet.GetHeaderIndex reports for each
	/// header.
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

	/// <summary>
	/// The cast requires mb to be an ActorModel, and each read passes the field's current value as
	/// its default.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		var item = (ActorModel)mb;
		item.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, item.cfgId);
		item.nameId = GetIntEntryItemByIndex(index, m_name_Idx, item.nameId);
		item.descId = GetIntEntryItemByIndex(index, m_desc_Idx, item.descId);
		item.icon = GetStringEntryItemByIndex(index, m_icon_Idx, item.icon);
		item.classify = GetIntEntryItemByIndex(index, m_classify_Idx, item.classify);
		item.level = GetIntEntryItemByIndex(index, m_level_Idx, item.level);
		// The only 64-bit read in this loader, which is why the sortWeight accessors return long.
		item.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, item.sortWeight);
		item.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, item.gotoId);

		// Must follow the nameId and descId reads, or the text would be looked up with the ids the
		// model held before this row.
		item.nameText = TextService.GetTextModel(item.nameId);
		item.descText = TextService.GetTextModel(item.descId);

	}
	/// <summary>
	/// Reads by header name through GetEntryItem rather than through m_id_Idx, so it does not rely
	/// on DoInit's cache.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0) {
		return GetEntryItem(id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_id, def);
	}

	public int GetnameIdById(int id, int def = 0) {
		return GetEntryItem(id, c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_name, def);
	}

	public int GetdescIdById(int id, int def = 0) {
		return GetEntryItem(id, c_desc, def);
	}

	public int GetdescIdByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_desc, def);
	}

	public string GeticonById(int id, string def = null) {
		return GetEntryItem(id, c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_icon, def);
	}

	public int GetclassifyById(int id, int def = 0) {
		return GetEntryItem(id, c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_classify, def);
	}

	public int GetlevelById(int id, int def = 0) {
		return GetEntryItem(id, c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_level, def);
	}

	/// <summary>
	/// The long def picks the 64-bit overload, so large sort weights are not cut to int by these
	/// accessors.
	/// </summary>
	public long GetsortWeightById(int id, long def = 0) {
		return GetEntryItem(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx, long def = 0) {
		return GetEntryItemByIndex(idx, c_sort_weight, def);
	}

	public int GetgotoIdById(int id, int def = 0) {
		return GetEntryItem(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_gotoId, def);
	}

}
