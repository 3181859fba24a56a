/*
 * Maps each row of the system group CSV sheet onto a SystemGroupModel. The sheet adds four button
 * columns, position, btn_id, name_icon and bg_sprite, to the same level, open-condition, red-dot,
 * text and sorting columns as the system table. DoInit caches each column's header position, and
 * DoFillModel reads a row through those positions and then resolves the two text ids with
 * TextService. The ById and ByIndex getter pairs read single cells on demand by column name. They
 * are independent of the cached positions, which stay -1 until DoInit has run.
 */
using UnityEngine;

/// <summary>
/// 系统表CSVCfgLoader
/// </summary>
public class SystemGroupModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	///常驻按钮位置：1-5左到右
	/// </summary>
	public const string c_position = "position";
	/// <summary>
	///索引，俩字节（draw参数低16位）：高位是模块索引，低位是模块静态数据索引
	/// </summary>
	public const string c_btn_id = "btn_id";
	/// <summary>
	///图上名称：比如@char_2，其中2为文本表中对应UIModel的id值
	/// </summary>
	public const string c_name_icon = "name_icon";
	/// <summary>
	///常驻按钮的文本背景图
	/// </summary>
	public const string c_bg_sprite = "bg_sprite";
	/// <summary>
	///预告开始等级，0表示无、取值1到42、当玩家等级小于此等级时弹出预告页面
	/// </summary>
	public const string c_forenotice_level = "forenotice_level";
	/// <summary>
	///开放等级，1到185级
	/// </summary>
	public const string c_open_level = "open_level";
	/// <summary>
	///关闭等级，0表示永远开放
	/// </summary>
	public const string c_close_level = "close_level";
	/// <summary>
	///开放条件类型，0等级，1-2关卡，3vip，4功能开启（比如等级是CONDITION_TYPE.CT_LV=0）
	/// </summary>
	public const string c_open_type = "open_type";
	/// <summary>
	///红点开启条件类型，1任务，2活动，3关卡，4次数产出
	/// </summary>
	public const string c_red_open_type = "red_open_type";
	/// <summary>
	///红点任务/活动类型id，1任务，2活动（表达式5-2任务，11-3活动id）
	/// </summary>
	public const string c_task_str = "task_str";
	/// <summary>
	///系统id，前缀16XXX，16100系统按钮
	/// </summary>
	public const string c_id = "id";
	/// <summary>
	///文本表id
	/// </summary>
	public const string c_name = "name";
	/// <summary>
	///文本表id
	/// </summary>
	public const string c_desc = "desc";
	/// <summary>
	///容器上的图标资源路径： @2x.png结尾
	/// </summary>
	public const string c_icon = "icon";
	/// <summary>
	///系统分类：1常驻按钮，2按钮
	/// </summary>
	public const string c_classify = "classify";
	/// <summary>
	///首测等级，取值1到42
	/// </summary>
	public const string c_level = "level";
	/// <summary>
	///排序优先级：0放最后，大于0靠前，前两位是大排序，后三位是小排序
	/// </summary>
	public const string c_sort_weight = "sort_weight";
	/// <summary>
	///跳转id，前往、傻瓜式跳转
	/// </summary>
	public const string c_gotoId = "gotoId";
	#region Member
	/// <summary>
	/// Every index begins at -1 and receives its header position only in DoInit. Because
	/// DoFillModel reads through these fields, a fill before DoInit would pass -1 for every column.
	/// </summary>
	public int m_position_Idx = -1;
	public int m_btn_id_Idx = -1;
	public int m_name_icon_Idx = -1;
	public int m_bg_sprite_Idx = -1;
	public int m_forenotice_level_Idx = -1;
	public int m_open_level_Idx = -1;
	public int m_close_level_Idx = -1;
	public int m_open_type_Idx = -1;
	public int m_red_open_type_Idx = -1;
	public int m_task_str_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;
	#endregion
	#region Getter
	protected override void DoInit()
	{
		// Base setup comes before the header lookups, in the same order as the system table
		// loader.
		base.DoInit();
		
		// The button columns are resolved first. The remaining columns share names with the system
		// table's, but they are looked up in this loader's own sheet, so their positions can
		// differ.
		m_position_Idx = sheet.GetHeaderIndex(c_position);
		m_btn_id_Idx = sheet.GetHeaderIndex(c_btn_id);
		m_name_icon_Idx = sheet.GetHeaderIndex(c_name_icon);
		m_bg_sprite_Idx = sheet.GetHeaderIndex(c_bg_sprite);
		m_forenotice_level_Idx = sheet.GetHeaderIndex(c_forenotice_level);
		m_open_level_Idx = sheet.GetHeaderIndex(c_open_level);
		m_close_level_Idx = sheet.GetHeaderIndex(c_close_level);
		m_open_type_Idx = sheet.GetHeaderIndex(c_open_type);
		m_red_open_type_Idx = sheet.GetHeaderIndex(c_red_open_type);
		m_task_str_Idx = sheet.GetHeaderIndex(c_task_str);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
	}

	protected override void DoFillModel(ModelBase mb, int index)
	{
		// The base fill runs before the cast and the reads, so the fields below end up holding
		// this row's values read here.
		base.DoFillModel(mb, index);
		// This is a direct cast, so the model passed in must be a SystemGroupModel or the cast
		// throws InvalidCastException.
		var model = (SystemGroupModel)mb;
		
		// The column note gives 1 to 5 as the button slot range, but no range check happens in
		// this fill, so any integer in the cell is stored.
		model.position = GetIntEntryItemByIndex(index, m_position_Idx, model.position);
		// btnId keeps the whole packed value. Nothing here splits it into its high and low bytes.
		model.btnId = GetIntEntryItemByIndex(index, m_btn_id_Idx, model.btnId);
		model.nameIcon = GetStringEntryItemByIndex(index, m_name_icon_Idx, model.nameIcon);
		model.bgSprite = GetStringEntryItemByIndex(index, m_bg_sprite_Idx, model.bgSprite);
		model.forenoticeLevel = GetIntEntryItemByIndex(index, m_forenotice_level_Idx, model.forenoticeLevel);
		model.openLevel = GetIntEntryItemByIndex(index, m_open_level_Idx, model.openLevel);
		model.closeLevel = GetIntEntryItemByIndex(index, m_close_level_Idx, model.closeLevel);
		model.openType = GetIntEntryItemByIndex(index, m_open_type_Idx, model.openType);
		model.redOpenType = GetIntEntryItemByIndex(index, m_red_open_type_Idx, model.redOpenType);
		// taskStr is kept as the raw expression string, for example 5-2 or 11-3 per the column
		// note. No parsing happens during the fill.
		model.taskStr = GetStringEntryItemByIndex(index, m_task_str_Idx, model.taskStr);
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is read as a 64-bit value, matching the long type of its getters. With a
		// two-digit major part followed by a three-digit minor part, as the column note describes,
		// a value such as 12345 still fits easily.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

		// These lookups use the ids read just above, so they have to stay after those assignments.
		// Otherwise they would resolve stale ids.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}
	/// <summary>
	/////常驻按钮位置：1-5左到右
	/// </summary>
	public int GetpositionById(int id, int def = 0)
	{
		// ById getters look the column up by its name on each call through GetEntryItem, using the
		// config id and def as the fallback argument. They never touch the cached indexes.
		return this.GetEntryItem<int>(id, c_position, def);
	}

	public int GetpositionByIndex(int idx, int def = 0)
	{
		// This reads the same column by row position instead of by config id.
		return this.GetEntryItemByIndex<int>(idx, c_position, def);
	}

	/// <summary>
	/////索引，俩字节（draw参数低16位）：高位是模块索引，低位是模块静态数据索引
	/// </summary>
	public int GetbtnIdById(int id, int def = 0)
	{
		// Returns the packed btn_id value as one int, without separating its two bytes.
		return this.GetEntryItem<int>(id, c_btn_id, def);
	}

	public int GetbtnIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_btn_id, def);
	}

	/// <summary>
	/////图上名称：比如@char_2，其中2为文本表中对应UIModel的id值
	/// </summary>
	public string GetnameIconById(int id, string def = null)
	{
		// Returns the raw name_icon string, such as the @char_2 form from the column note. Nothing
		// here resolves the text id inside it.
		return this.GetEntryItem<string>(id, c_name_icon, def);
	}

	public string GetnameIconByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_name_icon, def);
	}

	/// <summary>
	/////常驻按钮的文本背景图
	/// </summary>
	public string GetbgSpriteById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, c_bg_sprite, def);
	}

	public string GetbgSpriteByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_bg_sprite, def);
	}

	/// <summary>
	/////预告开始等级，0表示无、取值1到42、当玩家等级小于此等级时弹出预告页面
	/// </summary>
	public int GetforenoticeLevelById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, c_forenotice_level, def);
	}

	public int GetforenoticeLevelByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_forenotice_level, def);
	}

	/// <summary>
	/////开放等级，1到185级
	/// </summary>
	public int GetopenLevelById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, c_open_level, def);
	}

	public int GetopenLevelByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_open_level, def);
	}

	/// <summary>
	/////关闭等级，0表示永远开放
	/// </summary>
	public int GetcloseLevelById(int id, int def = 0)
	{
		// By the column note, a 0 here means the system never closes. The default of def = 0 gives
		// that same value when the caller passes nothing else.
		return this.GetEntryItem<int>(id, c_close_level, def);
	}

	public int GetcloseLevelByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_close_level, def);
	}

	/// <summary>
	/////开放条件类型，0等级，1-2关卡，3vip，4功能开启（比如等级是CONDITION_TYPE.CT_LV=0）
	/// </summary>
	public int GetopenTypeById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, c_open_type, def);
	}

	public int GetopenTypeByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_open_type, def);
	}

	/// <summary>
	/////红点开启条件类型，1任务，2活动，3关卡，4次数产出
	/// </summary>
	public int GetredOpenTypeById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, c_red_open_type, def);
	}

	public int GetredOpenTypeByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_red_open_type, def);
	}

	/// <summary>
	/////红点任务/活动类型id，1任务，2活动（表达式5-2任务，11-3活动id）
	/// </summary>
	public string GettaskStrById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, c_task_str, def);
	}

	public string GettaskStrByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_task_str, def);
	}

	/// <summary>
	/////系统id，前缀16XXX，16100系统按钮
	/// </summary>
	public int GetcfgIdById(int id, int def = 0)
	{
		// The id column feeds cfgId in DoFillModel, so this call uses an id to fetch its own id
		// column.
		return this.GetEntryItem<int>(id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_id, def);
	}

	/// <summary>
	/////文本表id
	/// </summary>
	public int GetnameIdById(int id, int def = 0)
	{
		// Returns only the text table id. The resolved text model exists only on models filled by
		// DoFillModel.
		return this.GetEntryItem<int>(id, c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_name, def);
	}

	/// <summary>
	/////文本表id
	/// </summary>
	public int GetdescIdById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, c_desc, def);
	}

	public int GetdescIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_desc, def);
	}

	/// <summary>
	/////容器上的图标资源路径： @2x.png结尾
	/// </summary>
	public string GeticonById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_icon, def);
	}

	/// <summary>
	/////系统分类：1常驻按钮，2按钮
	/// </summary>
	public int GetclassifyById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_classify, def);
	}

	/// <summary>
	/////首测等级，取值1到42
	/// </summary>
	public int GetlevelById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_level, def);
	}

	/// <summary>
	/////排序优先级：0放最后，大于0靠前，前两位是大排序，后三位是小排序
	/// </summary>
	public long GetsortWeightById(int id, long def = 0)
	{
		// Typed as long, like the GetInt64EntryItemByIndex read in DoFillModel.
		return this.GetEntryItem<long>(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx, long def = 0)
	{
		return this.GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}

	/// <summary>
	/////跳转id，前往、傻瓜式跳转
	/// </summary>
	public int GetgotoIdById(int id, int def = 0)
	{
		// This is the final column pair. Any new column must be added consistently, using one name
		// string, to the constants, the index fields, DoInit, DoFillModel and its own getter pair.
		return this.GetEntryItem<int>(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}

	#endregion
}
