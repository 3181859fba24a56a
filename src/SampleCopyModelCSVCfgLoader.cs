/*
 * Maps a sheet onto SampleCopyModel objects, with three extra columns (goto_cmds, background,
 * level_limit) ahead of the shared id/name/desc/icon/classify/level/sort_weight/gotoId set. Column
 * positions are looked up once in DoInit and cached in the m_*_Idx fields. DoFillModel reads one
 * row by those positions, then resolves the name and description text through TextService from the
 * ids it just read, so DoInit has to run before any fill. The paired accessors read single cells
 * by header name, taking either a row id or a row position.
 */
using UnityEngine;

public class SampleCopyModelCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_goto_cmds = "goto_cmds";
	public const string c_background = "background";
	public const string c_level_limit = "level_limit";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// Every cached position starts at -1 and is only replaced when DoInit runs.
	/// </summary>
	public int m_goto_cmds_Idx = -1;
	public int m_background_Idx = -1;
	public int m_level_limit_Idx = -1;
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
		// The base init comes first; the lookups below all go through sheet.
		base.DoInit ();
		m_goto_cmds_Idx = sheet.GetHeaderIndex (c_goto_cmds);
		m_background_Idx = sheet.GetHeaderIndex (c_background);
		m_level_limit_Idx = sheet.GetHeaderIndex (c_level_limit);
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
		SampleCopyModel loaderEntity = (SampleCopyModel)mb;
		// goto_cmds and background are kept as raw strings; no parsing of them happens in this
		// loader.
		loaderEntity.gotoCmds = GetStringEntryItemByIndex<string> (index, m_goto_cmds_Idx, loaderEntity.gotoCmds);
		loaderEntity.background = GetStringEntryItemByIndex<string> (index, m_background_Idx, loaderEntity.background);
		// level_limit, like the other reads, receives the model's current value as its fallback
		// argument, so a helper that falls back returns what the model already held.
		loaderEntity.level_limit = GetIntEntryItemByIndex (index, m_level_limit_Idx, loaderEntity.level_limit);
		loaderEntity.cfgId = GetIntEntryItemByIndex (index, m_id_Idx, loaderEntity.cfgId);
		loaderEntity.nameId = GetIntEntryItemByIndex (index, m_name_Idx, loaderEntity.nameId);
		loaderEntity.descId = GetIntEntryItemByIndex (index, m_desc_Idx, loaderEntity.descId);
		loaderEntity.icon = GetStringEntryItemByIndex<string> (index, m_icon_Idx, loaderEntity.icon);
		loaderEntity.classify = GetIntEntryItemByIndex (index, m_classify_Idx, loaderEntity.classify);
		loaderEntity.level = GetIntEntryItemByIndex (index, m_level_Idx, loaderEntity.level);
		// Read through the 64-bit helper; the accessors for this column return long as well.
		loaderEntity.sortWeight = GetInt64EntryItemByIndex (index, m_sort_weight_Idx, loaderEntity.sortWeight);
		loaderEntity.gotoId = GetIntEntryItemByIndex (index, m_gotoId_Idx, loaderEntity.gotoId);
        // Kept after the nameId and descId reads so the text lookups use this row's ids instead of
        // the model's previous values.
        loaderEntity.nameText = TextService.GetTextModel(loaderEntity.nameId);
        loaderEntity.descText = TextService.GetTextModel(loaderEntity.descId);
    }

    #region 样本副本

    /// <summary>
    /// Resolves the column from its header name on each call rather than from m_goto_cmds_Idx, and
    /// passes def, null unless given, through to the base lookup.
    /// </summary>
    public string GetgotoCmdsById(int id,
		string def = null)
	{
		return GetEntryItem<string> (id, c_goto_cmds, def);
	}

	/// <summary>
	/// Same column, but addressed by row position instead of row id.
	/// </summary>
	public string GetgotoCmdsByIndex(int idx,
		string def = null)
	{
		return GetEntryItemByIndex<string> (idx, c_goto_cmds, def);
	}

	public string GetbackgroundById(int id,
		string def = null)
	{
		return GetEntryItem<string> (id, c_background, def);
	}

	public string GetbackgroundByIndex(int idx,
		string def = null)
	{
		return GetEntryItemByIndex<string> (idx, c_background, def);
	}

	/// <summary>
	/// The accessor name keeps the underscore of the column name, unlike the camel-cased accessors
	/// around it.
	/// </summary>
	public int Getlevel_limitById(int id,
		int def = 0)
	{
		return GetEntryItem<int> (id, c_level_limit, def);
	}

	public int Getlevel_limitByIndex(int idx,
		int def = 0)
	{
		return GetEntryItemByIndex<int> (idx, c_level_limit, def);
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
	/// Uses long for both the default and the result, matching the 64-bit read in DoFillModel.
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

	public int GetgotoIdByIndex(int idx,
		int def = 0)
	{
		return GetEntryItemByIndex<int> (idx, c_gotoId, def);
	}

	#endregion

}
