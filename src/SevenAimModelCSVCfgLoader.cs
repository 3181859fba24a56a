/*
 * Maps a sheet onto SevenAimModel objects: five extra columns (reward_drop, day, process,
 * reward_obj, goto_cmd) ahead of the shared id/name/desc/icon/classify/level/sort_weight/gotoId
 * set. DoInit resolves every header to a column position once and caches it in an m_*_Idx field.
 * DoFillModel reads one row through those positions, then resolves the name and description text
 * through TextService from the ids it just read. The accessors read one cell by header name, keyed
 * either by row id or by row position. DoInit must run before any fill, since the cached positions
 * start at -1.
 */
using UnityEngine;

public class SevenAimModelCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_reward_drop = "reward_drop";
	public const string c_day = "day";
	public const string c_process = "process";
	public const string c_reward_obj = "reward_obj";
	public const string c_goto_cmd = "goto_cmd";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// All thirteen positions stay -1 until DoInit assigns them from sheet.GetHeaderIndex.
	/// </summary>
	public int m_reward_drop_Idx = -1;
	public int m_day_Idx = -1;
	public int m_process_Idx = -1;
	public int m_reward_obj_Idx = -1;
	public int m_goto_cmd_Idx = -1;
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
		// Base init is called first; the thirteen lookups below read sheet.
		base.DoInit ();
		m_reward_drop_Idx = sheet.GetHeaderIndex (c_reward_drop);
		m_day_Idx = sheet.GetHeaderIndex (c_day);
		m_process_Idx = sheet.GetHeaderIndex (c_process);
		m_reward_obj_Idx = sheet.GetHeaderIndex (c_reward_obj);
		m_goto_cmd_Idx = sheet.GetHeaderIndex (c_goto_cmd);
		m_id_Idx = sheet.GetHeaderIndex (c_id);
		m_name_Idx = sheet.GetHeaderIndex (c_name);
		m_desc_Idx = sheet.GetHeaderIndex (c_desc);
		m_icon_Idx = sheet.GetHeaderIndex (c_icon);
		m_classify_Idx = sheet.GetHeaderIndex (c_classify);
		m_level_Idx = sheet.GetHeaderIndex (c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex (c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex (c_gotoId);
	}

	protected override void DoFillModel (ModelBase mb, int index)
	{
		base.DoFillModel (mb, index);
		SevenAimModel loaderEntity = (SevenAimModel)mb;
		// reward_drop is kept as the raw cell string, while reward_obj below is read as an int;
		// each read passes the model's current value as its fallback argument.
		loaderEntity.rewardDrop = GetStringEntryItemByIndex<string> (index, m_reward_drop_Idx, loaderEntity.rewardDrop);
		loaderEntity.day = GetIntEntryItemByIndex (index, m_day_Idx, loaderEntity.day);
		loaderEntity.process = GetIntEntryItemByIndex (index, m_process_Idx, loaderEntity.process);
		loaderEntity.rewardObj = GetIntEntryItemByIndex (index, m_reward_obj_Idx, loaderEntity.rewardObj);
		// The goto_cmd column lands in gotoCmdStr, and its accessors are named GetgotoCmdStr...,
		// so the header name and the member name differ here.
		loaderEntity.gotoCmdStr = GetStringEntryItemByIndex<string> (index, m_goto_cmd_Idx, loaderEntity.gotoCmdStr);
		loaderEntity.cfgId = GetIntEntryItemByIndex (index, m_id_Idx, loaderEntity.cfgId);
		loaderEntity.nameId = GetIntEntryItemByIndex (index, m_name_Idx, loaderEntity.nameId);
		loaderEntity.descId = GetIntEntryItemByIndex (index, m_desc_Idx, loaderEntity.descId);
		loaderEntity.icon = GetStringEntryItemByIndex<string> (index, m_icon_Idx, loaderEntity.icon);
		loaderEntity.classify = GetIntEntryItemByIndex (index, m_classify_Idx, loaderEntity.classify);
		loaderEntity.level = GetIntEntryItemByIndex (index, m_level_Idx, loaderEntity.level);
		// Read as a 64-bit value; the sort weight accessors return long to match.
		loaderEntity.sortWeight = GetInt64EntryItemByIndex (index, m_sort_weight_Idx, loaderEntity.sortWeight);
		loaderEntity.gotoId = GetIntEntryItemByIndex (index, m_gotoId_Idx, loaderEntity.gotoId);
        // Placed after the nameId and descId reads so the text lookups use this row's ids rather
        // than the model's previous ones.
        loaderEntity.nameText = TextService.GetTextModel(loaderEntity.nameId);
        loaderEntity.descText = TextService.GetTextModel(loaderEntity.descId);
    }

    #region 七日目标

    /// <summary>
    /// Resolves the column by the header name c_reward_drop instead of m_reward_drop_Idx; id is a
    /// row key, not a row position.
    /// </summary>
    public string GetrewardDropById(int id,
		string def = null)
	{
		return GetEntryItem<string> (id, c_reward_drop, def);
	}

	/// <summary>
	/// Same column, addressed by row position.
	/// </summary>
	public string GetrewardDropByIndex(int idx,
		string def = null)
	{
		return GetEntryItemByIndex<string> (idx, c_reward_drop, def);
	}

	/// <summary>
	/// Int accessor over the day column; def, 0 unless given, is passed through to the base lookup.
	/// </summary>
	public int GetdayById(int id,
		int def = 0)
	{
		return GetEntryItem<int> (id, c_day, def);
	}

	public int GetdayByIndex(int idx,
		int def = 0)
	{
		return GetEntryItemByIndex<int> (idx, c_day, def);
	}

	public int GetprocessById(int id,
		int def = 0)
	{
		return GetEntryItem<int> (id, c_process, def);
	}

	public int GetprocessByIndex(int idx,
		int def = 0)
	{
		return GetEntryItemByIndex<int> (idx, c_process, def);
	}

	public int GetrewardObjById(int id,
		int def = 0)
	{
		return GetEntryItem<int> (id, c_reward_obj, def);
	}

	public int GetrewardObjByIndex(int idx,
		int def = 0)
	{
		return GetEntryItemByIndex<int> (idx, c_reward_obj, def);
	}

	/// <summary>
	/// Uses c_goto_cmd, the same header that DoFillModel maps into gotoCmdStr.
	/// </summary>
	public string GetgotoCmdStrById(int id,
		string def = null)
	{
		return GetEntryItem<string> (id, c_goto_cmd, def);
	}

	public string GetgotoCmdStrByIndex(int idx,
		string def = null)
	{
		return GetEntryItemByIndex<string> (idx, c_goto_cmd, def);
	}

	public int GetcfgIdById(int id,
		int def = 0)
	{
		return GetEntryItem<int> (id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx,
		int def = 0)
	{
		return GetEntryItemByIndex<int> (idx, c_id, def);
	}

	public int GetnameIdById(int id,
		int def = 0)
	{
		return GetEntryItem<int> (id, c_name, def);
	}

	public int GetnameIdByIndex(int idx,
		int def = 0)
	{
		return GetEntryItemByIndex<int> (idx, c_name, def);
	}

	public int GetdescIdById(int id,
		int def = 0)
	{
		return GetEntryItem<int> (id, c_desc, def);
	}

	public int GetdescIdByIndex(int idx,
		int def = 0)
	{
		return GetEntryItemByIndex<int> (idx, c_desc, def);
	}

	public string GeticonById(int id,
		string def = null)
	{
		return GetEntryItem<string> (id, c_icon, def);
	}

	public string GeticonByIndex(int idx,
		string def = null)
	{
		return GetEntryItemByIndex<string> (idx, c_icon, def);
	}

	public int GetclassifyById(int id,
		int def = 0)
	{
		return GetEntryItem<int> (id, c_classify, def);
	}

	public int GetclassifyByIndex(int idx,
		int def = 0)
	{
		return GetEntryItemByIndex<int> (idx, c_classify, def);
	}

	public int GetlevelById(int id,
		int def = 0)
	{
		return GetEntryItem<int> (id, c_level, def);
	}

	public int GetlevelByIndex(int idx,
		int def = 0)
	{
		return GetEntryItemByIndex<int> (idx, c_level, def);
	}

	/// <summary>
	/// Default and result are long, matching the 64-bit read in DoFillModel.
	/// </summary>
	public long GetsortWeightById(int id,
		long def = 0)
	{
		return GetEntryItem<long> (id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx,
		long def = 0)
	{
		return GetEntryItemByIndex<long> (idx, c_sort_weight, def);
	}

	public int GetgotoIdById(int id,
		int def = 0)
	{
		return GetEntryItem<int> (id, c_gotoId, def);
	}

	/// <summary>
	/// Last of the by-position accessors; like the rest, it takes the column from its header name
	/// c_gotoId, not from m_gotoId_Idx.
	/// </summary>
	public int GetgotoIdByIndex(int idx,
		int def = 0)
	{
		return GetEntryItemByIndex<int> (idx, c_gotoId, def);
	}

	#endregion

}
