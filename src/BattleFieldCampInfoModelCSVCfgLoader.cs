/*
 * Maps a CSV sheet with the shared columns id, name, desc, icon, classify, level, sort_weight and
 * gotoId onto BattleFieldCampInfoModel objects. DoInit caches each column's header position and
 * DoFillModel reads a row through those positions, so DoInit must run first. The ById and ByIndex
 * getters resolve the column by name on each call.
 */
using UnityEngine;

public class BattleFieldCampInfoModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// Header names looked up by DoInit and by every getter; they must match the sheet's header
	/// text.
	/// </summary>
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	
	/// <summary>
	/// Column positions, -1 until DoInit assigns what sheet.GetHeaderIndex returns.
	/// </summary>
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
		// BattleFieldCampInfoModel.
		base.DoFillModel(mb, index);
		BattleFieldCampInfoModel cfg = (BattleFieldCampInfoModel)mb;
		// Each read is given the model's current value for the field together with the row and
		// cached column.
		cfg.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, cfg.cfgId);
		cfg.nameId = GetIntEntryItemByIndex(index, m_name_Idx, cfg.nameId);
		cfg.descId = GetIntEntryItemByIndex(index, m_desc_Idx, cfg.descId);
		cfg.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, cfg.icon);
		cfg.classify = GetIntEntryItemByIndex(index, m_classify_Idx, cfg.classify);
		cfg.level = GetIntEntryItemByIndex(index, m_level_Idx, cfg.level);
		cfg.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, cfg.sortWeight);
		cfg.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, cfg.gotoId);
		// Kept after the id reads so the text models match the ids taken from this row.
		cfg.nameText = TextService.GetTextModel(cfg.nameId);
		cfg.descText = TextService.GetTextModel(cfg.descId);
	}
	


		/// <summary>
		/// Looks up the id column by name for the record with this id; def is 0 unless given.
		/// </summary>
		public int GetcfgIdById(int id, int def = 0)
	{
		return GetEntryItem(id, c_id, def);
	}

	/// <summary>
	/// Same column addressed by row index instead of record id.
	/// </summary>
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
		/// long with a 0L default, matching the Int64 read in DoFillModel.
		/// </summary>
		public long GetsortWeightById(int id, long def = 0L)
	{
		return GetEntryItem(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx, long def = 0L)
	{
		return GetEntryItemByIndex(idx, c_sort_weight, def);
	}

		public int GetgotoIdById(int id, int def = 0)
	{
		return GetEntryItem(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_gotoId, def);
	}

	

}
