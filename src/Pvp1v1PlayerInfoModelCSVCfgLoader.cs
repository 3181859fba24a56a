/*
 * Maps rows of a CSV sheet onto Pvp1v1PlayerInfoModel objects. DoInit looks up each column's
 * position once by its header name and caches it in an index field. DoFillModel then uses those
 * cached positions to copy one row's cells into a model, and afterwards resolves the name and
 * description text through TextService. The public ById and ByIndex getter pairs read single cells
 * by header name instead, so they do not depend on the cached index fields.
 */
#pragma warning disable 162, 219, 414

public class Pvp1v1PlayerInfoModelCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Each column position starts at -1 and is replaced in DoInit. DoFillModel reads these fields,
	/// so it depends on DoInit having run first.
	/// </summary>
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
	
	public Pvp1v1PlayerInfoModelCSVCfgLoader() : base()
	{
	}
	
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
	
	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// This is a direct cast, so a model of any other type throws InvalidCastException before
		// any field is set.
		Pvp1v1PlayerInfoModel model = (Pvp1v1PlayerInfoModel)mb;
		// Each read passes the model's current value as its last argument, the same slot the
		// public getters fill with def. The id column lands in cfgId.
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		// The name and desc columns hold integer text ids here, not the text itself.
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is read as a 64-bit value, which matches the long-typed getters below.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
		// These lines must follow the nameId and descId reads above. If they moved earlier, they
		// would resolve the ids the model held before this row was applied.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}
	
	
	/// <summary>
	/// Looks up the id column for the given id by header name rather than through m_id_Idx, and
	/// hands def to GetEntryItem unchanged.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}
	/// <summary>
	/// Reads the same column by row position idx through GetEntryItemByIndex, again by header name.
	/// </summary>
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
	/// These getters are long-typed because sort_weight is a 64-bit column.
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
