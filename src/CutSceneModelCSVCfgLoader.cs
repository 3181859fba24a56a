/// <summary>
/// Copies CSV config rows into CutSceneModel objects and exposes per-column accessors. DoInit runs
/// the base setup, then stores each header's column position from sheet in its _Idx field.
/// DoFillModel then reads one row through those positions and fills the cut-scene fields (type,
/// skip flag, scene name, UI flag, skip-button time) and the common id, text, icon, classify,
/// level, sort weight and goto fields. Last, it resolves the name and description text from the
/// filled ids through TextService. The accessor pairs read single cells by column name, looked up
/// either by config id or by row index.
/// </summary>
public class CutSceneModelCSVCfgLoader: CSVModelCfgLoader {
	/// <summary>
	/// Header strings must match the sheet headers as written. Several differ from the model field
	/// they fill; for example, scene_name fills sceneName and no_showUI fills noShowUI.
	/// </summary>
	public const string c_type = "type";
	public const string c_skip = "skip";
	public const string c_scene_name = "scene_name";
	public const string c_no_showUI = "no_showUI";
	public const string c_show_skip_time = "show_skip_time";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Each position is -1 until DoInit overwrites it with the GetHeaderIndex result. DoFillModel
	/// uses whatever value is present.
	/// </summary>
	public int m_type_Idx = -1;
	public int m_skip_Idx = -1;
	public int m_scene_name_Idx = -1;
	public int m_no_showUI_Idx = -1;
	public int m_show_skip_time_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
	protected override void DoInit() {
		// Base setup must come before the header lookups on sheet.
		base.DoInit();
		m_type_Idx = sheet.GetHeaderIndex(c_type);
		m_skip_Idx = sheet.GetHeaderIndex(c_skip);
		m_scene_name_Idx = sheet.GetHeaderIndex(c_scene_name);
		m_no_showUI_Idx = sheet.GetHeaderIndex(c_no_showUI);
		m_show_skip_time_Idx = sheet.GetHeaderIndex(c_show_skip_time);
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
		// The cast throws InvalidCastException if mb is not a CutSceneModel.
		CutSceneModel model = (CutSceneModel)mb;
		// Every read passes the row index, the cached column position and the model's current
		// value as the fallback for that cell.
		model.type = GetIntEntryItemByIndex(index, m_type_Idx, model.type);
		// skip and noShowUI go through the untyped GetEntryItemByIndex. The result is assigned to
		// a bool field, and the field's current bool value is the fallback.
		model.skip = GetEntryItemByIndex(index, m_skip_Idx, model.skip);
		model.sceneName = GetStringEntryItemByIndex(index, m_scene_name_Idx, model.sceneName);
		model.noShowUI = GetEntryItemByIndex(index, m_no_showUI_Idx, model.noShowUI);
		// show_skip_time is the only floating-point column and is read with the float helper.
		model.showSkipTime = GetFloatEntryItemByIndex(index, m_show_skip_time_Idx, model.showSkipTime);
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is read as a 64-bit value into the long sortWeight field.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

		// 所有的Cfg，如果数据表中有相关数据，解析的时候要生成model的ResModels文本数据内容。
		// 不要用多语言的GetTextByCfgId方法。
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
		
	}
	/// <summary>
	/// Accessors pass the column name, not the cached position. The type of def selects the base
	/// overload and the return type.
	/// </summary>
	public int GettypeById(int id, int def = 0) {
		return GetEntryItem(id, c_type, def);
	}
	public int GettypeByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_type, def);
	}
	/// <summary>
	/// The bool accessors default def to false, whereas the string accessors use null and the
	/// numeric ones use 0.
	/// </summary>
	public bool GetskipById(int id, bool def = false) {
		return GetEntryItem(id, c_skip, def);
	}
	public bool GetskipByIndex(int idx, bool def = false) {
		return GetEntryItemByIndex(idx, c_skip, def);
	}
	public string GetsceneNameById(int id, string def = null) {
		return GetEntryItem(id, c_scene_name, def);
	}
	public string GetsceneNameByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_scene_name, def);
	}
	public bool GetnoShowUIById(int id, bool def = false) {
		return GetEntryItem(id, c_no_showUI, def);
	}
	public bool GetnoShowUIByIndex(int idx, bool def = false) {
		return GetEntryItemByIndex(idx, c_no_showUI, def);
	}
	/// <summary>
	/// The float def selects the float overload; the literal 0 default converts to 0f.
	/// </summary>
	public float GetshowSkipTimeById(int id, float def = 0) {
		return GetEntryItem(id, c_show_skip_time, def);
	}
	public float GetshowSkipTimeByIndex(int idx, float def = 0) {
		return GetEntryItemByIndex(idx, c_show_skip_time, def);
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
