/*
 * Binds rows of a CSV sheet to PlayingMethodModel objects. These models cover function ids, a
 * prefab path, window settings and enter and exit command strings, plus the shared id, name, desc,
 * icon, classify, level, sort_weight and gotoId columns. DoInit caches one column index per header
 * name. DoFillModel uses those cached indices to copy one row into a model and then resolves its
 * name and description text, so it relies on DoInit having run first. The paired accessors address
 * a single cell either by row id or by row position, looking the column up by header name and
 * returning a value of the column's type.
 */
using UnityEngine;

public class PlayingMethodModelCSVCfgLoader : CSVModelCfgLoader {
	/// <summary>
	/// func_id and sub_func_id fill funcId and subFuncId; main_win fills mainWinId as an int, while
	/// clear_win fills clearWin as a string.
	/// </summary>
	public const string c_func_id = "func_id";
	public const string c_sub_func_id = "sub_func_id";
	public const string c_prefab_path = "prefab_path";
	public const string c_main_win = "main_win";
	public const string c_clear_win = "clear_win";
	public const string c_enter_cmd = "enter_cmd";
	public const string c_exit_cmd = "exit_cmd";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	
	/// <summary>
	/// Cached column positions, -1 until DoInit looks each header up.
	/// </summary>
	public int m_func_id_Idx = -1;
	public int m_sub_func_id_Idx = -1;
	public int m_prefab_path_Idx = -1;
	public int m_main_win_Idx = -1;
	public int m_clear_win_Idx = -1;
	public int m_enter_cmd_Idx = -1;
	public int m_exit_cmd_Idx = -1;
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
		// Base setup first; only then are the fifteen headers resolved against sheet.
		base.DoInit ();	
		
		m_func_id_Idx = sheet.GetHeaderIndex(c_func_id);
		m_sub_func_id_Idx = sheet.GetHeaderIndex(c_sub_func_id);
		m_prefab_path_Idx = sheet.GetHeaderIndex(c_prefab_path);
		m_main_win_Idx = sheet.GetHeaderIndex(c_main_win);
		m_clear_win_Idx = sheet.GetHeaderIndex(c_clear_win);
		m_enter_cmd_Idx = sheet.GetHeaderIndex(c_enter_cmd);
		m_exit_cmd_Idx = sheet.GetHeaderIndex(c_exit_cmd);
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
		
		// mb must be a PlayingMethodModel; for any other type the as cast gives null and the next
		// assignment throws a NullReferenceException.
		var model_t = mb as PlayingMethodModel;
		
		// Every read hands over the row index, the cached column and the field's present value,
		// then overwrites the field with the result.
		model_t.funcId = GetIntEntryItemByIndex(index, m_func_id_Idx, model_t.funcId);
		model_t.subFuncId = GetIntEntryItemByIndex(index, m_sub_func_id_Idx, model_t.subFuncId);
		model_t.prefabPath = GetStringEntryItemByIndex(index, m_prefab_path_Idx, model_t.prefabPath);
		model_t.mainWinId = GetIntEntryItemByIndex(index, m_main_win_Idx, model_t.mainWinId);
		model_t.clearWin = GetStringEntryItemByIndex(index, m_clear_win_Idx, model_t.clearWin);
		// enter_cmd and exit_cmd are kept as plain strings in enterCmdStr and exitCmdStr; nothing
		// here splits or runs them.
		model_t.enterCmdStr = GetStringEntryItemByIndex(index, m_enter_cmd_Idx, model_t.enterCmdStr);
		model_t.exitCmdStr = GetStringEntryItemByIndex(index, m_exit_cmd_Idx, model_t.exitCmdStr);
		// "id" fills cfgId; the name and desc columns hold integer ids, not the text itself.
		model_t.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model_t.cfgId);
		model_t.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model_t.nameId);
		model_t.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model_t.descId);
		model_t.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model_t.icon);
		model_t.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model_t.classify);
		model_t.level = GetIntEntryItemByIndex(index, m_level_Idx, model_t.level);
		model_t.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model_t.sortWeight);
		model_t.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model_t.gotoId);
		
		// Kept after the nameId and descId reads so the text lookups see this row's ids rather
		// than the model's previous ones.
		model_t.nameText = TextService.GetTextModel(model_t.nameId);
		model_t.descText = TextService.GetTextModel(model_t.descId);
		
	}
	
	
	
	/// <summary>
	/// Reads func_id for the row with the given id; def defaults to 0 and is handed to the base
	/// lookup unchanged.
	/// </summary>
	public int GetfuncIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_func_id, def);
	}

	/// <summary>
	/// Same column, addressed by row position instead of id.
	/// </summary>
	public int GetfuncIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_func_id, def);
	}

	public int GetsubFuncIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_sub_func_id, def);
	}

	public int GetsubFuncIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_sub_func_id, def);
	}

	public string GetprefabPathById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_prefab_path, def);
	}

	public string GetprefabPathByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_prefab_path, def);
	}

	/// <summary>
	/// main_win is read as a number here, while clear_win below is read as a string.
	/// </summary>
	public int GetmainWinIdById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_main_win, def);
	}

	public int GetmainWinIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_main_win, def);
	}

	/// <summary>
	/// clear_win stays a string, with def null unless the caller passes one.
	/// </summary>
	public string GetclearWinById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_clear_win, def);
	}

	public string GetclearWinByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_clear_win, def);
	}

	public string GetenterCmdStrById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_enter_cmd, def);
	}

	public string GetenterCmdStrByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_enter_cmd, def);
	}

	public string GetexitCmdStrById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_exit_cmd, def);
	}

	public string GetexitCmdStrByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_exit_cmd, def);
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
	/// long, matching the Int64 read of sort_weight in DoFillModel.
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

	/// <summary>
	/// By-position counterpart of GetgotoIdById, default 0.
	/// </summary>
	public int GetgotoIdByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}

}
