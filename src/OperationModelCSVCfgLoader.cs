using UnityEngine;
using ICSharpCode.SharpZipLib.Core;
/*
 * 说明 : 数据表样式
 * 
 * id	name	classify	icon	icon_sel	level	sort_weight	cmd_type	desc	gotoId	parent_classify
 * 操作ID	
 * icon	
 * icon_sel	
 * parent_classify	
 * cmd_type	
 * id	
 * name	
 * desc	
 * icon	
 * classify	
 * level	
 * sort_weight	
 * gotoId
 */
public class OperationModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// Each constant must match its sheet header text exactly, because DoInit finds columns by name
	/// and the order of columns in the file does not matter.
	/// </summary>
	public const string c_icon_sel = "icon_sel";
	public const string c_parent_classify = "parent_classify";
	public const string c_cmd_type = "cmd_type";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_icon_sel_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_parent_classify_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_cmd_type_Idx = -1;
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
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_sort_weight_Idx = -1;
	/// <summary>
	/// 保存每个字段的idx信息
	/// </summary>
	public int m_gotoId_Idx = -1;

	/// <summary>
	/// 构造函数
	/// </summary>
	public OperationModelCSVCfgLoader() : base()
	{
	}

	/// <summary>
	/// Resolves each column position once from the header row, so that DoFillModel can read cells
	/// by index instead of searching by name for every row.
	/// </summary>
	protected override void DoInit()
	{
		// The base setup runs first, because every lookup below reads sheet.
		base.DoInit();
		// Each index field keeps -1 until this runs, so DoFillModel must not be called before
		// DoInit.
		m_icon_sel_Idx = sheet.GetHeaderIndex(c_icon_sel);
		m_parent_classify_Idx = sheet.GetHeaderIndex(c_parent_classify);
		m_cmd_type_Idx = sheet.GetHeaderIndex(c_cmd_type);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
	}

	/// <summary>
	/// Fills one OperationModel from row index. Each field's current value is passed as the
	/// fallback, so the model keeps that value when the column or cell yields nothing.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// A direct cast, so passing any other model type throws InvalidCastException rather than
		// being skipped.
		OperationModel _model = (OperationModel)mb;
        // icon_sel and icon are the only string columns here. The others are parsed as numbers.
        _model.iconSel = GetStringEntryItemByIndex(index, m_icon_sel_Idx, _model.iconSel);
		_model.parentClassify = GetIntEntryItemByIndex(index, m_parent_classify_Idx, _model.parentClassify);
		_model.cmdType = GetIntEntryItemByIndex(index, m_cmd_type_Idx, _model.cmdType);
		_model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
		_model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);
		_model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _model.descId);
        _model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, _model.icon);
		_model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _model.classify);
		_model.level = GetIntEntryItemByIndex(index, m_level_Idx, _model.level);
		// sort_weight is read as a 64-bit value to match the long type of sortWeight and of the
		// sort_weight getters.
		_model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _model.sortWeight);
		_model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _model.gotoId);
        // The text models must be resolved after nameId and descId are read above. Moving these
        // two lines earlier would look up the previous or default ids.
        _model.nameText = TextService.GetTextModel(_model.nameId);
        _model.descText = TextService.GetTextModel(_model.descId);
    }

	/// <summary>
	/// 通过字段获取id对应的值 icon_sel
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public string GeticonSelById(int id, string def = default(string)){
		// The by-id getters find the column by its header name on each call and do not use the
		// cached index fields. The def value is returned when nothing is found.
		return GetEntryItem(id, OperationModelCSVCfgLoader.c_icon_sel, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 icon_sel
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public string GeticonSelByIndex(int idx, string def = default(string)){
		// idx is a row position, not a configuration id. The def value is returned when nothing is
		// found.
		return GetEntryItemByIndex(idx, OperationModelCSVCfgLoader.c_icon_sel, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 parent_classify
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetparentClassifyById(int id, int def = default(int)){
		return GetEntryItem(id, OperationModelCSVCfgLoader.c_parent_classify, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 parent_classify
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetparentClassifyByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, OperationModelCSVCfgLoader.c_parent_classify, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 cmd_type
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetcmdTypeById(int id, int def = default(int)){
		return GetEntryItem(id, OperationModelCSVCfgLoader.c_cmd_type, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 cmd_type
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetcmdTypeByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, OperationModelCSVCfgLoader.c_cmd_type, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 id
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetcfgIdById(int id, int def = default(int)){
		return GetEntryItem(id, OperationModelCSVCfgLoader.c_id, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 id
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetcfgIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, OperationModelCSVCfgLoader.c_id, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 name
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetnameIdById(int id, int def = default(int)){
		return GetEntryItem(id, OperationModelCSVCfgLoader.c_name, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 name
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetnameIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, OperationModelCSVCfgLoader.c_name, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 desc
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetdescIdById(int id, int def = default(int)){
		return GetEntryItem(id, OperationModelCSVCfgLoader.c_desc, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 desc
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetdescIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, OperationModelCSVCfgLoader.c_desc, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 icon
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public string GeticonById(int id, string def = default(string)){
		return GetEntryItem(id, OperationModelCSVCfgLoader.c_icon, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 icon
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public string GeticonByIndex(int idx, string def = default(string)){
		return GetEntryItemByIndex(idx, OperationModelCSVCfgLoader.c_icon, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 classify
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetclassifyById(int id, int def = default(int)){
		return GetEntryItem(id, OperationModelCSVCfgLoader.c_classify, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 classify
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetclassifyByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, OperationModelCSVCfgLoader.c_classify, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 level
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetlevelById(int id, int def = default(int)){
		return GetEntryItem(id, OperationModelCSVCfgLoader.c_level, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 level
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetlevelByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, OperationModelCSVCfgLoader.c_level, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 sort_weight
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public long GetsortWeightById(int id, long def = default(long)){
		// The long return type must stay in step with GetInt64EntryItemByIndex in DoFillModel, so
		// both paths read the same width.
		return GetEntryItem(id, OperationModelCSVCfgLoader.c_sort_weight, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 sort_weight
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public long GetsortWeightByIndex(int idx, long def = default(long)){
		return GetEntryItemByIndex(idx, OperationModelCSVCfgLoader.c_sort_weight, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 gotoId
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetgotoIdById(int id, int def = default(int)){
		return GetEntryItem(id, OperationModelCSVCfgLoader.c_gotoId, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 gotoId
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetgotoIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, OperationModelCSVCfgLoader.c_gotoId, def);
	}


}
