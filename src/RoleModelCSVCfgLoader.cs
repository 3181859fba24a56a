/*
 * Maps one CSV sheet onto RoleModel objects. DoInit resolves each header name to a column position
 * once and caches it in the m_*_Idx fields. DoFillModel then reads a row through those cached
 * positions and resolves the name and description text through TextService. DoInit has to run
 * before any DoFillModel call, or every cached position is still -1. The Get...ById and
 * Get...ByIndex accessors skip that cache and ask the base class for one cell by header name.
 */
using UnityEngine;

public class RoleModelCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// Stays -1 until DoInit replaces it with the result of sheet.GetHeaderIndex.
	/// </summary>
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
		// Called before the header lookups below, which read sheet.
		base.DoInit ();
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
		RoleModel loaderEntity = (RoleModel)mb;
		// Each read passes the model's current value as the fallback argument, so whatever default
		// the helper falls back to is the value the model already held.
		loaderEntity.cfgId = GetIntEntryItemByIndex (index, m_id_Idx, loaderEntity.cfgId);
		loaderEntity.nameId = GetIntEntryItemByIndex (index, m_name_Idx, loaderEntity.nameId);
		loaderEntity.descId = GetIntEntryItemByIndex (index, m_desc_Idx, loaderEntity.descId);
		loaderEntity.icon = GetStringEntryItemByIndex<string> (index, m_icon_Idx, loaderEntity.icon);
		loaderEntity.classify = GetIntEntryItemByIndex (index, m_classify_Idx, loaderEntity.classify);
		loaderEntity.level = GetIntEntryItemByIndex (index, m_level_Idx, loaderEntity.level);
		// The sort weight column is read as a 64-bit value, matching the long type of its
		// accessors.
		loaderEntity.sortWeight = GetInt64EntryItemByIndex (index, m_sort_weight_Idx, loaderEntity.sortWeight);
		loaderEntity.gotoId = GetIntEntryItemByIndex (index, m_gotoId_Idx, loaderEntity.gotoId);
        // These two lookups must stay after the nameId and descId reads; if moved earlier, they
        // would resolve the ids the model held before this row.
        loaderEntity.nameText = TextService.GetTextModel(loaderEntity.nameId);
        loaderEntity.descText = TextService.GetTextModel(loaderEntity.descId);
    }

    #region 角色

    /// <summary>
    /// Takes a row id, not a row position, and resolves the column by its header name on every call
    /// rather than through m_id_Idx.
    /// </summary>
    public int GetcfgIdById(int id,
		int def = 0)
	{
		return GetEntryItem<int> (id, c_id, def);
	}

	/// <summary>
	/// Same column as GetcfgIdById, but the first argument is a row position.
	/// </summary>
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
