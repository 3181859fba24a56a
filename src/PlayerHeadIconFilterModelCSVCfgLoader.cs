/*
 * Maps rows of a CSV config sheet onto PlayerHeadIconFilterModel objects and offers lookups for
 * single columns. DoInit first lets the base class do its setup. It then resolves each header name
 * to a column index once and keeps the result in the m_*_Idx fields. DoFillModel reads one row
 * through those cached indexes, then turns the name and desc text IDs into text models via
 * TextService. The public getters skip the cache and pass the header name on every call,
 * addressing the row either by id or by row position.
 */
using UnityEngine;

public class PlayerHeadIconFilterModelCSVCfgLoader : CSVModelCfgLoader
{
	// csv headers 
	public const string c_id = "id" ;
	public const string c_name = "name" ;
	public const string c_desc = "desc" ;
	public const string c_icon = "icon" ;
	public const string c_classify = "classify" ;
	public const string c_level = "level" ;
	public const string c_sort_weight = "sort_weight" ;
	public const string c_gotoId = "gotoId" ;

	// index in csv table 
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
		// Runs before the header lookups below so the base class finishes its own setup before
		// sheet is read.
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
		// The cast throws InvalidCastException if the caller passes any other ModelBase subtype.
		PlayerHeadIconFilterModel model = (PlayerHeadIconFilterModel)mb;

		// Every read passes the model's current field value as the last argument, the same
		// fallback pattern the public getters expose as def.
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId); 
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId); 
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId); 
		model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon); 
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify); 
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level); 
		// sort_weight goes through the 64-bit accessor to match the long field; the public
		// sortWeight getters use long as well.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight); 
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId); 

		// These must stay after the ID reads above, because they use the nameId and descId just
		// filled; moved earlier, they would fetch text for the model's previous IDs.
		model.nameText = TextService.GetTextModel(model.nameId) ; 
		model.descText = TextService.GetTextModel(model.descId) ; 
	}

	/// <summary>
	/// ById getters locate the row by its id key and the column by header name on each call,
	/// bypassing the cached indexes; def is passed through as the fallback.
	/// </summary>
	public int GetcfgIdById(int id, int def = default (int))
	{
		return GetEntryItem<int>(id, c_id, def);
	}

	/// <summary>
	/// ByIndex forms take a row position instead of an id key.
	/// </summary>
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
