/// <summary>
/// Copies CSV config rows into DailyLotteryModel objects, covering only the common columns: id,
/// name, description, icon, classify, level, sort weight and goto id. DoInit runs the base setup,
/// then caches each header's column position from sheet. DoFillModel reads a row through those
/// positions into the model and then resolves the name and description text through TextService.
/// The accessor pairs fetch single cells by column name, either by config id or by row index, and
/// do not use the cached positions.
/// </summary>
public class DailyLotteryModelCSVCfgLoader: CSVModelCfgLoader {
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Positions stay at -1 until DoInit stores the GetHeaderIndex result. DoFillModel passes them
	/// on unchanged.
	/// </summary>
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
		// The cast throws InvalidCastException if mb is not a DailyLotteryModel.
		DailyLotteryModel model = (DailyLotteryModel)mb;
		// Each helper gets the row index, the cached column position and the model's current value
		// as the fallback for the cell.
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is the only column read as a 64-bit long.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

		// 所有的Cfg，如果数据表中有相关数据，解析的时候要生成model的ResModels文本数据内容。
		// 不要用多语言的GetTextByCfgId方法。
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
		
	}
	/// <summary>
	/// The type of def (int, string or long) selects the base overload and the return type. The
	/// header string is the column key, whether the row is found by config id or by index.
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
