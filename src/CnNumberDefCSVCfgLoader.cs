/*
 * Maps rows of a number sheet onto CnNumberDef models. DoInit finds each column's position by its
 * header name, DoFillModel reads one row through those positions, and the Get methods read a
 * single cell by id or by row index without building a model.
 */
using UnityEngine;

/// <summary>
/// 中文数字字典,可以配置出中文文本来表示一个数字
/// </summary>
public class CnNumberDefCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_number = "number";
	public const string c_str = "str";
	/// <summary>
	/// Both positions start at -1 and hold sheet positions only after DoInit has run, so
	/// DoFillModel relies on DoInit being called first.
	/// </summary>
	public int m_number_Idx = -1;
	public int m_str_Idx = -1;
	
	public CnNumberDefCSVCfgLoader():base()
	{
		
	}
	
	protected override void DoInit()
	{
		base.DoInit();
		
		m_number_Idx = sheet.GetHeaderIndex(c_number);
		m_str_Idx = sheet.GetHeaderIndex(c_str);
	}
	
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		
		CnNumberDef m = (CnNumberDef)mb;
		m.number = GetIntEntryItemByIndex(index, m_number_Idx, m.number);
		// The "str" column fills cnStrId, so the header name and the model field name differ.
		m.cnStrId = GetIntEntryItemByIndex(index, m_str_Idx, m.cnStrId);
		
	}
	
	public int GetnumberById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CnNumberDefCSVCfgLoader.c_number, def);
	}
	
	public int GetnumberByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CnNumberDefCSVCfgLoader.c_number, def);
	}
	
	public int GetcnStrIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CnNumberDefCSVCfgLoader.c_str, def);
	}
	
	public int GetcnStrIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CnNumberDefCSVCfgLoader.c_str, def);
	}
}
