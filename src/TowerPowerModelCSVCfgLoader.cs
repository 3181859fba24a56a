/*
 * Maps rows of a tower-power sheet onto TowerPowerModel objects. DoInit caches the positions of
 * the four headers, and DoFillModel reads a row through them into rateMin, rateMax, hexColor and
 * messageId. The ById and ByIndex accessor pairs read single cells by header name.
 */
using UnityEngine;


public class TowerPowerModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_rate_min = "rate_min";
	public const string c_rate_max = "rate_max";
	public const string c_col = "col";
	public const string c_message_id = "message_id";

	public int m_rate_min_Idx = -1;
	public int m_rate_max_Idx = -1;
	public int m_col_Idx = -1;
	public int m_message_id_Idx = -1;

	public TowerPowerModelCSVCfgLoader() : base()
	{
	}

	protected override void DoInit()
	{
		// Base initialization runs before the header lookups through sheet.
		base.DoInit();
		m_rate_min_Idx = sheet.GetHeaderIndex(c_rate_min);
		m_rate_max_Idx = sheet.GetHeaderIndex(c_rate_max);
		m_col_Idx = sheet.GetHeaderIndex(c_col);
		m_message_id_Idx = sheet.GetHeaderIndex(c_message_id);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// mb must be a TowerPowerModel. The as-cast gives null otherwise, and the next line throws
		// NullReferenceException.
		TowerPowerModel model = mb as TowerPowerModel;
		// Each read uses the field's current value as the fallback, so that value remains when the
		// helper falls back.
		model.rateMin = GetIntEntryItemByIndex(index, m_rate_min_Idx, model.rateMin);
		model.rateMax = GetIntEntryItemByIndex(index, m_rate_max_Idx, model.rateMax);
		// The col column is read as a plain string into hexColor. No parsing into a color happens
		// here.
		model.hexColor = GetStringEntryItemByIndex<string>(index, m_col_Idx, model.hexColor);
		model.messageId = GetIntEntryItemByIndex(index, m_message_id_Idx, model.messageId);
	}

	/// <summary>
	/// Reads rate_min for the entry keyed by id and returns def, 0 unless given, on fallback.
	/// </summary>
	public int GetrateMinById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_rate_min, def);
	}
	public int GetrateMinByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_rate_min, def);
	}

	public int GetrateMaxById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_rate_max, def);
	}
	public int GetrateMaxByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_rate_max, def);
	}

	public string GethexColorById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_col, def);
	}
	public string GethexColorByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_col, def);
	}

	public int GetmessageIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_message_id, def);
	}
	public int GetmessageIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_message_id, def);
	}

} // TowerPowerModelCSVCfgLoader
