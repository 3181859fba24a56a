/*
 * Loads colour replacement rows into ColorReplaceModel objects, each an int classify plus two
 * colour values kept as raw strings. DoInit caches the column positions by header name, and
 * DoFillModel reads one row through them into the model. Paired ById and ByIndex accessors read
 * single cells without building a model.
 */
using UnityEngine;

/// <summary>
/// 颜色替换模板
/// </summary>
public class ColorReplaceModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_classify = "classify";
	public const string c_origin_col = "origin_col";
	public const string c_replace_col = "replace_col";
	public int m_classify_Idx = -1;
	public int m_origin_col_Idx = -1;
	/// <summary>
	/// Stays -1 until DoInit sets it from the replace_col header.
	/// </summary>
	public int m_replace_col_Idx = -1;
	
	public ColorReplaceModelCSVCfgLoader():base()
	{
		
	}
	
	protected override void DoInit()
	{
		base.DoInit();
		
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_origin_col_Idx = sheet.GetHeaderIndex(c_origin_col);
		m_replace_col_Idx = sheet.GetHeaderIndex(c_replace_col);
	}
	
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		
		ColorReplaceModel m = (ColorReplaceModel)mb;
		m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
		// Both colour columns are copied as strings with no parsing, so this loader does not check
		// their format.
		m.originCol = GetStringEntryItemByIndex<string>(index, m_origin_col_Idx, m.originCol);
		m.replaceCol = GetStringEntryItemByIndex<string>(index, m_replace_col_Idx, m.replaceCol);
		
	}
	
	public int GetclassifyById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, ColorReplaceModelCSVCfgLoader.c_classify, def);
	}
	
	public int GetclassifyByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, ColorReplaceModelCSVCfgLoader.c_classify, def);
	}
	
	/// <summary>
	/// Reads by record id and header name, while the ByIndex twin reads by row position. Both pass
	/// def through unchanged.
	/// </summary>
	public string GetoriginColById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, ColorReplaceModelCSVCfgLoader.c_origin_col, def);
	}
	
	public string GetoriginColByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, ColorReplaceModelCSVCfgLoader.c_origin_col, def);
	}
	
	public string GetreplaceColById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, ColorReplaceModelCSVCfgLoader.c_replace_col, def);
	}
	
	public string GetreplaceColByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, ColorReplaceModelCSVCfgLoader.c_replace_col, def);
	}
}
