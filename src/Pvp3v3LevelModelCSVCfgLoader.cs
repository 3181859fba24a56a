/*
 * Maps rows of a CSV sheet onto Pvp3v3LevelModel objects, with layer, max_score, two award columns
 * and small_icon alongside the shared id, name, desc, icon, classify, level, sort_weight and
 * gotoId columns. DoInit caches each column's position by looking up its header name. DoFillModel
 * reads one row through those positions into the model, then resolves name and description text
 * through TextService. The paired ById and ByIndex getters read individual cells by header name
 * and ignore the cached positions. Several model fields have names that differ from their column
 * headers, so the column constant is the reliable link to the sheet.
 */
#pragma warning disable 162, 219, 414

public class Pvp3v3LevelModelCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_layer = "layer";
	public const string c_max_score = "max_score";
	public const string c_victory_award = "victory_award";
	public const string c_break_award_list = "break_award_list";
	public const string c_small_icon = "small_icon";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Each column position is -1 until DoInit assigns it, and DoFillModel reads these positions.
	/// The call order is therefore DoInit first, then any number of DoFillModel calls.
	/// </summary>
	public int m_layer_Idx = -1;
	public int m_max_score_Idx = -1;
	public int m_victory_award_Idx = -1;
	public int m_break_award_list_Idx = -1;
	public int m_small_icon_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
	
	public Pvp3v3LevelModelCSVCfgLoader() : base()
	{
	}
	
	protected override void DoInit()
	{
		base.DoInit();
		m_layer_Idx = sheet.GetHeaderIndex(c_layer);
		m_max_score_Idx = sheet.GetHeaderIndex(c_max_score);
		m_victory_award_Idx = sheet.GetHeaderIndex(c_victory_award);
		m_break_award_list_Idx = sheet.GetHeaderIndex(c_break_award_list);
		m_small_icon_Idx = sheet.GetHeaderIndex(c_small_icon);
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
		// A direct cast, so a model of any other type throws InvalidCastException before anything
		// is assigned.
		Pvp3v3LevelModel model = (Pvp3v3LevelModel)mb;
		// Each read passes the model's current value as its last argument, the same slot the
		// public getters fill with def. layer and max_score are read as plain ints.
		model.layer = GetIntEntryItemByIndex(index, m_layer_Idx, model.layer);
		model.max_score = GetIntEntryItemByIndex(index, m_max_score_Idx, model.max_score);
		// The victory_award column fills firstAward and break_award_list fills breakAward. Both
		// stay as strings that are not parsed here.
		model.firstAward = GetStringEntryItemByIndex(index, m_victory_award_Idx, model.firstAward);
		model.breakAward = GetStringEntryItemByIndex(index, m_break_award_list_Idx, model.breakAward);
		// small_icon is a separate column from icon, read further down. Each one fills its own
		// model field.
		model.small_icon = GetStringEntryItemByIndex(index, m_small_icon_Idx, model.small_icon);
		// The id column fills cfgId.
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is read as a 64-bit value, matching the long getters.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
		// These must come after the nameId and descId reads. Moved earlier, they would resolve the
		// model's previous ids rather than this row's.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}
	
	
	/// <summary>
	/// Reads layer for the given id by header name rather than through m_layer_Idx. def is handed
	/// to GetEntryItem unchanged.
	/// </summary>
	public int GetlayerById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_layer, def);
	}
	/// <summary>
	/// Same column, addressed by row position idx.
	/// </summary>
	public int GetlayerByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_layer, def);
	}
	public int Getmax_scoreById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_max_score, def);
	}
	public int Getmax_scoreByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_max_score, def);
	}
	/// <summary>
	/// Named for the model field firstAward, but reads the victory_award column.
	/// </summary>
	public string GetfirstAwardById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_victory_award, def);
	}
	public string GetfirstAwardByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_victory_award, def);
	}
	/// <summary>
	/// Named for breakAward, but reads the break_award_list column.
	/// </summary>
	public string GetbreakAwardById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_break_award_list, def);
	}
	public string GetbreakAwardByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_break_award_list, def);
	}
	public string Getsmall_iconById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_small_icon, def);
	}
	public string Getsmall_iconByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_small_icon, def);
	}
	/// <summary>
	/// Reads the id column, the value DoFillModel stores in cfgId.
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
