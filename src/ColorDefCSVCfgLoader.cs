/*
 * Reads colour rows, each an id plus r, g and b ints, into ColorDef models. DoInit looks up the
 * four column positions by header name, and DoFillModel then copies one row into the model through
 * those positions. Each column also has a ById and a ByIndex accessor that reads one cell by its
 * header string rather than through the cached position.
 */
using UnityEngine;

/// <summary>
/// 颜色定义
/// </summary>
public class ColorDefCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_id = "id";
	public const string c_r = "r";
	public const string c_g = "g";
	public const string c_b = "b";
	public int m_id_Idx = -1;
	public int m_r_Idx = -1;
	public int m_g_Idx = -1;
	/// <summary>
	/// Each position is -1 until DoInit replaces it, so DoFillModel depends on DoInit having run
	/// first.
	/// </summary>
	public int m_b_Idx = -1;
	
	public ColorDefCSVCfgLoader():base()
	{
		
	}
	
	protected override void DoInit()
	{
		base.DoInit();
		
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_r_Idx = sheet.GetHeaderIndex(c_r);
		m_g_Idx = sheet.GetHeaderIndex(c_g);
		m_b_Idx = sheet.GetHeaderIndex(c_b);
	}
	
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		
		// The cast throws InvalidCastException if this loader is handed a model of any other type.
		ColorDef m = (ColorDef)mb;
		// The id column fills cfgId. Each read passes the model's current field value as its
		// default argument.
		m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
		m.r = GetIntEntryItemByIndex(index, m_r_Idx, m.r);
		m.g = GetIntEntryItemByIndex(index, m_g_Idx, m.g);
		m.b = GetIntEntryItemByIndex(index, m_b_Idx, m.b);
		
	}
	
	public int GetcfgIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, ColorDefCSVCfgLoader.c_id, def);
	}
	
	public int GetcfgIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, ColorDefCSVCfgLoader.c_id, def);
	}
	
	public int GetrById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, ColorDefCSVCfgLoader.c_r, def);
	}
	
	public int GetrByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, ColorDefCSVCfgLoader.c_r, def);
	}
	
	public int GetgById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, ColorDefCSVCfgLoader.c_g, def);
	}
	
	public int GetgByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, ColorDefCSVCfgLoader.c_g, def);
	}
	
	public int GetbById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, ColorDefCSVCfgLoader.c_b, def);
	}
	
	public int GetbByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, ColorDefCSVCfgLoader.c_b, def);
	}
}
