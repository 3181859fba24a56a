using UnityEngine;
using ICSharpCode.SharpZipLib.Core;
/*
 * 说明 : 数据表样式
 * 
 * id	name	classify	icon	level	desc
 * PKID
 * id	
 * name	
 * desc	
 * icon	
 * classify	
 * level
 */
public class PKModeModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	/// <summary>
	/// Each constant must equal its sheet header text, because columns are found by name rather
	/// than by position.
	/// </summary>
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";

	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_id_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_name_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_desc_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_icon_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_classify_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_level_Idx = -1;

	/// <summary>
	/// 构造函数
	/// </summary>
	public PKModeModelCSVCfgLoader() : base()
	{
	}

	/// <summary>
	/// Caches the column positions once, so each row fill can read cells by index.
	/// </summary>
	protected override void DoInit()
	{
		// The base setup runs first, because the lookups below read sheet.
		base.DoInit();
		// The index fields stay -1 until this runs.
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
	}

	/// <summary>
	/// Fills one PKModeModel from row index. This loader takes LiteModelBase, unlike the
	/// CSVModelCfgLoader based loaders. Current field values act as fallbacks for missing cells.
	/// </summary>
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// A direct cast, so any other LiteModelBase subtype throws InvalidCastException.
		PKModeModel _model = (PKModeModel)mb;
		_model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
		_model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);
		_model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _model.descId);
        _model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, _model.icon);
		_model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _model.classify);
		_model.level = GetIntEntryItemByIndex(index, m_level_Idx, _model.level);
        // This must follow the nameId and descId reads, or the text lookups would use stale ids.
        _model.nameText = TextService.GetTextModel(_model.nameId);
        _model.descText = TextService.GetTextModel(_model.descId);
    }

	/// <summary>
	/// 通过字段获取id对应的值 id
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetcfgIdById(int id, int def = default(int)){
		// Finds the column by name on each call. The def value is returned when the id or the
		// value is not found.
		return GetEntryItem(id, PKModeModelCSVCfgLoader.c_id, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 id
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetcfgIdByIndex(int idx, int def = default(int)){
		// idx is a row position, not a configuration id.
		return GetEntryItemByIndex(idx, PKModeModelCSVCfgLoader.c_id, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 name
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetnameIdById(int id, int def = default(int)){
		return GetEntryItem(id, PKModeModelCSVCfgLoader.c_name, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 name
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetnameIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKModeModelCSVCfgLoader.c_name, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 desc
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetdescIdById(int id, int def = default(int)){
		return GetEntryItem(id, PKModeModelCSVCfgLoader.c_desc, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 desc
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetdescIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKModeModelCSVCfgLoader.c_desc, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 icon
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public string GeticonById(int id, string def = default(string)){
		return GetEntryItem(id, PKModeModelCSVCfgLoader.c_icon, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 icon
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public string GeticonByIndex(int idx, string def = default(string)){
		return GetEntryItemByIndex(idx, PKModeModelCSVCfgLoader.c_icon, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 classify
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetclassifyById(int id, int def = default(int)){
		return GetEntryItem(id, PKModeModelCSVCfgLoader.c_classify, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 classify
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetclassifyByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKModeModelCSVCfgLoader.c_classify, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 level
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetlevelById(int id, int def = default(int)){
		return GetEntryItem(id, PKModeModelCSVCfgLoader.c_level, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 level
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetlevelByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKModeModelCSVCfgLoader.c_level, def);
	}


}
