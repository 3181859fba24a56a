/// <summary>
/// Loads activity diary rows into ActivityDiary objects as a lite-model loader. DoInit resolves
/// each header name in the c_ constants to a column index and caches it in the matching m_..._Idx
/// field. DoFillModel then reads one row through those cached indices and resolves the row's text
/// models. The Get...ById and Get...ByIndex accessors read single cells by header name and do not
/// use the cached indices. DoFillModel therefore depends on DoInit having run, since the index
/// fields start at -1 and only DoInit sets them.
/// </summary>
public class ActivityDiaryCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_week = "week";//周签到
	public const string c_order = "order";//顺序
	public const string c_activity_id = "activity_id";//活动类型
	public const string c_activity_name = "activity_name";//活动名称
	public const string c_activity_time = "activity_time";//活动时间
	public const string c_id = "id";//id
	public const string c_name = "name";//名称
	public const string c_desc = "desc";//描述
	public const string c_icon = "icon";//图标
	public const string c_classify = "classify";//入口分类形式
	public const string c_level = "level";//0为一直显示,1为开启等级显示

	/// <summary>
	/// Each index starts at -1 and keeps that value until DoInit replaces it with whatever
	/// sheet.GetHeaderIndex returns for its header.
	/// </summary>
	public int m_week_Idx = -1;
	public int m_order_Idx = -1;
	public int m_activity_id_Idx = -1;
	public int m_activity_name_Idx = -1;
	public int m_activity_time_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;

	protected override void DoInit()
	{
		// The base initialisation runs first, and sheet is only read after it.
		base.DoInit();
		m_week_Idx = sheet.GetHeaderIndex(c_week);
		m_order_Idx = sheet.GetHeaderIndex(c_order);
		m_activity_id_Idx = sheet.GetHeaderIndex(c_activity_id);
		m_activity_name_Idx = sheet.GetHeaderIndex(c_activity_name);
		m_activity_time_Idx = sheet.GetHeaderIndex(c_activity_time);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
	}

	/// <summary>
	/// Fills one model from row index, working with the base fill. The cast below requires mb to be
	/// an ActivityDiary; any other type throws InvalidCastException.
	/// </summary>
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		var item = (ActivityDiary)mb;
		// Each read passes the field's current value as the default argument, so values set
		// earlier, including by the base fill, are what the reader is handed.
		item.week = GetIntEntryItemByIndex(index, m_week_Idx, item.week);
		item.order = GetIntEntryItemByIndex(index, m_order_Idx, item.order);
		item.activity_id = GetIntEntryItemByIndex(index, m_activity_id_Idx, item.activity_id);
		// The activity_name column is read as an int into name. The separate name column feeds
		// nameId further down.
		item.name = GetIntEntryItemByIndex(index, m_activity_name_Idx, item.name);
		// activity_time is stored as the raw cell string and is not parsed here.
		item.time = GetStringEntryItemByIndex(index, m_activity_time_Idx, item.time);
		item.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, item.cfgId);
		item.nameId = GetIntEntryItemByIndex(index, m_name_Idx, item.nameId);
		item.descId = GetIntEntryItemByIndex(index, m_desc_Idx, item.descId);
		item.icon = GetStringEntryItemByIndex(index, m_icon_Idx, item.icon);
		item.classify = GetIntEntryItemByIndex(index, m_classify_Idx, item.classify);
		item.level = GetIntEntryItemByIndex(index, m_level_Idx, item.level);

		// These lookups must come after the id reads, because they use the nameId and descId just
		// taken from this row. Placed earlier, they would resolve whatever ids the model held
		// before the row was read.
		item.nameText = TextService.GetTextModel(item.nameId);
		item.descText = TextService.GetTextModel(item.descId);

	}
	/// <summary>
	/// ById accessors pass the row id together with the header constant rather than a cached index.
	/// The type of def selects the int overload, and def defaults to 0.
	/// </summary>
	public int GetweekById(int id, int def = 0) {
		return GetEntryItem(id, c_week, def);
	}

	public int GetweekByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_week, def);
	}

	public int GetorderById(int id, int def = 0) {
		return GetEntryItem(id, c_order, def);
	}

	public int GetorderByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_order, def);
	}

	public int Getactivity_idById(int id, int def = 0) {
		return GetEntryItem(id, c_activity_id, def);
	}

	public int Getactivity_idByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_activity_id, def);
	}

	public int GetnameById(int id, int def = 0) {
		return GetEntryItem(id, c_activity_name, def);
	}

	/// <summary>
	/// These read the activity_name column. The name column is read by GetnameIdById and
	/// GetnameIdByIndex.
	/// </summary>
	public int GetnameByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_activity_name, def);
	}

	/// <summary>
	/// The time and icon accessors return string and default def to null, matching the string reads
	/// in DoFillModel.
	/// </summary>
	public string GettimeById(int id, string def = null) {
		return GetEntryItem(id, c_activity_time, def);
	}

	public string GettimeByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_activity_time, def);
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
