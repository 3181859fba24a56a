/*
 * Fills PopupCmdModel objects from a CSV sheet. Its own column is cmds, a single string, alongside
 * the shared id, name, desc, icon, classify, level, sort_weight and gotoId columns. DoInit caches
 * each header's column index, and DoFillModel copies one row through those indices and then
 * resolves the name and description text. The accessor pairs fetch one cell by row id or by row
 * position, using the header name.
 */
using UnityEngine;

public class PopupCmdModelCSVCfgLoader : CSVModelCfgLoader {
	/// <summary>
	/// cmds is read as one raw string; nothing in this loader splits it.
	/// </summary>
	public const string c_cmds = "cmds";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	
	/// <summary>
	/// Each stays -1 until DoInit resolves its header in the sheet.
	/// </summary>
	public int m_cmds_Idx = -1;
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
		base.DoInit ();	
		
		// Resolved only after base.DoInit has run, so the lookups follow the base setup.
		m_cmds_Idx = sheet.GetHeaderIndex(c_cmds);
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
		
		// A model of any other type makes this cast null, and the assignment below then throws.
		var model_t = mb as PopupCmdModel;
		
		// The field's current value goes in as the last argument, and the returned value replaces
		// it.
		model_t.cmds = GetStringEntryItemByIndex(index, m_cmds_Idx, model_t.cmds);
		model_t.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model_t.cfgId);
		model_t.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model_t.nameId);
		model_t.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model_t.descId);
		model_t.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model_t.icon);
		model_t.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model_t.classify);
		model_t.level = GetIntEntryItemByIndex(index, m_level_Idx, model_t.level);
		model_t.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model_t.sortWeight);
		model_t.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model_t.gotoId);
		
		// Must follow the nameId and descId reads, or the text would come from stale ids.
		model_t.nameText = TextService.GetTextModel(model_t.nameId);
		model_t.descText = TextService.GetTextModel(model_t.descId);
		
	}
	
	
	
	/// <summary>
	/// Returns the whole cmds string for the row with this id, def null unless given.
	/// </summary>
	public string GetcmdsById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_cmds, def);
	}

	public string GetcmdsByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_cmds, def);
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
	/// long to match the Int64 read of sort_weight; def 0.
	/// </summary>
	public long GetsortWeightById (int id, long def = 0)
	{
		return GetEntryItem<long>(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex (int idx, long def = 0)
	{
		return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}

	public int GetgotoIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}

}
