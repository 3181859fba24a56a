/*
 * Maps the columns of a CSV sheet onto AttrEntryModel objects and offers per-column lookups on
 * that sheet. DoInit turns each column name in the c_ constants into a header position once and
 * caches it in the matching m_..._Idx field. DoFillModel then reads one row by those cached
 * positions, so DoInit has to run before any row is filled. The paired ById and ByIndex getters
 * skip the cache and pass the column name on every call, addressing a record either by its id or
 * by its row index.
 */
using UnityEngine;

public class AttrEntryModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// Header names as they appear in the sheet; DoInit and every getter find columns by these
	/// strings, so each one must match the header text.
	/// </summary>
	public const string c_attr_1 = "attr_1";
	public const string c_attr_2 = "attr_2";
	public const string c_is_Nrepair = "is_Nrepair";
	public const string c_is_Nhole = "is_Nhole";
	public const string c_is_god = "is_god";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	
	/// <summary>
	/// Cached column positions, -1 until DoInit replaces each with what sheet.GetHeaderIndex
	/// returns for its name.
	/// </summary>
	public int m_attr_1_Idx = -1;
	public int m_attr_2_Idx = -1;
	public int m_is_Nrepair_Idx = -1;
	public int m_is_Nhole_Idx = -1;
	public int m_is_god_Idx = -1;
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
		
		m_attr_1_Idx = sheet.GetHeaderIndex(c_attr_1);
		m_attr_2_Idx = sheet.GetHeaderIndex(c_attr_2);
		m_is_Nrepair_Idx = sheet.GetHeaderIndex(c_is_Nrepair);
		m_is_Nhole_Idx = sheet.GetHeaderIndex(c_is_Nhole);
		m_is_god_Idx = sheet.GetHeaderIndex(c_is_god);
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
		// Base fields are filled before the cast; if mb is not an AttrEntryModel the cast throws
		// InvalidCastException after the base step has already run.
		base.DoFillModel(mb, index);
		AttrEntryModel cfg = (AttrEntryModel)mb;
		// Each read gets the row index, the cached column and the model's current value for that
		// field; attr_1 and attr_2 land in attrType1 and attrType2.
		cfg.attrType1 = GetIntEntryItemByIndex(index, m_attr_1_Idx, cfg.attrType1);
		cfg.attrType2 = GetIntEntryItemByIndex(index, m_attr_2_Idx, cfg.attrType2);
		// The three flag columns go through the generic reader typed as bool, not an int reader.
		cfg.isNoRepair = GetEntryItemByIndex<bool>(index, m_is_Nrepair_Idx, cfg.isNoRepair);
		cfg.isNoHole = GetEntryItemByIndex<bool>(index, m_is_Nhole_Idx, cfg.isNoHole);
		cfg.isGod = GetEntryItemByIndex<bool>(index, m_is_god_Idx, cfg.isGod);
		cfg.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, cfg.cfgId);
		cfg.nameId = GetIntEntryItemByIndex(index, m_name_Idx, cfg.nameId);
		cfg.descId = GetIntEntryItemByIndex(index, m_desc_Idx, cfg.descId);
		cfg.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, cfg.icon);
		cfg.classify = GetIntEntryItemByIndex(index, m_classify_Idx, cfg.classify);
		cfg.level = GetIntEntryItemByIndex(index, m_level_Idx, cfg.level);
		// sort_weight is the only column read as a 64-bit value, matching the long sortWeight
		// getters.
		cfg.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, cfg.sortWeight);
		cfg.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, cfg.gotoId);
		// These text lookups must stay after the nameId and descId reads, since they take the ids
		// just filled from this row; moved above them, they would resolve the ids the model held
		// before.
		cfg.nameText = TextService.GetTextModel(cfg.nameId);
		cfg.descText = TextService.GetTextModel(cfg.descId);
	}
	


		/// <summary>
		/// Reads attr_1 for the record with this id, resolving the column by name on each call
		/// instead of using m_attr_1_Idx; def is 0 unless given.
		/// </summary>
		public int GetattrType1ById(int id, int def = 0)
	{
		return GetEntryItem(id, c_attr_1, def);
	}

	/// <summary>
	/// Same column as GetattrType1ById, but the record is picked by row index rather than by id.
	/// </summary>
	public int GetattrType1ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_attr_1, def);
	}

		public int GetattrType2ById(int id, int def = 0)
	{
		return GetEntryItem(id, c_attr_2, def);
	}

	public int GetattrType2ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_attr_2, def);
	}

		/// <summary>
		/// The flag getters default to false when no def is passed.
		/// </summary>
		public bool GetisNoRepairById(int id, bool def = false)
	{
		return GetEntryItem(id, c_is_Nrepair, def);
	}

	public bool GetisNoRepairByIndex(int idx, bool def = false)
	{
		return GetEntryItemByIndex(idx, c_is_Nrepair, def);
	}

		public bool GetisNoHoleById(int id, bool def = false)
	{
		return GetEntryItem(id, c_is_Nhole, def);
	}

	public bool GetisNoHoleByIndex(int idx, bool def = false)
	{
		return GetEntryItemByIndex(idx, c_is_Nhole, def);
	}

		public bool GetisGodById(int id, bool def = false)
	{
		return GetEntryItem(id, c_is_god, def);
	}

	public bool GetisGodByIndex(int idx, bool def = false)
	{
		return GetEntryItemByIndex(idx, c_is_god, def);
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
		/// String getters default to null, not to an empty string.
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
		/// Uses long and a default of 0L to match the Int64 read in DoFillModel.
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
