/*
 * Maps rows of a sheet with id, desc, min_lv, max_lv and map_id columns onto TransTextDef objects.
 * DoInit caches the five column positions. DoFillModel reads every column of a row as an integer
 * through them. The ById and ByIndex accessor pairs return single raw cells by header name.
 */
using UnityEngine;


public class TransTextDefCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_id = "id";
	public const string c_desc = "desc";
	public const string c_min_lv = "min_lv";
	public const string c_max_lv = "max_lv";
	public const string c_map_id = "map_id";

	public int m_id_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_min_lv_Idx = -1;
	public int m_max_lv_Idx = -1;
	public int m_map_id_Idx = -1;

	public TransTextDefCSVCfgLoader() : base()
	{
	}

	protected override void DoInit()
	{
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_min_lv_Idx = sheet.GetHeaderIndex(c_min_lv);
		m_max_lv_Idx = sheet.GetHeaderIndex(c_max_lv);
		m_map_id_Idx = sheet.GetHeaderIndex(c_map_id);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// mb must be a TransTextDef. The as-cast yields null otherwise, and the first assignment
		// throws NullReferenceException.
		TransTextDef model = mb as TransTextDef;
		model.id = GetIntEntryItemByIndex(index, m_id_Idx, model.id);
		// desc is read as an integer into descId. Unlike the tower and title-menu loaders, no
		// TextService lookup follows.
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		// The current field values are passed as fallbacks, so minLv and maxLv stay as they were
		// when the helper falls back.
		model.minLv = GetIntEntryItemByIndex(index, m_min_lv_Idx, model.minLv);
		model.maxLv = GetIntEntryItemByIndex(index, m_max_lv_Idx, model.maxLv);
		model.mapId = GetIntEntryItemByIndex(index, m_map_id_Idx, model.mapId);
	}

	public int GetidById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}
	public int GetidByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}

	public int GetdescIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_desc, def);
	}
	public int GetdescIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_desc, def);
	}

	/// <summary>
	/// Reads min_lv for the entry keyed by id and returns def, 0 unless given, on fallback.
	/// </summary>
	public int GetminLvById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_min_lv, def);
	}
	public int GetminLvByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_min_lv, def);
	}

	public int GetmaxLvById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_max_lv, def);
	}
	public int GetmaxLvByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_max_lv, def);
	}

	public int GetmapIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_map_id, def);
	}
	public int GetmapIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_map_id, def);
	}

} // TransTextDefCSVCfgLoader
