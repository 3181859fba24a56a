/*
 * Loads composition rows into CompositeModel objects through the CSVModelCfgLoader base. DoInit
 * caches fifteen column positions by header name, and DoFillModel copies one row through them.
 * Composition fields come first: type, the composed and consumed item lists as raw strings, rate,
 * upgrade type, a bool red-mark flag and a relevance type. The shared item fields follow, and the
 * text lookups for name and description run last because they use the ids just read. Each column
 * has ById and ByIndex readers keyed by header string.
 */
using UnityEngine;

/// <summary>
/// 合成表的配置表
/// </summary>
public class CompositeModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// Header strings looked up in DoInit and by every accessor; they must match the sheet's
	/// headers exactly.
	/// </summary>
	public const string c_compose_type = "compose_type";
	public const string c_compose_item_list = "compose_item_list";
	public const string c_consume_item_list = "consume_item_list";
	public const string c_rate = "rate";
	public const string c_up_type = "up_type";
	public const string c_show_red = "show_red";
	public const string c_relevance_type = "relevance_type";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Every position starts at -1 and is replaced only by DoInit, which therefore has to run
	/// before DoFillModel.
	/// </summary>
	public int m_compose_type_Idx = -1;
	public int m_compose_item_list_Idx = -1;
	public int m_consume_item_list_Idx = -1;
	public int m_rate_Idx = -1;
	public int m_up_type_Idx = -1;
	public int m_show_red_Idx = -1;
	public int m_relevance_type_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
	
	public CompositeModelCSVCfgLoader():base()
	{
		
	}
	
	protected override void DoInit()
	{
		// Base initialisation runs first, then the fifteen lookups read headers from sheet.
		base.DoInit();
		
		m_compose_type_Idx = sheet.GetHeaderIndex(c_compose_type);
		m_compose_item_list_Idx = sheet.GetHeaderIndex(c_compose_item_list);
		m_consume_item_list_Idx = sheet.GetHeaderIndex(c_consume_item_list);
		m_rate_Idx = sheet.GetHeaderIndex(c_rate);
		m_up_type_Idx = sheet.GetHeaderIndex(c_up_type);
		m_show_red_Idx = sheet.GetHeaderIndex(c_show_red);
		m_relevance_type_Idx = sheet.GetHeaderIndex(c_relevance_type);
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
		
		// The cast throws InvalidCastException if the model is not a CompositeModel.
		CompositeModel m = (CompositeModel)mb;
		m.composeType = GetIntEntryItemByIndex(index, m_compose_type_Idx, m.composeType);
		// Both item lists are stored as unparsed strings, so their format is not checked here.
		m.composeItemList = GetStringEntryItemByIndex<string>(index, m_compose_item_list_Idx, m.composeItemList);
		// The consume_item_list column fills comsumeList; search both spellings when tracing it.
		m.comsumeList = GetStringEntryItemByIndex<string>(index, m_consume_item_list_Idx, m.comsumeList);
		// Rate is copied as a plain int with no scaling applied here.
		m.rate = GetIntEntryItemByIndex(index, m_rate_Idx, m.rate);
		m.upType = GetIntEntryItemByIndex(index, m_up_type_Idx, m.upType);
		// ShowRed is the only bool column and uses the generic reader rather than a typed helper.
		// Its current value is passed as the default argument.
		m.showRed = GetEntryItemByIndex<bool>(index, m_show_red_Idx, m.showRed);
		m.relevanceType = GetIntEntryItemByIndex(index, m_relevance_type_Idx, m.relevanceType);
		// The id column fills cfgId.
		m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
		m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
		m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
		m.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, m.icon);
		m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
		m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
		// Read as 64-bit to match sortWeight's long accessors.
		m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
		m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);
		// Must follow the nameId and descId reads. For example, a row with desc 2002 sets descId
		// to 2002 first, so GetTextModel receives 2002 and not the earlier value.
		m.nameText = TextService.GetTextModel(m.nameId);
		m.descText = TextService.GetTextModel(m.descId);
		
	}
	
	public int GetcomposeTypeById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CompositeModelCSVCfgLoader.c_compose_type, def);
	}
	
	public int GetcomposeTypeByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CompositeModelCSVCfgLoader.c_compose_type, def);
	}
	
	/// <summary>
	/// Returns the raw composed-items string by record id; GetcomposeItemListByIndex does the same
	/// by row position.
	/// </summary>
	public string GetcomposeItemListById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, CompositeModelCSVCfgLoader.c_compose_item_list, def);
	}
	
	public string GetcomposeItemListByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, CompositeModelCSVCfgLoader.c_compose_item_list, def);
	}
	
	/// <summary>
	/// Reads the consume_item_list column even though the method names use comsumeList.
	/// </summary>
	public string GetcomsumeListById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, CompositeModelCSVCfgLoader.c_consume_item_list, def);
	}
	
	public string GetcomsumeListByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, CompositeModelCSVCfgLoader.c_consume_item_list, def);
	}
	
	public int GetrateById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CompositeModelCSVCfgLoader.c_rate, def);
	}
	
	public int GetrateByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CompositeModelCSVCfgLoader.c_rate, def);
	}
	
	public int GetupTypeById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CompositeModelCSVCfgLoader.c_up_type, def);
	}
	
	public int GetupTypeByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CompositeModelCSVCfgLoader.c_up_type, def);
	}
	
	/// <summary>
	/// Bool readers; when def is omitted, default(bool) passes false.
	/// </summary>
	public bool GetshowRedById(int id, bool def = default(bool))
	{
		return GetEntryItem<bool>(id, CompositeModelCSVCfgLoader.c_show_red, def);
	}
	
	public bool GetshowRedByIndex(int idx, bool def = default(bool))
	{
		return GetEntryItemByIndex<bool>(idx, CompositeModelCSVCfgLoader.c_show_red, def);
	}
	
	public int GetrelevanceTypeById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CompositeModelCSVCfgLoader.c_relevance_type, def);
	}
	
	public int GetrelevanceTypeByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CompositeModelCSVCfgLoader.c_relevance_type, def);
	}
	
	public int GetcfgIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CompositeModelCSVCfgLoader.c_id, def);
	}
	
	public int GetcfgIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CompositeModelCSVCfgLoader.c_id, def);
	}
	
	public int GetnameIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CompositeModelCSVCfgLoader.c_name, def);
	}
	
	public int GetnameIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CompositeModelCSVCfgLoader.c_name, def);
	}
	
	public int GetdescIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CompositeModelCSVCfgLoader.c_desc, def);
	}
	
	public int GetdescIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CompositeModelCSVCfgLoader.c_desc, def);
	}
	
	public string GeticonById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, CompositeModelCSVCfgLoader.c_icon, def);
	}
	
	public string GeticonByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, CompositeModelCSVCfgLoader.c_icon, def);
	}
	
	public int GetclassifyById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CompositeModelCSVCfgLoader.c_classify, def);
	}
	
	public int GetclassifyByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CompositeModelCSVCfgLoader.c_classify, def);
	}
	
	public int GetlevelById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CompositeModelCSVCfgLoader.c_level, def);
	}
	
	public int GetlevelByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CompositeModelCSVCfgLoader.c_level, def);
	}
	
	/// <summary>
	/// Long readers matching the Int64 read in DoFillModel.
	/// </summary>
	public long GetsortWeightById(int id, long def = default(long))
	{
		return GetEntryItem<long>(id, CompositeModelCSVCfgLoader.c_sort_weight, def);
	}
	
	public long GetsortWeightByIndex(int idx, long def = default(long))
	{
		return GetEntryItemByIndex<long>(idx, CompositeModelCSVCfgLoader.c_sort_weight, def);
	}
	
	/// <summary>
	/// The final pair; each header constant above has exactly one ById and one ByIndex reader.
	/// </summary>
	public int GetgotoIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CompositeModelCSVCfgLoader.c_gotoId, def);
	}
	
	public int GetgotoIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CompositeModelCSVCfgLoader.c_gotoId, def);
	}
}
