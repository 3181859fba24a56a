/*
 * Maps rows of a CSV sheet onto Pvp20TimeModel objects, covering three schedule columns plus the
 * shared id, name, desc, icon, classify, level, sort_weight and gotoId columns. DoInit resolves
 * every header name to a column position once and caches it. DoFillModel uses those cached
 * positions to copy a row into the model, then turns the name and desc ids into text models
 * through TextService. The ById and ByIndex getters read one cell at a time by header name,
 * without the cached positions.
 */
#pragma warning disable 162, 219, 414

public class Pvp20TimeModelCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_start_sign_time = "start_sign_time";
	public const string c_stop_sign_time = "stop_sign_time";
	public const string c_start_fight_time = "start_fight_time";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Each column position is -1 until DoInit assigns it. DoFillModel relies on these values, so
	/// DoInit must run before any row is filled.
	/// </summary>
	public int m_start_sign_time_Idx = -1;
	public int m_stop_sign_time_Idx = -1;
	public int m_start_fight_time_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
	
	public Pvp20TimeModelCSVCfgLoader() : base()
	{
	}
	
	protected override void DoInit()
	{
		base.DoInit();
		m_start_sign_time_Idx = sheet.GetHeaderIndex(c_start_sign_time);
		m_stop_sign_time_Idx = sheet.GetHeaderIndex(c_stop_sign_time);
		m_start_fight_time_Idx = sheet.GetHeaderIndex(c_start_fight_time);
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
		// A direct cast, so a model of another type throws InvalidCastException before any field
		// is set.
		Pvp20TimeModel model = (Pvp20TimeModel)mb;
		// The sign-up and fight times are copied as raw strings. Nothing here parses or validates
		// them, so callers receive whatever text the sheet holds.
		model.startSignTime = GetStringEntryItemByIndex(index, m_start_sign_time_Idx, model.startSignTime);
		model.stopSignTime = GetStringEntryItemByIndex(index, m_stop_sign_time_Idx, model.stopSignTime);
		model.startFightTime = GetStringEntryItemByIndex(index, m_start_fight_time_Idx, model.startFightTime);
		// The model's current value is passed as the last argument of each read, the same position
		// the public getters use for def. The id column fills cfgId.
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		// The name and desc columns are integer text ids that are resolved further down.
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is read as a 64-bit value, matching the long getters.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
		// These depend on nameId and descId having been read just above. Placed earlier, they
		// would look up the model's previous ids instead of this row's.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}
	
	
	/// <summary>
	/// Returns the start_sign_time cell as an unparsed string, looked up by id and header name. def
	/// is forwarded to GetEntryItem unchanged.
	/// </summary>
	public string GetstartSignTimeById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_start_sign_time, def);
	}
	/// <summary>
	/// Same column, addressed by row position idx instead of id.
	/// </summary>
	public string GetstartSignTimeByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_start_sign_time, def);
	}
	public string GetstopSignTimeById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_stop_sign_time, def);
	}
	public string GetstopSignTimeByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_stop_sign_time, def);
	}
	public string GetstartFightTimeById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_start_fight_time, def);
	}
	public string GetstartFightTimeByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_start_fight_time, def);
	}
	/// <summary>
	/// Returns the id column, the same value DoFillModel stores in cfgId.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}
	public int GetcfgIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}
	public int GetnameIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_name, def);
	}
	public int GetnameIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_name, def);
	}
	public int GetdescIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_desc, def);
	}
	public int GetdescIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_desc, def);
	}
	public string GeticonById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_icon, def);
	}
	public string GeticonByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_icon, def);
	}
	public int GetclassifyById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_classify, def);
	}
	public int GetclassifyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_classify, def);
	}
	public int GetlevelById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_level, def);
	}
	public int GetlevelByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_level, def);
	}
	/// <summary>
	/// long-typed because sort_weight is a 64-bit column.
	/// </summary>
	public long GetsortWeightById(int id, long def = 0L)
	{
		return GetEntryItem<long>(id, c_sort_weight, def);
	}
	public long GetsortWeightByIndex(int idx, long def = 0L)
	{
		return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}
	public int GetgotoIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_gotoId, def);
	}
	public int GetgotoIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}
}
