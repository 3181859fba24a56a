/*
 * Reads PowerAwardModel rows from a CSV sheet with two columns: an int power and a string
 * awardList. DoInit caches both column indices, and DoFillModel copies one row per call. It fills
 * a LiteModelBase and resolves no name or description text.
 */
using UnityEngine;

public class PowerAwardModelCSVCfgLoader : CSVLiteModelCfgLoader {
	public const string c_power = "power";
	public const string c_awardList = "awardList";
	
	public int m_power_Idx = -1;
	public int m_awardList_Idx = -1;
	
	protected override void DoInit ()
	{
		base.DoInit ();	
		
		m_power_Idx = sheet.GetHeaderIndex(c_power);
		m_awardList_Idx = sheet.GetHeaderIndex(c_awardList);
	}
	
	protected override void DoFillModel (LiteModelBase mb, int index)
	{
		base.DoFillModel (mb, index);
		
		var model_t = mb as PowerAwardModel;
		
		model_t.power = GetIntEntryItemByIndex(index, m_power_Idx, model_t.power);
		// awardList is kept as one unparsed string.
		model_t.awardList = GetStringEntryItemByIndex(index, m_awardList_Idx, model_t.awardList);
	}
	
	
	
	public int GetpowerById (int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_power, def);
	}

	public int GetpowerByIndex (int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_power, def);
	}

	public string GetawardListById (int id, string def = null)
	{
		return GetEntryItem<string>(id, c_awardList, def);
	}

	public string GetawardListByIndex (int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_awardList, def);
	}

}
