/*
 * Maps CSV rows onto BuffModel objects, covering animation settings (priority, speed, three action
 * names), a view command and the shared descriptive columns. DoInit caches each column's header
 * position once and DoFillModel reads one row through those cached positions, so DoInit must run
 * before any row is filled. The ById and ByIndex getter pairs resolve the column by name on each
 * call and return the type that DoFillModel uses for that column.
 */
using UnityEngine;

public class BuffModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// Header names matched against the sheet by DoInit and by every getter.
	/// </summary>
	public const string c_anim_priority = "anim_priority";
	public const string c_speed = "speed";
	public const string c_raise_act = "raise_act";
	public const string c_loop_act = "loop_act";
	public const string c_floor_act = "floor_act";
	public const string c_view_cmd = "view_cmd";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	
	/// <summary>
	/// Column positions, -1 until DoInit stores what sheet.GetHeaderIndex returns for each name.
	/// </summary>
	public int m_anim_priority_Idx = -1;
	public int m_speed_Idx = -1;
	public int m_raise_act_Idx = -1;
	public int m_loop_act_Idx = -1;
	public int m_floor_act_Idx = -1;
	public int m_view_cmd_Idx = -1;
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
		// Runs before the header lookups below, which read sheet.
		base.DoInit();
		
		m_anim_priority_Idx = sheet.GetHeaderIndex(c_anim_priority);
		m_speed_Idx = sheet.GetHeaderIndex(c_speed);
		m_raise_act_Idx = sheet.GetHeaderIndex(c_raise_act);
		m_loop_act_Idx = sheet.GetHeaderIndex(c_loop_act);
		m_floor_act_Idx = sheet.GetHeaderIndex(c_floor_act);
		m_view_cmd_Idx = sheet.GetHeaderIndex(c_view_cmd);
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
		// Base fields are filled before the cast, which throws InvalidCastException if mb is not a
		// BuffModel.
		base.DoFillModel(mb, index);
		BuffModel cfg = (BuffModel)mb;
		// Each read takes the row, the cached column and the model's current value for that field.
		cfg.animPriority = GetIntEntryItemByIndex(index, m_anim_priority_Idx, cfg.animPriority);
		// speed is the only column in this loader read as float.
		cfg.speed = GetFloatEntryItemByIndex(index, m_speed_Idx, cfg.speed);
		// The three action names and viewCmd are stored as plain strings with no further parsing
		// here.
		cfg.raiseActName = GetStringEntryItemByIndex<string>(index, m_raise_act_Idx, cfg.raiseActName);
		cfg.loopActName = GetStringEntryItemByIndex<string>(index, m_loop_act_Idx, cfg.loopActName);
		cfg.floorActName = GetStringEntryItemByIndex<string>(index, m_floor_act_Idx, cfg.floorActName);
		cfg.viewCmd = GetStringEntryItemByIndex<string>(index, m_view_cmd_Idx, cfg.viewCmd);
		cfg.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, cfg.cfgId);
		cfg.nameId = GetIntEntryItemByIndex(index, m_name_Idx, cfg.nameId);
		cfg.descId = GetIntEntryItemByIndex(index, m_desc_Idx, cfg.descId);
		cfg.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, cfg.icon);
		cfg.classify = GetIntEntryItemByIndex(index, m_classify_Idx, cfg.classify);
		cfg.level = GetIntEntryItemByIndex(index, m_level_Idx, cfg.level);
		// sort_weight is read as a 64-bit value, unlike the int columns around it.
		cfg.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, cfg.sortWeight);
		cfg.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, cfg.gotoId);
		// Must stay after the nameId and descId reads; moved earlier, it would resolve the ids the
		// model held before this row.
		cfg.nameText = TextService.GetTextModel(cfg.nameId);
		cfg.descText = TextService.GetTextModel(cfg.descId);
	}
	


		/// <summary>
		/// Reads anim_priority by column name for the record with this id; def is 0 unless given.
		/// </summary>
		public int GetanimPriorityById(int id, int def = 0)
	{
		return GetEntryItem(id, c_anim_priority, def);
	}

	public int GetanimPriorityByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_anim_priority, def);
	}

		/// <summary>
		/// Float getter with a 0f default, matching the float read of speed in DoFillModel.
		/// </summary>
		public float GetspeedById(int id, float def = 0f)
	{
		return GetEntryItem(id, c_speed, def);
	}

	public float GetspeedByIndex(int idx, float def = 0f)
	{
		return GetEntryItemByIndex(idx, c_speed, def);
	}

		/// <summary>
		/// The action-name getters return the raw string, or null by default.
		/// </summary>
		public string GetraiseActNameById(int id, string def = null)
	{
		return GetEntryItem(id, c_raise_act, def);
	}

	public string GetraiseActNameByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_raise_act, def);
	}

		public string GetloopActNameById(int id, string def = null)
	{
		return GetEntryItem(id, c_loop_act, def);
	}

	public string GetloopActNameByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_loop_act, def);
	}

		public string GetfloorActNameById(int id, string def = null)
	{
		return GetEntryItem(id, c_floor_act, def);
	}

	public string GetfloorActNameByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_floor_act, def);
	}

		/// <summary>
		/// Returns the view_cmd text unparsed, null by default.
		/// </summary>
		public string GetviewCmdById(int id, string def = null)
	{
		return GetEntryItem(id, c_view_cmd, def);
	}

	public string GetviewCmdByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_view_cmd, def);
	}

		public int GetcfgIdById(int id, int def = 0)
	{
		return GetEntryItem(id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_id, def);
	}

		public int GetnameIdById(int id, int def = 0)
	{
		return GetEntryItem(id, c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_name, def);
	}

		public int GetdescIdById(int id, int def = 0)
	{
		return GetEntryItem(id, c_desc, def);
	}

	public int GetdescIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_desc, def);
	}

		/// <summary>
		/// Icon getters default to null, not to an empty string.
		/// </summary>
		public string GeticonById(int id, string def = null)
	{
		return GetEntryItem(id, c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_icon, def);
	}

		public int GetclassifyById(int id, int def = 0)
	{
		return GetEntryItem(id, c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_classify, def);
	}

		public int GetlevelById(int id, int def = 0)
	{
		return GetEntryItem(id, c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_level, def);
	}

		/// <summary>
		/// long with a 0L default, matching the Int64 read of sort_weight.
		/// </summary>
		public long GetsortWeightById(int id, long def = 0L)
	{
		return GetEntryItem(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx, long def = 0L)
	{
		return GetEntryItemByIndex(idx, c_sort_weight, def);
	}

		/// <summary>
		/// Last getter pair; like the others it looks up gotoId by name, not through m_gotoId_Idx.
		/// </summary>
		public int GetgotoIdById(int id, int def = 0)
	{
		return GetEntryItem(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_gotoId, def);
	}

	

}
