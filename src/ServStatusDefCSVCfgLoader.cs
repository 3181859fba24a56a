/*
 * Maps a sheet onto ServStatusDef objects: a boolean not_show flag plus the shared
 * id/name/desc/icon/classify/level/sort_weight/gotoId columns. DoInit looks up each header once
 * and caches the position in an m_*_Idx field. DoFillModel reads a row through those positions and
 * resolves the name and description text from the ids via TextService. The accessors fetch one
 * cell by header name, by row id or by row position. Calling DoFillModel before DoInit would read
 * with every position still at -1.
 */
using UnityEngine;

public class ServStatusDefCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_not_show = "not_show";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// Starts at -1 and is overwritten by DoInit.
	/// </summary>
	public int m_not_show_Idx = -1;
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
		// Runs before the lookups that read sheet.
		base.DoInit ();
		m_not_show_Idx = sheet.GetHeaderIndex (c_not_show);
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
		// The cast throws InvalidCastException for any model that is not a ServStatusDef.
		ServStatusDef loaderEntity = (ServStatusDef)mb;
		// The flag goes through the generic GetEntryItemByIndex with bool, unlike the typed int
		// and string helpers below; the model's current value is passed as the fallback.
		loaderEntity.notShow = GetEntryItemByIndex<bool> (index, m_not_show_Idx, loaderEntity.notShow);
		loaderEntity.cfgId = GetIntEntryItemByIndex (index, m_id_Idx, loaderEntity.cfgId);
		loaderEntity.nameId = GetIntEntryItemByIndex (index, m_name_Idx, loaderEntity.nameId);
		loaderEntity.descId = GetIntEntryItemByIndex (index, m_desc_Idx, loaderEntity.descId);
		loaderEntity.icon = GetStringEntryItemByIndex<string> (index, m_icon_Idx, loaderEntity.icon);
		loaderEntity.classify = GetIntEntryItemByIndex (index, m_classify_Idx, loaderEntity.classify);
		loaderEntity.level = GetIntEntryItemByIndex (index, m_level_Idx, loaderEntity.level);
		// Read as a 64-bit value, matching the long accessors.
		loaderEntity.sortWeight = GetInt64EntryItemByIndex (index, m_sort_weight_Idx, loaderEntity.sortWeight);
		loaderEntity.gotoId = GetIntEntryItemByIndex (index, m_gotoId_Idx, loaderEntity.gotoId);
        // Stays after the nameId and descId reads so the text matches this row's ids.
        loaderEntity.nameText = TextService.GetTextModel(loaderEntity.nameId);
        loaderEntity.descText = TextService.GetTextModel(loaderEntity.descId);
    }

    #region 服务状态

    /// <summary>
    /// def defaults to false, so a caller that omits it gets false passed through as the fallback.
    /// </summary>
    public bool GetnotShowById(int id,
		bool def = false)
	{
		return GetEntryItem<bool> (id, c_not_show, def);
	}

	/// <summary>
	/// Same column as GetnotShowById, but idx is a row position rather than a row id.
	/// </summary>
	public bool GetnotShowByIndex(int idx,
		bool def = false)
	{
		return GetEntryItemByIndex<bool> (idx, c_not_show, def);
	}

	/// <summary>
	/// Resolves the column by the header name c_id rather than through m_id_Idx.
	/// </summary>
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

	public long GetsortWeightById(int id,
		long def = 0)
	{
		return GetEntryItem<long> (id, c_sort_weight, def);
	}

	/// <summary>
	/// Both the default and the result are long.
	/// </summary>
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
