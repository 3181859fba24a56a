/*
 * Builds CommonConsumeItemModel objects from an item sheet through the CSVModelCfgLoader base
 * rather than the lite loader. DoInit resolves thirteen column positions by header name, and
 * DoFillModel then copies one row through them. That row holds ints, a raw string of consumable
 * items, an icon string and a 64-bit sort weight. DoFillModel finishes by turning the name and
 * description ids into text models, so those reads must come first. Each column has a ById and a
 * ByIndex accessor that reads one cell by its header string.
 */
using UnityEngine;

/// <summary>
/// 物品通用配置表
/// </summary>
public class CommonConsumeItemModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// Sheet header strings. DoInit and every accessor key on them, so they must match the sheet
	/// exactly.
	/// </summary>
	public const string c_get_ItemId = "get_ItemId";
	public const string c_consumable_Items = "consumable_Items";
	public const string c_left_btnStrId = "left_btnStrId";
	public const string c_right_btnStrId = "right_btnStrId";
	public const string c_cost_descId = "cost_descId";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Column positions, -1 until DoInit assigns them. DoFillModel reads through them, so it needs
	/// DoInit to have run.
	/// </summary>
	public int m_get_ItemId_Idx = -1;
	public int m_consumable_Items_Idx = -1;
	public int m_left_btnStrId_Idx = -1;
	public int m_right_btnStrId_Idx = -1;
	public int m_cost_descId_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
	
	public CommonConsumeItemModelCSVCfgLoader():base()
	{
		
	}
	
	protected override void DoInit()
	{
		// Base initialisation runs before the header lookups below use sheet.
		base.DoInit();
		
		m_get_ItemId_Idx = sheet.GetHeaderIndex(c_get_ItemId);
		m_consumable_Items_Idx = sheet.GetHeaderIndex(c_consumable_Items);
		m_left_btnStrId_Idx = sheet.GetHeaderIndex(c_left_btnStrId);
		m_right_btnStrId_Idx = sheet.GetHeaderIndex(c_right_btnStrId);
		m_cost_descId_Idx = sheet.GetHeaderIndex(c_cost_descId);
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
		
		// This loader receives ModelBase rather than LiteModelBase, and the cast throws
		// InvalidCastException for any other concrete type.
		CommonConsumeItemModel m = (CommonConsumeItemModel)mb;
		m.getItemId = GetIntEntryItemByIndex(index, m_get_ItemId_Idx, m.getItemId);
		// The whole consumable_Items cell is kept as one string; nothing here splits or validates
		// it.
		m.consumableItemStr = GetStringEntryItemByIndex<string>(index, m_consumable_Items_Idx, m.consumableItemStr);
		// left_btnStrId and right_btnStrId fill leftBtnStrId and rightBtnStrId.
		m.leftBtnStrId = GetIntEntryItemByIndex(index, m_left_btnStrId_Idx, m.leftBtnStrId);
		m.rightBtnStrId = GetIntEntryItemByIndex(index, m_right_btnStrId_Idx, m.rightBtnStrId);
		m.costDescId = GetIntEntryItemByIndex(index, m_cost_descId_Idx, m.costDescId);
		// The id column fills cfgId.
		m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
		m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
		m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
		m.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, m.icon);
		m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
		m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
		// Sort weight goes through the 64-bit reader, matching the long type of its accessors
		// below.
		m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
		m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);
		// These lookups use the nameId and descId just read. Moving them above those reads would
		// resolve the model's earlier ids instead of this row's.
		m.nameText = TextService.GetTextModel(m.nameId);
		m.descText = TextService.GetTextModel(m.descId);
		
	}
	
	/// <summary>
	/// Reads one cell by record id and the header string, not through DoInit's cached position. Def
	/// is handed through unchanged.
	/// </summary>
	public int GetgetItemIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonConsumeItemModelCSVCfgLoader.c_get_ItemId, def);
	}
	
	/// <summary>
	/// Same read keyed by row index; the other columns repeat this ById and ByIndex pair.
	/// </summary>
	public int GetgetItemIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonConsumeItemModelCSVCfgLoader.c_get_ItemId, def);
	}
	
	/// <summary>
	/// Returns the raw consumable-items string exactly as DoFillModel stores it, unsplit.
	/// </summary>
	public string GetconsumableItemStrById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, CommonConsumeItemModelCSVCfgLoader.c_consumable_Items, def);
	}
	
	public string GetconsumableItemStrByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, CommonConsumeItemModelCSVCfgLoader.c_consumable_Items, def);
	}
	
	public int GetleftBtnStrIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonConsumeItemModelCSVCfgLoader.c_left_btnStrId, def);
	}
	
	public int GetleftBtnStrIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonConsumeItemModelCSVCfgLoader.c_left_btnStrId, def);
	}
	
	public int GetrightBtnStrIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonConsumeItemModelCSVCfgLoader.c_right_btnStrId, def);
	}
	
	public int GetrightBtnStrIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonConsumeItemModelCSVCfgLoader.c_right_btnStrId, def);
	}
	
	public int GetcostDescIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonConsumeItemModelCSVCfgLoader.c_cost_descId, def);
	}
	
	public int GetcostDescIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonConsumeItemModelCSVCfgLoader.c_cost_descId, def);
	}
	
	public int GetcfgIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonConsumeItemModelCSVCfgLoader.c_id, def);
	}
	
	public int GetcfgIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonConsumeItemModelCSVCfgLoader.c_id, def);
	}
	
	public int GetnameIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonConsumeItemModelCSVCfgLoader.c_name, def);
	}
	
	public int GetnameIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonConsumeItemModelCSVCfgLoader.c_name, def);
	}
	
	public int GetdescIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonConsumeItemModelCSVCfgLoader.c_desc, def);
	}
	
	public int GetdescIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonConsumeItemModelCSVCfgLoader.c_desc, def);
	}
	
	public string GeticonById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, CommonConsumeItemModelCSVCfgLoader.c_icon, def);
	}
	
	public string GeticonByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, CommonConsumeItemModelCSVCfgLoader.c_icon, def);
	}
	
	public int GetclassifyById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonConsumeItemModelCSVCfgLoader.c_classify, def);
	}
	
	public int GetclassifyByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonConsumeItemModelCSVCfgLoader.c_classify, def);
	}
	
	public int GetlevelById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonConsumeItemModelCSVCfgLoader.c_level, def);
	}
	
	public int GetlevelByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonConsumeItemModelCSVCfgLoader.c_level, def);
	}
	
	/// <summary>
	/// Long readers matching the Int64 read in DoFillModel. With def omitted, default(long) passes
	/// 0.
	/// </summary>
	public long GetsortWeightById(int id, long def = default(long))
	{
		return GetEntryItem<long>(id, CommonConsumeItemModelCSVCfgLoader.c_sort_weight, def);
	}
	
	public long GetsortWeightByIndex(int idx, long def = default(long))
	{
		return GetEntryItemByIndex<long>(idx, CommonConsumeItemModelCSVCfgLoader.c_sort_weight, def);
	}
	
	/// <summary>
	/// The last pair; every constant above has exactly one ById and one ByIndex reader.
	/// </summary>
	public int GetgotoIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonConsumeItemModelCSVCfgLoader.c_gotoId, def);
	}
	
	public int GetgotoIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonConsumeItemModelCSVCfgLoader.c_gotoId, def);
	}
}
