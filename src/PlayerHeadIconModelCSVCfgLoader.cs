/*
 * Maps rows of a CSV config sheet onto PlayerHeadIconModel objects and offers lookups for single
 * columns, sixteen in all. The last eight header names, and the way they are read, match those of
 * PlayerHeadIconFilterModelCSVCfgLoader. The first eight add career and classify masks, a default
 * flag, a small icon, and item, goto-command, attribute and condition fields. DoInit resolves
 * every header to a column index after the base setup. DoFillModel reads one row through those
 * cached indexes, then fetches text models for the name and desc IDs. The public getters look
 * columns up by header name on each call.
 */
using UnityEngine;

public class PlayerHeadIconModelCSVCfgLoader : CSVModelCfgLoader
{
	// csv headers 
	public const string c_career_mask = "career_mask" ;
	public const string c_is_default = "is_default" ;
	public const string c_icon_s = "icon_s" ;
	public const string c_item_id = "item_id" ;
	public const string c_classify_mask = "classify_mask" ;
	public const string c_goto_cmd = "goto_cmd" ;
	public const string c_attribute_list = "attribute_list" ;
	public const string c_condition_id = "condition_id" ;
	public const string c_id = "id" ;
	public const string c_name = "name" ;
	public const string c_desc = "desc" ;
	public const string c_icon = "icon" ;
	public const string c_classify = "classify" ;
	public const string c_level = "level" ;
	public const string c_sort_weight = "sort_weight" ;
	public const string c_gotoId = "gotoId" ;

	// index in csv table 
	public int m_career_mask_Idx = -1; 
	public int m_is_default_Idx = -1; 
	public int m_icon_s_Idx = -1; 
	public int m_item_id_Idx = -1; 
	public int m_classify_mask_Idx = -1; 
	public int m_goto_cmd_Idx = -1; 
	public int m_attribute_list_Idx = -1; 
	public int m_condition_id_Idx = -1; 
	public int m_id_Idx = -1; 
	public int m_name_Idx = -1; 
	public int m_desc_Idx = -1; 
	public int m_icon_Idx = -1; 
	public int m_classify_Idx = -1; 
	public int m_level_Idx = -1; 
	public int m_sort_weight_Idx = -1; 
	public int m_gotoId_Idx = -1; 

	protected override void DoInit()
	{
		// Runs before the header lookups so the base class finishes its own setup before sheet is
		// read.
		base.DoInit();

		// The order of these lookups carries no meaning, as each result goes to its own field.
		m_career_mask_Idx = sheet.GetHeaderIndex(c_career_mask); 
		m_is_default_Idx = sheet.GetHeaderIndex(c_is_default); 
		m_icon_s_Idx = sheet.GetHeaderIndex(c_icon_s); 
		m_item_id_Idx = sheet.GetHeaderIndex(c_item_id); 
		m_classify_mask_Idx = sheet.GetHeaderIndex(c_classify_mask); 
		m_goto_cmd_Idx = sheet.GetHeaderIndex(c_goto_cmd); 
		m_attribute_list_Idx = sheet.GetHeaderIndex(c_attribute_list); 
		m_condition_id_Idx = sheet.GetHeaderIndex(c_condition_id); 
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
		// The cast throws InvalidCastException if mb is any other ModelBase subtype.
		PlayerHeadIconModel model = (PlayerHeadIconModel)mb;

		// Every read passes the model's current field value as the last argument, the same
		// fallback pattern the public getters expose as def.
		model.careerMask = GetIntEntryItemByIndex(index, m_career_mask_Idx, model.careerMask); 
		// is_default uses the generic accessor with bool rather than a typed helper like the int
		// and string reads around it.
		model.isdefault = GetEntryItemByIndex<bool>(index, m_is_default_Idx, model.isdefault); 
		model.smallIcon = GetStringEntryItemByIndex<string>(index, m_icon_s_Idx, model.smallIcon); 
		model.itemId = GetIntEntryItemByIndex(index, m_item_id_Idx, model.itemId); 
		model.classifyMask = GetIntEntryItemByIndex(index, m_classify_mask_Idx, model.classifyMask); 
		// goto_cmd and attribute_list are stored as raw strings; nothing in this loader splits or
		// parses them.
		model.gotoCmdsStr = GetStringEntryItemByIndex<string>(index, m_goto_cmd_Idx, model.gotoCmdsStr); 
		model.attribute = GetStringEntryItemByIndex<string>(index, m_attribute_list_Idx, model.attribute); 
		model.conditionId = GetIntEntryItemByIndex(index, m_condition_id_Idx, model.conditionId); 
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId); 
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId); 
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId); 
		model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon); 
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify); 
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level); 
		// sort_weight goes through the 64-bit accessor to fit the long field.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight); 
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId); 

		// Must stay after the nameId and descId reads above; otherwise the text models would be
		// fetched for the model's previous IDs.
		model.nameText = TextService.GetTextModel(model.nameId) ; 
		model.descText = TextService.GetTextModel(model.descId) ; 
	}

	/// <summary>
	/// ById getters locate the row by its id key and the column by header name on every call,
	/// bypassing the cached indexes; def is passed through as the fallback.
	/// </summary>
	public int GetcareerMaskById(int id, int def = default (int))
	{
		return GetEntryItem<int>(id, c_career_mask, def);
	}

	/// <summary>
	/// ByIndex forms take a row position instead of an id key.
	/// </summary>
	public int GetcareerMaskByIndex(int idx, int def = default (int))
	{
		return GetEntryItemByIndex<int>(idx, c_career_mask, def);
	}

	/// <summary>
	/// For the bool, string and long getters, the fallback defaults are false, null and 0.
	/// </summary>
	public bool GetisdefaultById(int id, bool def = default (bool))
	{
		return GetEntryItem<bool>(id, c_is_default, def);
	}

	public bool GetisdefaultByIndex(int idx, bool def = default (bool))
	{
		return GetEntryItemByIndex<bool>(idx, c_is_default, def);
	}

	public string GetsmallIconById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_icon_s, def);
	}

	public string GetsmallIconByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_icon_s, def);
	}

	public int GetitemIdById(int id, int def = default (int))
	{
		return GetEntryItem<int>(id, c_item_id, def);
	}

	public int GetitemIdByIndex(int idx, int def = default (int))
	{
		return GetEntryItemByIndex<int>(idx, c_item_id, def);
	}

	public int GetclassifyMaskById(int id, int def = default (int))
	{
		return GetEntryItem<int>(id, c_classify_mask, def);
	}

	public int GetclassifyMaskByIndex(int idx, int def = default (int))
	{
		return GetEntryItemByIndex<int>(idx, c_classify_mask, def);
	}

	public string GetgotoCmdsStrById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_goto_cmd, def);
	}

	public string GetgotoCmdsStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_goto_cmd, def);
	}

	public string GetattributeById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_attribute_list, def);
	}

	public string GetattributeByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_attribute_list, def);
	}

	public int GetconditionIdById(int id, int def = default (int))
	{
		return GetEntryItem<int>(id, c_condition_id, def);
	}

	public int GetconditionIdByIndex(int idx, int def = default (int))
	{
		return GetEntryItemByIndex<int>(idx, c_condition_id, def);
	}

	/// <summary>
	/// The remaining pairs mirror the getters of PlayerHeadIconFilterModelCSVCfgLoader column for
	/// column, with the same header names and return types.
	/// </summary>
	public int GetcfgIdById(int id, int def = default (int))
	{
		return GetEntryItem<int>(id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = default (int))
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}

	public int GetnameIdById(int id, int def = default (int))
	{
		return GetEntryItem<int>(id, c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = default (int))
	{
		return GetEntryItemByIndex<int>(idx, c_name, def);
	}

	public int GetdescIdById(int id, int def = default (int))
	{
		return GetEntryItem<int>(id, c_desc, def);
	}

	public int GetdescIdByIndex(int idx, int def = default (int))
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

	public int GetclassifyById(int id, int def = default (int))
	{
		return GetEntryItem<int>(id, c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = default (int))
	{
		return GetEntryItemByIndex<int>(idx, c_classify, def);
	}

	public int GetlevelById(int id, int def = default (int))
	{
		return GetEntryItem<int>(id, c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = default (int))
	{
		return GetEntryItemByIndex<int>(idx, c_level, def);
	}

	public long GetsortWeightById(int id, long def = default (long))
	{
		return GetEntryItem<long>(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx, long def = default (long))
	{
		return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}

	public int GetgotoIdById(int id, int def = default (int))
	{
		return GetEntryItem<int>(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = default (int))
	{
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}



}
