/*
 * Maps the columns of a CSV sheet onto PlayerTalismanSuitCfg models and offers typed lookups of
 * single cells. DoInit resolves each header name below to a column index once and caches it in the
 * matching m_..._Idx field. DoFillModel then copies one row per call through those cached indices,
 * so DoInit has to run before any fill. The Get...ById and Get...ByIndex accessors do not use the
 * cached indices: they pass the header name straight to the base lookups, along with a
 * caller-supplied default.
 */
using UnityEngine;

public class PlayerTalismanSuitCfgCSVCfgLoader : CSVModelCfgLoader {
	/// <summary>
	/// Header names as spelled in the sheet; the three suit_attr columns are read as raw strings
	/// and nothing here parses them.
	/// </summary>
	public const string c_suit_attr_2 = "suit_attr_2";
	public const string c_suit_attr_4 = "suit_attr_4";
	public const string c_suit_attr_6 = "suit_attr_6";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	
	/// <summary>
	/// Column positions for the headers above, each -1 until DoInit assigns it from the sheet.
	/// </summary>
	public int m_suit_attr_2_Idx = -1;
	public int m_suit_attr_4_Idx = -1;
	public int m_suit_attr_6_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
	
	protected override void DoInit ()
	{
		// Base initialisation runs first; the header lookups below read sheet only after it.
		base.DoInit ();	
		
		m_suit_attr_2_Idx = sheet.GetHeaderIndex(c_suit_attr_2);
		m_suit_attr_4_Idx = sheet.GetHeaderIndex(c_suit_attr_4);
		m_suit_attr_6_Idx = sheet.GetHeaderIndex(c_suit_attr_6);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
	}
	
	protected override void DoFillModel (ModelBase mb, int index)
	{
		base.DoFillModel (mb, index);
		
		// The as cast yields null when mb is not a PlayerTalismanSuitCfg, and the first field
		// access below would then throw, so callers must pass a model of this type.
		var model_t = mb as PlayerTalismanSuitCfg;
		
		// Each read passes the row index, the cached column index and the field's current value,
		// and stores whatever comes back in that same field.
		model_t.suitAttr2str = GetStringEntryItemByIndex(index, m_suit_attr_2_Idx, model_t.suitAttr2str);
		model_t.suitAttr4str = GetStringEntryItemByIndex(index, m_suit_attr_4_Idx, model_t.suitAttr4str);
		model_t.suitAttr6str = GetStringEntryItemByIndex(index, m_suit_attr_6_Idx, model_t.suitAttr6str);
		// The "id" column fills cfgId, and the "name" and "desc" columns are read as integers into
		// nameId and descId, not as text.
		model_t.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model_t.cfgId);
		model_t.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model_t.nameId);
		model_t.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model_t.descId);
		model_t.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model_t.icon);
		model_t.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model_t.classify);
		model_t.level = GetIntEntryItemByIndex(index, m_level_Idx, model_t.level);
		// sort_weight is the one 64-bit column here, read with the Int64 reader into sortWeight.
		model_t.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model_t.sortWeight);
		model_t.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model_t.gotoId);
		
		// The text models are resolved from nameId and descId, so these lines must stay after the
		// two reads above; moved earlier, they would use the ids the model held before this row.
		model_t.nameText = TextService.GetTextModel(model_t.nameId);
		model_t.descText = TextService.GetTextModel(model_t.descId);
		
	}
	
	
	
	/// <summary>
	/// Fetches the suit_attr_2 cell of the row with the given id, passing def (null unless
	/// supplied) through to the base lookup.
	/// </summary>
	public string GetsuitAttr2strById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_suit_attr_2, def);
	}

	/// <summary>
	/// Same cell, addressed by row position idx instead of by id.
	/// </summary>
	public string GetsuitAttr2strByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_suit_attr_2, def);
	}

	public string GetsuitAttr4strById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_suit_attr_4, def);
	}

	public string GetsuitAttr4strByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_suit_attr_4, def);
	}

	public string GetsuitAttr6strById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_suit_attr_6, def);
	}

	public string GetsuitAttr6strByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_suit_attr_6, def);
	}

	public int GetcfgIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}

	public int GetcfgIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}

	public int GetnameIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_name, def);
	}

	public int GetnameIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_name, def);
	}

	public int GetdescIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_desc, def);
	}

	public int GetdescIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_desc, def);
	}

	public string GeticonById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_icon, def);
	}

	public string GeticonByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_icon, def);
	}

	public int GetclassifyById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_classify, def);
	}

	public int GetclassifyByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_classify, def);
	}

	public int GetlevelById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_level, def);
	}

	public int GetlevelByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_level, def);
	}

	/// <summary>
	/// Typed long to match the Int64 read in DoFillModel; def is 0 unless supplied.
	/// </summary>
	public long GetsortWeightById (int id, long def = 0)
	{
		return GetEntryItem<long>(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex (int idx, long def = 0)
	{
		return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}

	/// <summary>
	/// Unlike the snake_case headers, this column's header is the camel-case string gotoId.
	/// </summary>
	public int GetgotoIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}

}
