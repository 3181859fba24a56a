using UnityEngine;
using ICSharpCode.SharpZipLib.Core;
/*
 * 说明 : 数据表样式
 * 
 * id	name	classify	icon	level	sort_weight	desc	gotoId
 * 背包物品
 * id	
 * name	
 * desc	
 * icon	
 * classify	
 * level	
 * sort_weight	
 * gotoId
 */
public class PackageItemModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// Each constant must match its sheet header text exactly, because columns are found by name
	/// and not by position.
	/// </summary>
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
	public PackageItemModelCSVCfgLoader() : base()
	{
	}

	/// <summary>
	/// Caches the column positions once from the header row, so DoFillModel can read cells by
	/// index.
	/// </summary>
	protected override void DoInit()
	{
		// The base setup runs before the lookups, which read sheet.
		base.DoInit();
		// The index fields stay -1 until this runs, so DoInit must precede any DoFillModel call.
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
	/// Fills one PackageItemModel from row index. The current field values are passed as fallbacks,
	/// so cells with no value leave those fields unchanged.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// A direct cast, so any other model type throws InvalidCastException.
		PackageItemModel _model = (PackageItemModel)mb;
		_model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
		_model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);
		_model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _model.descId);
        _model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, _model.icon);
		_model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _model.classify);
		_model.level = GetIntEntryItemByIndex(index, m_level_Idx, _model.level);
		// sort_weight is read as a 64-bit value to match the long sortWeight field and the long
		// getters.
		_model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _model.sortWeight);
		_model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _model.gotoId);
        // Must follow the nameId and descId reads, or the text lookups would use stale ids.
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
		// Finds the column by header name on each call rather than through the cached index. The
		// def value is returned when nothing is found.
		return GetEntryItem(id, PackageItemModelCSVCfgLoader.c_id, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 id
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetcfgIdByIndex(int idx, int def = default(int)){
		// idx is a row position, not a configuration id.
		return GetEntryItemByIndex(idx, PackageItemModelCSVCfgLoader.c_id, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 name
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetnameIdById(int id, int def = default(int)){
		return GetEntryItem(id, PackageItemModelCSVCfgLoader.c_name, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 name
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetnameIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PackageItemModelCSVCfgLoader.c_name, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 desc
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetdescIdById(int id, int def = default(int)){
		return GetEntryItem(id, PackageItemModelCSVCfgLoader.c_desc, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 desc
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetdescIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PackageItemModelCSVCfgLoader.c_desc, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 icon
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public string GeticonById(int id, string def = default(string)){
		return GetEntryItem(id, PackageItemModelCSVCfgLoader.c_icon, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 icon
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public string GeticonByIndex(int idx, string def = default(string)){
		return GetEntryItemByIndex(idx, PackageItemModelCSVCfgLoader.c_icon, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 classify
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetclassifyById(int id, int def = default(int)){
		return GetEntryItem(id, PackageItemModelCSVCfgLoader.c_classify, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 classify
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetclassifyByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PackageItemModelCSVCfgLoader.c_classify, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 level
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetlevelById(int id, int def = default(int)){
		return GetEntryItem(id, PackageItemModelCSVCfgLoader.c_level, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 level
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetlevelByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PackageItemModelCSVCfgLoader.c_level, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 sort_weight
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public long GetsortWeightById(int id, long def = default(long)){
		// The long return type must match the Int64 read used for sort_weight in DoFillModel.
		return GetEntryItem(id, PackageItemModelCSVCfgLoader.c_sort_weight, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 sort_weight
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public long GetsortWeightByIndex(int idx, long def = default(long)){
		return GetEntryItemByIndex(idx, PackageItemModelCSVCfgLoader.c_sort_weight, def);
	}

	/// <summary>
	/// 通过字段获取id对应的值 gotoId
	/// </summary>
	/// <param name="id"> 根据配置id搜索 </param>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetgotoIdById(int id, int def = default(int)){
		return GetEntryItem(id, PackageItemModelCSVCfgLoader.c_gotoId, def);
	}

	/// <summary>
	/// 通过字段获取第几个对应的值 gotoId
	/// </summary>
	/// <param name="def">返回默认值</param>
	/// <returns> 返回对应的数据，如果没查到返回默认值传入值，如果默认值不传回null </returns>
	public int GetgotoIdByIndex(int idx, int def = default(int)){
		return GetEntryItemByIndex(idx, PackageItemModelCSVCfgLoader.c_gotoId, def);
	}


}
