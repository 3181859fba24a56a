/// <summary>
/// Loads rows of a CSV sheet into PlayerBattleFieldFightingModel objects. DoInit looks up the
/// column position of each header constant and keeps it in an _Idx field. DoFillModel uses those
/// positions to copy one row into a model, then resolves name and description text through
/// TextService from the ids it has just read. Paired accessors read a single cell by header name,
/// either by row id or by row position, and return the caller's def as the fallback.
/// </summary>
public class PlayerBattleFieldFightingModelCSVCfgLoader : CSVModelCfgLoader
{

	/// <summary>
	/// The id header feeds the cfgId field, so its accessors are named GetcfgId... rather than
	/// Getid....
	/// </summary>
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";


	/// <summary>
	/// Each starts at -1 and is set only in DoInit, through GetHeaderIndex on the matching
	/// constant.
	/// </summary>
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;


	/// <summary>
	/// Calls the base initialisation before querying sheet, then caches one column position per
	/// header.
	/// </summary>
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
	/// mb must be a PlayerBattleFieldFightingModel, or the cast throws. Each read passes the
	/// field's current value as its last argument.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		PlayerBattleFieldFightingModel m = (PlayerBattleFieldFightingModel)mb;
		m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
		m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
		m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
		m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon); 
		m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
		m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
		// sort_weight uses the Int64 reader because sortWeight is a long. Its accessors also
		// return long.
		m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
		m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);
		// Must follow the id reads, since the text is resolved from nameId and descId as read from
		// this row.
		m.nameText = TextService.GetTextModel(m.nameId);
		m.descText = TextService.GetTextModel(m.descId);

	}

	/// <summary>
	/// Each pair reads one column by header constant, by row id or by row position, forwarding def.
	/// The cached _Idx fields are not used here.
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

	/// <summary>
	/// Returns long with a def of 0L, in line with the 64-bit read in DoFillModel.
	/// </summary>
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
}
