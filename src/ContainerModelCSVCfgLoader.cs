/// <summary>
/// Copies CSV config rows into ContainerModel objects and offers lookups for each column. DoInit
/// runs the base setup, then looks up each column header in sheet and caches its position in the
/// matching _Idx field. DoFillModel reads one row through those cached positions, writes the cells
/// into the model, and then resolves the name and description text through TextService. The
/// Get...ById and Get...ByIndex accessors ignore the cache and pass the column name to the base
/// lookups.
/// </summary>
public class ContainerModelCSVCfgLoader: CSVModelCfgLoader {
	/// <summary>
	/// Header strings must match the sheet's column headers exactly as written. The model field
	/// each one fills can have a different name: this column fills perfaberPath, and c_name fills
	/// nameId.
	/// </summary>
	public const string c_item_prefab_path = "item_prefab_path";
	public const string c_item_list = "item_list";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Cached column positions start at -1 and are replaced only when DoInit stores what
	/// GetHeaderIndex returns. DoFillModel reads them as they stand, so before DoInit it passes -1.
	/// </summary>
	public int m_item_prefab_path_Idx = -1;
	public int m_item_list_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
	protected override void DoInit() {
		// Base setup runs before any header lookup on sheet.
		base.DoInit();
		m_item_prefab_path_Idx = sheet.GetHeaderIndex(c_item_prefab_path);
		m_item_list_Idx = sheet.GetHeaderIndex(c_item_list);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
	}
	protected override void DoFillModel(ModelBase mb, int index) {
		// Base fields are filled first. The cast then throws InvalidCastException if mb is any
		// ModelBase other than a ContainerModel.
		base.DoFillModel(mb, index);
		ContainerModel model = (ContainerModel)mb;
		// Each helper gets the row index, the cached column position and the model's current value
		// as the fallback for that cell.
		model.perfaberPath = GetStringEntryItemByIndex(index, m_item_prefab_path_Idx, model.perfaberPath);
		// The item list is kept as the raw cell string, and this loader does no splitting or
		// parsing of it.
		model.itemListStr = GetStringEntryItemByIndex(index, m_item_list_Idx, model.itemListStr);
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is the one column read as a 64-bit long; the other numeric columns are int.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

		// 所有的Cfg，如果数据表中有相关数据，解析的时候要生成model的ResModels文本数据内容。
		// 不要用多语言的GetTextByCfgId方法。
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
		
	}
	public string GetperfaberPathById(int id, string def = null) {
		// These accessors take the column name rather than the cached position, and look up either
		// by config id or by row index. The type of def (string here, int or long below) picks
		// which base overload runs and what type comes back.
		return GetEntryItem(id, c_item_prefab_path, def);
	}
	public string GetperfaberPathByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_item_prefab_path, def);
	}
	public string GetitemListStrById(int id, string def = null) {
		return GetEntryItem(id, c_item_list, def);
	}
	public string GetitemListStrByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_item_list, def);
	}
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
	/// Because def is a long, the 64-bit overload is chosen, matching the long sortWeight field.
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
