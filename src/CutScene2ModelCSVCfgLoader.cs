/// <summary>
/// Copies CSV config rows into CutScene2Model objects through the lite loader base, which hands
/// over a LiteModelBase instead of a ModelBase. DoInit runs the base setup, then caches each
/// column's position from sheet. DoFillModel uses those positions to copy a row's map id, prefab
/// path, id, name, description, icon, classify and level cells into the model. It then resolves the
/// name and description text through TextService. The paired accessors look cells up by column
/// name, by config id or by row index.
/// </summary>
public class CutScene2ModelCSVCfgLoader: CSVLiteModelCfgLoader {
	public const string c_map_id = "map_id";
	public const string c_prefab_path = "prefab_path";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	/// <summary>
	/// Column positions start at -1 and change only when DoInit runs. DoFillModel passes them to
	/// the row helpers as they are.
	/// </summary>
	public int m_map_id_Idx = -1;
	public int m_prefab_path_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	protected override void DoInit() {
		// Base setup runs before the header lookups on sheet.
		base.DoInit();
		m_map_id_Idx = sheet.GetHeaderIndex(c_map_id);
		m_prefab_path_Idx = sheet.GetHeaderIndex(c_prefab_path);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
	}
	/// <summary>
	/// Overrides the lite base signature. The cast throws InvalidCastException if mb is a
	/// LiteModelBase that is not a CutScene2Model.
	/// </summary>
	protected override void DoFillModel(LiteModelBase mb, int index) {
		base.DoFillModel(mb, index);
		CutScene2Model model = (CutScene2Model)mb;
		// Each read passes the row index, the cached column position and the model's current
		// value, which serves as the cell's fallback.
		model.mapId = GetIntEntryItemByIndex(index, m_map_id_Idx, model.mapId);
		model.prefabPath = GetStringEntryItemByIndex(index, m_prefab_path_Idx, model.prefabPath);
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);

		// 所有的Cfg，如果数据表中有相关数据，解析的时候要生成model的ResModels文本数据内容。
		// 不要用多语言的GetTextByCfgId方法。
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
		
	}
	/// <summary>
	/// By-id and by-index accessors pass the column name, not the cached position. The type of def
	/// selects the int or string overload and the return type.
	/// </summary>
	public int GetmapIdById(int id, int def = 0) {
		return GetEntryItem(id, c_map_id, def);
	}
	public int GetmapIdByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_map_id, def);
	}
	public string GetprefabPathById(int id, string def = null) {
		return GetEntryItem(id, c_prefab_path, def);
	}
	public string GetprefabPathByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_prefab_path, def);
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
}
