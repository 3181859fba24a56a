using UnityEngine;
using ICSharpCode.SharpZipLib.Core;
/*
 * 说明 : 数据表样式
 * 
 * id	name	classify	min_pk_value	max_pk_value	is_gray	is_red	color_id	ui_color_id	icon	level	desc
 *  PK值
 * id	
 * name	
 * desc	
 * icon	
 * classify	
 * level	
 * min_pk_value	
 * max_pk_value	
 * is_gray	
 * is_red	
 * color_id	
 * ui_color_id
 */
public class PKValueModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	/// <summary>
	/// Each constant must match its sheet header text exactly. The column order in the file is
	/// free, because lookup is by name.
	/// </summary>
	public const string c_min_pk_value = "min_pk_value";
	public const string c_max_pk_value = "max_pk_value";
	public const string c_is_gray = "is_gray";
	public const string c_is_red = "is_red";
	public const string c_color_id = "color_id";
	public const string c_ui_color_id = "ui_color_id";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";

	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_min_pk_value_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_max_pk_value_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_is_gray_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_is_red_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_color_id_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_ui_color_id_Idx = -1;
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
	public PKValueModelCSVCfgLoader() : base()
	{
	}

	/// <summary>
	/// Resolves every column position once from the header row, so rows can be filled by index.
	/// </summary>
	protected override void DoInit()
	{
		// The base setup runs before sheet is read below.
		base.DoInit();
		// Each index field keeps -1 until this assignment runs, so DoInit must precede
		// DoFillModel.
		m_min_pk_value_Idx = sheet.GetHeaderIndex(c_min_pk_value);
		m_max_pk_value_Idx = sheet.GetHeaderIndex(c_max_pk_value);
		m_is_gray_Idx = sheet.GetHeaderIndex(c_is_gray);
		m_is_red_Idx = sheet.GetHeaderIndex(c_is_red);
		m_color_id_Idx = sheet.GetHeaderIndex(c_color_id);
		m_ui_color_id_Idx = sheet.GetHeaderIndex(c_ui_color_id);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
	}

	/// <summary>
	/// Fills one PKValueModel from row index. Each current field value serves as the fallback, so
	/// absent cells leave the model unchanged for that field.
	/// </summary>
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// A direct cast, so any other LiteModelBase subtype throws InvalidCastException.
		PKValueModel _model = (PKValueModel)mb;
		// min_pk_value and max_pk_value are read independently. Nothing here checks that min is
		// not greater than max.
		_model.minPKValue = GetIntEntryItemByIndex(index, m_min_pk_value_Idx, _model.minPKValue);
		_model.maxPKValue = GetIntEntryItemByIndex(index, m_max_pk_value_Idx, _model.maxPKValue);
		// is_gray and is_red go through the generic reader with bool. There is no dedicated bool
		// helper like the Int and String ones.
		_model.isGray = GetEntryItemByIndex<bool>(index, m_is_gray_Idx, _model.isGray);
		_model.isRed = GetEntryItemByIndex<bool>(index, m_is_red_Idx, _model.isRed);
		// color_id and ui_color_id are separate columns and are kept as separate fields.
		_model.colorId = GetIntEntryItemByIndex(index, m_color_id_Idx, _model.colorId);
		_model.uiColorId = GetIntEntryItemByIndex(index, m_ui_color_id_Idx, _model.uiColorId);
		_model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
		_model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);
		_model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _model.descId);
        _model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, _model.icon);
		_model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _model.classify);
		_model.level = GetIntEntryItemByIndex(index, m_level_Idx, _model.level);
        // This runs after nameId and descId are set from this row, so the text lookups use the
        // current ids.
        _model.nameText = TextService.GetTextModel(_model.nameId);
        _model.descText = TextService.GetTextModel(_model.descId);
    }

	/// <summary>
	/// 通过字段获取id对应的值 min_pk_value
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetminPKValueById(int id, int def = default(int)){
		// Finds the column by header name on each call rather than through the cached index. The
		// def value is returned when nothing is found.
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_min_pk_value, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 min_pk_value
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetminPKValueByIndex(int idx, int def = default(int)){
		// idx is a row position, not a configuration id.
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_min_pk_value, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 max_pk_value
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetmaxPKValueById(int id, int def = default(int)){
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_max_pk_value, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 max_pk_value
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetmaxPKValueByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_max_pk_value, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 is_gray
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public bool GetisGrayById(int id, bool def = default(bool)){
		// The bool return type must match the bool read used in DoFillModel for is_gray.
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_is_gray, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 is_gray
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public bool GetisGrayByIndex(int idx, bool def = default(bool)){
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_is_gray, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 is_red
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public bool GetisRedById(int id, bool def = default(bool)){
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_is_red, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 is_red
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public bool GetisRedByIndex(int idx, bool def = default(bool)){
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_is_red, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 color_id
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetcolorIdById(int id, int def = default(int)){
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_color_id, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 color_id
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetcolorIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_color_id, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 ui_color_id
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetuiColorIdById(int id, int def = default(int)){
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_ui_color_id, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 ui_color_id
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetuiColorIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_ui_color_id, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 id
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetcfgIdById(int id, int def = default(int)){
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_id, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 id
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetcfgIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_id, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 name
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetnameIdById(int id, int def = default(int)){
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_name, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 name
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetnameIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_name, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 desc
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetdescIdById(int id, int def = default(int)){
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_desc, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 desc
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetdescIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_desc, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 icon
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public string GeticonById(int id, string def = default(string)){
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_icon, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 icon
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public string GeticonByIndex(int idx, string def = default(string)){
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_icon, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 classify
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetclassifyById(int id, int def = default(int)){
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_classify, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 classify
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetclassifyByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_classify, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 level
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetlevelById(int id, int def = default(int)){
		return GetEntryItem(id, PKValueModelCSVCfgLoader.c_level, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 level
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetlevelByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PKValueModelCSVCfgLoader.c_level, def);
	}


}
