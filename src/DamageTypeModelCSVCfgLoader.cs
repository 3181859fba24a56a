/// <summary>
/// Copies CSV config rows into DamageTypeModel objects. Each row has three slots numbered 0 to 2,
/// and each slot pairs a bind-bone name with a damage prefab path. The row also has the common id,
/// text, icon, classify, level, sort weight and goto columns. DoInit runs the base setup, then
/// caches each header's column position from sheet. DoFillModel reads a row through those
/// positions, writing the slot strings first and then the common fields, and then resolves the name
/// and description text through TextService. The accessor pairs read single cells by column name,
/// by config id or by row index.
/// </summary>
public class DamageTypeModelCSVCfgLoader: CSVModelCfgLoader {
	/// <summary>
	/// The slot headers are not spelled alike. Bone columns put an underscore before the digit
	/// (bind_bone_0), but prefab columns do not (damage_prefab0). Each constant must match its
	/// sheet header exactly.
	/// </summary>
	public const string c_bind_bone_0 = "bind_bone_0";
	public const string c_damage_prefab0 = "damage_prefab0";
	public const string c_bind_bone_1 = "bind_bone_1";
	public const string c_damage_prefab1 = "damage_prefab1";
	public const string c_bind_bone_2 = "bind_bone_2";
	public const string c_damage_prefab2 = "damage_prefab2";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Positions are -1 until DoInit stores the GetHeaderIndex result. DoFillModel passes them on
	/// as they are.
	/// </summary>
	public int m_bind_bone_0_Idx = -1;
	public int m_damage_prefab0_Idx = -1;
	public int m_bind_bone_1_Idx = -1;
	public int m_damage_prefab1_Idx = -1;
	public int m_bind_bone_2_Idx = -1;
	public int m_damage_prefab2_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
	protected override void DoInit() {
		// Base setup runs before the header lookups on sheet.
		base.DoInit();
		m_bind_bone_0_Idx = sheet.GetHeaderIndex(c_bind_bone_0);
		m_damage_prefab0_Idx = sheet.GetHeaderIndex(c_damage_prefab0);
		m_bind_bone_1_Idx = sheet.GetHeaderIndex(c_bind_bone_1);
		m_damage_prefab1_Idx = sheet.GetHeaderIndex(c_damage_prefab1);
		m_bind_bone_2_Idx = sheet.GetHeaderIndex(c_bind_bone_2);
		m_damage_prefab2_Idx = sheet.GetHeaderIndex(c_damage_prefab2);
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
		base.DoFillModel(mb, index);
		// The cast throws InvalidCastException if mb is not a DamageTypeModel.
		DamageTypeModel model = (DamageTypeModel)mb;
		// Slots are read in pairs, bone then prefab, for slots 0, 1 and 2. Bone and prefab are
		// separate string columns, so each takes its own fallback: the model's current value for
		// that field.
		model.bindBone0 = GetStringEntryItemByIndex(index, m_bind_bone_0_Idx, model.bindBone0);
		model.damagePrefab0 = GetStringEntryItemByIndex(index, m_damage_prefab0_Idx, model.damagePrefab0);
		model.bindBone1 = GetStringEntryItemByIndex(index, m_bind_bone_1_Idx, model.bindBone1);
		model.damagePrefab1 = GetStringEntryItemByIndex(index, m_damage_prefab1_Idx, model.damagePrefab1);
		model.bindBone2 = GetStringEntryItemByIndex(index, m_bind_bone_2_Idx, model.bindBone2);
		model.damagePrefab2 = GetStringEntryItemByIndex(index, m_damage_prefab2_Idx, model.damagePrefab2);
		// The common columns follow, each again passing the model's current value as the fallback.
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is the one column read as a 64-bit long.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

		// 所有的Cfg，如果数据表中有相关数据，解析的时候要生成model的ResModels文本数据内容。
		// 不要用多语言的GetTextByCfgId方法。
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
		
	}
	/// <summary>
	/// Slot accessors use the header constant, not the cached position, and default to null when
	/// def is not given.
	/// </summary>
	public string GetbindBone0ById(int id, string def = null) {
		return GetEntryItem(id, c_bind_bone_0, def);
	}
	public string GetbindBone0ByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_bind_bone_0, def);
	}
	public string GetdamagePrefab0ById(int id, string def = null) {
		return GetEntryItem(id, c_damage_prefab0, def);
	}
	public string GetdamagePrefab0ByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_damage_prefab0, def);
	}
	public string GetbindBone1ById(int id, string def = null) {
		return GetEntryItem(id, c_bind_bone_1, def);
	}
	public string GetbindBone1ByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_bind_bone_1, def);
	}
	public string GetdamagePrefab1ById(int id, string def = null) {
		return GetEntryItem(id, c_damage_prefab1, def);
	}
	public string GetdamagePrefab1ByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_damage_prefab1, def);
	}
	public string GetbindBone2ById(int id, string def = null) {
		return GetEntryItem(id, c_bind_bone_2, def);
	}
	public string GetbindBone2ByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_bind_bone_2, def);
	}
	public string GetdamagePrefab2ById(int id, string def = null) {
		return GetEntryItem(id, c_damage_prefab2, def);
	}
	public string GetdamagePrefab2ByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_damage_prefab2, def);
	}
	/// <summary>
	/// Common-column accessors are the same as in the sibling loaders. The type of def (int, string
	/// or long) picks the base overload and the return type.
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
	/// A long def selects the 64-bit overload, matching the long sortWeight field.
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
