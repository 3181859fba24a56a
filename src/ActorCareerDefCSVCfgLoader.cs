/// <summary>
/// Loads career definition rows into ActorCareerDef objects. Each row carries career and sex as
/// ints, several resource and config path strings, and the shared id, name, desc, icon, classify,
/// level, sort_weight and gotoId columns. DoInit caches a column index for each header constant.
/// DoFillModel reads a row through those indices and then resolves name and description text. The
/// Get accessors read single cells by header name instead of by cached index. The index fields
/// start at -1 and are set only in DoInit, so DoInit has to run before rows are filled.
/// </summary>
public class ActorCareerDefCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_career = "career";//职业
	public const string c_sex = "sex";//性别
	public const string c_mode_res_root = "mode_res_root";//模型路径前缀
	public const string c_cfg_def_path = "cfg_def_path";//所属装备配置文件
	public const string c_def_origin_res_equip_root = "def_origin_res_equip_root";//模型路径
	public const string c_def_equip_cfg_root = "def_equip_cfg_root";//装备配置表路径
	public const string c_def_equip_id = "def_equip_id";//装备id
	public const string c_id = "id";//id
	public const string c_name = "name";//名称
	public const string c_desc = "desc";//描述
	public const string c_icon = "icon";//图标
	public const string c_classify = "classify";//入口分类形式
	public const string c_level = "level";//0为一直显示,1为开启等级显示
	public const string c_sort_weight = "sort_weight";//排序
	public const string c_gotoId = "gotoId";//跳转命令对应表

	/// <summary>
	/// Each index is -1 until DoInit assigns the value sheet.GetHeaderIndex gives for its header.
	/// </summary>
	public int m_career_Idx = -1;
	public int m_sex_Idx = -1;
	public int m_mode_res_root_Idx = -1;
	public int m_cfg_def_path_Idx = -1;
	public int m_def_origin_res_equip_root_Idx = -1;
	public int m_def_equip_cfg_root_Idx = -1;
	public int m_def_equip_id_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;

	/// <summary>
	/// Calls the base initialisation first, then caches one index per header, so that DoFillModel
	/// can read each cell by position.
	/// </summary>
	protected override void DoInit()
	{
		base.DoInit();
		m_career_Idx = sheet.GetHeaderIndex(c_career);
		m_sex_Idx = sheet.GetHeaderIndex(c_sex);
		m_mode_res_root_Idx = sheet.GetHeaderIndex(c_mode_res_root);
		m_cfg_def_path_Idx = sheet.GetHeaderIndex(c_cfg_def_path);
		m_def_origin_res_equip_root_Idx = sheet.GetHeaderIndex(c_def_origin_res_equip_root);
		m_def_equip_cfg_root_Idx = sheet.GetHeaderIndex(c_def_equip_cfg_root);
		m_def_equip_id_Idx = sheet.GetHeaderIndex(c_def_equip_id);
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
	/// The cast requires mb to be an ActorCareerDef. Every read is given the field's current value
	/// as its default argument.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		var item = (ActorCareerDef)mb;
		item.career = GetIntEntryItemByIndex(index, m_career_Idx, item.career);
		item.sex = GetIntEntryItemByIndex(index, m_sex_Idx, item.sex);
		// The header constant is mode_res_root, without an l, and it fills modelResRoot. The
		// header string must match the sheet exactly, so renaming the constant alone would change
		// which column is found.
		item.modelResRoot = GetStringEntryItemByIndex(index, m_mode_res_root_Idx, item.modelResRoot);
		item.cfgDefPath = GetStringEntryItemByIndex(index, m_cfg_def_path_Idx, item.cfgDefPath);
		item.defOriginResEquipRoot = GetStringEntryItemByIndex(index, m_def_origin_res_equip_root_Idx, item.defOriginResEquipRoot);
		item.defEquipCfgRoot = GetStringEntryItemByIndex(index, m_def_equip_cfg_root_Idx, item.defEquipCfgRoot);
		// def_equip_id is read as a single string into defEquipIds. If the cell holds several ids,
		// they stay joined here and are not split in this loader.
		item.defEquipIds = GetStringEntryItemByIndex(index, m_def_equip_id_Idx, item.defEquipIds);
		item.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, item.cfgId);
		item.nameId = GetIntEntryItemByIndex(index, m_name_Idx, item.nameId);
		item.descId = GetIntEntryItemByIndex(index, m_desc_Idx, item.descId);
		item.icon = GetStringEntryItemByIndex(index, m_icon_Idx, item.icon);
		item.classify = GetIntEntryItemByIndex(index, m_classify_Idx, item.classify);
		item.level = GetIntEntryItemByIndex(index, m_level_Idx, item.level);
		// sort_weight is read with the 64-bit reader into sortWeight, and its accessors return
		// long.
		item.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, item.sortWeight);
		item.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, item.gotoId);

		// Placed after the id reads so the text models match this row's nameId and descId.
		item.nameText = TextService.GetTextModel(item.nameId);
		item.descText = TextService.GetTextModel(item.descId);

	}
	public int GetcareerById(int id, int def = 0) {
		return GetEntryItem(id, c_career, def);
	}

	public int GetcareerByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_career, def);
	}

	public int GetsexById(int id, int def = 0) {
		return GetEntryItem(id, c_sex, def);
	}

	public int GetsexByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_sex, def);
	}

	/// <summary>
	/// Path accessors return the raw string cell and default def to null.
	/// </summary>
	public string GetmodelResRootById(int id, string def = null) {
		return GetEntryItem(id, c_mode_res_root, def);
	}

	public string GetmodelResRootByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_mode_res_root, def);
	}

	public string GetcfgDefPathById(int id, string def = null) {
		return GetEntryItem(id, c_cfg_def_path, def);
	}

	public string GetcfgDefPathByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_cfg_def_path, def);
	}

	public string GetdefOriginResEquipRootById(int id, string def = null) {
		return GetEntryItem(id, c_def_origin_res_equip_root, def);
	}

	public string GetdefOriginResEquipRootByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_def_origin_res_equip_root, def);
	}

	public string GetdefEquipCfgRootById(int id, string def = null) {
		return GetEntryItem(id, c_def_equip_cfg_root, def);
	}

	public string GetdefEquipCfgRootByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_def_equip_cfg_root, def);
	}

	/// <summary>
	/// Returns the whole def_equip_id cell as a string, the same value DoFillModel stores in
	/// defEquipIds.
	/// </summary>
	public string GetdefEquipIdsById(int id, string def = null) {
		return GetEntryItem(id, c_def_equip_id, def);
	}

	public string GetdefEquipIdsByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_def_equip_id, def);
	}

	/// <summary>
	/// cfgId comes from the id column. The id parameter passed to these ById accessors is what
	/// GetEntryItem uses to pick the row.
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
	/// A long def selects the 64-bit overload, in line with the GetInt64EntryItemByIndex read in
	/// DoFillModel.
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
