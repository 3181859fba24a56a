/*
 * Maps each row of the system CSV sheet onto a SystemAPIModel. DoInit looks up every column name
 * constant in the header once and caches its position. DoFillModel then reads one row through
 * those cached positions and resolves the name and description text ids through TextService.
 * Separately from that load path, each column has two getters that read a single cell on demand,
 * by config id or by row index, addressing the column by its name string. DoInit has to run before
 * any fill, because every cached position starts at -1 and only DoInit assigns them.
 */
using UnityEngine;

/// <summary>
/// 系统表CSVCfgLoader
/// </summary>
public class SystemAPIModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	///1位运算,比如传12表示32+4,读配置响应对应的模块的红点info（进度，状态在任务里面）
	/// </summary>
	public const string c_bit = "bit";
	/// <summary>
	///当模块不存在状态图（即红点显示模块名称（图片是空图）），加红点提示：拷贝下该模块在红点表中对应的资源路径
	/// </summary>
	public const string c_hint_res_path = "hint_res_path";
	/// <summary>
	///提示图的名称，目前有full包含在u_system_full、lack在u_system_lack
	/// </summary>
	public const string c_name_sprite = "name_sprite";
	/// <summary>
	///任务id，领取某个任务奖励开放此系统
	/// </summary>
	public const string c_task_id = "task_id";
	/// <summary>
	///预告提示开始等级，0表示无、取值1到42、当玩家等级小于此表值时弹出预告页面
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
	///开放条件类型，0等级，1-2关卡，3vip，4功能开启,8公会赛排名（比如等级是CONDITION_TYPE.CT_LV=0）
	/// </summary>
	public const string c_open_type = "open_type";
	/// <summary>
	///红点开启条件类型，1任务，2活动，3其它，4持续提示
	/// </summary>
	public const string c_red_open_type = "red_open_type";
	/// <summary>
	///红点任务/活动类型id，表达式5-2任务，11-3活动id，4持续提示，7-4子系统或者模块kind，18003对应后台奖品id（keyMap.keyData，奖品对应的配置表id）
	/// </summary>
	public const string c_task_str = "task_str";
	/// <summary>
	///系统id，前缀16XXX,16300顶部系统,13600主系统,17100抢红包图标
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
	///系统分类：1顶部按钮，2排序靠前系统
	/// </summary>
	public const string c_classify = "classify";
	/// <summary>
	///首测等级，取值1到42
	/// </summary>
	public const string c_level = "level";
	/// <summary>
	///排序权重：0普通系统，负值前置，正值后置，1南天门，2情缘承接点，3巡回赛，4红包抢完倒计时
	/// </summary>
	public const string c_sort_weight = "sort_weight";
	/// <summary>
	///跳转id，前往、傻瓜式跳转
	/// </summary>
	public const string c_gotoId = "gotoId";
	#region Member
	/// <summary>
	/// One cached header position per column constant. Each stays -1 until DoInit stores what
	/// sheet.GetHeaderIndex returns for that column name.
	/// </summary>
	public int m_bit_Idx = -1;
	public int m_hint_res_path_Idx = -1;
	public int m_name_sprite_Idx = -1;
	public int m_task_id_Idx = -1;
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
		// The base initialisation runs before any header lookup, so whatever setup the base class
		// does is already in place when sheet is queried below.
		base.DoInit();
		
		// Column names are matched against the header only here. If a column is renamed in the
		// sheet but its constant is not, the index holds whatever GetHeaderIndex returns for an
		// unknown name.
		m_bit_Idx = sheet.GetHeaderIndex(c_bit);
		m_hint_res_path_Idx = sheet.GetHeaderIndex(c_hint_res_path);
		m_name_sprite_Idx = sheet.GetHeaderIndex(c_name_sprite);
		m_task_id_Idx = sheet.GetHeaderIndex(c_task_id);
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
		// The base fill runs first, so the assignments below overwrite any of these fields it may
		// have set. Whatever it set is still handed in as the starting value of each read.
		base.DoFillModel(mb, index);
		// This is a direct cast, so the ModelBase passed in must be a SystemAPIModel or the cast
		// throws InvalidCastException.
		var model = (SystemAPIModel)mb;
		
		// Each read passes the row index, the column position cached by DoInit, and the field's
		// current value as the last argument. That way, the value the model already held goes in
		// as the default for that cell.
		model.bit = GetIntEntryItemByIndex(index, m_bit_Idx, model.bit);
		model.hintResPath = GetStringEntryItemByIndex(index, m_hint_res_path_Idx, model.hintResPath);
		model.nameSprite = GetStringEntryItemByIndex(index, m_name_sprite_Idx, model.nameSprite);
		// The task_id column is stored in getAwardTaskId, and id, name and desc below go to cfgId,
		// nameId and descId. Field names therefore do not always match column names.
		model.getAwardTaskId = GetIntEntryItemByIndex(index, m_task_id_Idx, model.getAwardTaskId);
		model.forenoticeLevel = GetIntEntryItemByIndex(index, m_forenotice_level_Idx, model.forenoticeLevel);
		model.openLevel = GetIntEntryItemByIndex(index, m_open_level_Idx, model.openLevel);
		model.closeLevel = GetIntEntryItemByIndex(index, m_close_level_Idx, model.closeLevel);
		model.openType = GetIntEntryItemByIndex(index, m_open_type_Idx, model.openType);
		model.redOpenType = GetIntEntryItemByIndex(index, m_red_open_type_Idx, model.redOpenType);
		model.taskStr = GetStringEntryItemByIndex(index, m_task_str_Idx, model.taskStr);
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is the only column read with the 64-bit helper, which matches the long
		// returned by its two getters.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

		// These two lookups read nameId and descId, so they must stay after the column reads. If
		// they were moved earlier, they would resolve the ids the model held before this row was
		// read.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}
	/// <summary>
	/////1位运算,比如传12表示32+4,读配置响应对应的模块的红点info（进度，状态在任务里面）
	/// </summary>
	public int GetbitById(int id, int def = 0)
	{
		// ById getters pass the config id and the column name string to GetEntryItem instead of
		// using the cached index, so they do not depend on DoInit's positions. def is handed
		// through as the fallback argument.
		return this.GetEntryItem<int>(id, c_bit, def);
	}

	public int GetbitByIndex(int idx, int def = 0)
	{
		// The ByIndex twin addresses the row by position instead of by id and uses the same column
		// name and default type as the ById getter above it.
		return this.GetEntryItemByIndex<int>(idx, c_bit, def);
	}

	/// <summary>
	/////当模块不存在状态图（即红点显示模块名称（图片是空图）），加红点提示：拷贝下该模块在红点表中对应的资源路径
	/// </summary>
	public string GethintResPathById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, c_hint_res_path, def);
	}

	public string GethintResPathByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_hint_res_path, def);
	}

	/// <summary>
	/////提示图的名称，目前有full包含在u_system_full、lack在u_system_lack
	/// </summary>
	public string GetnameSpriteById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, c_name_sprite, def);
	}

	public string GetnameSpriteByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_name_sprite, def);
	}

	/// <summary>
	/////任务id，领取某个任务奖励开放此系统
	/// </summary>
	public int GetgetAwardTaskIdById(int id, int def = 0)
	{
		// Reads the task_id column. The getter is named after the model field getAwardTaskId, not
		// after the column.
		return this.GetEntryItem<int>(id, c_task_id, def);
	}

	public int GetgetAwardTaskIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_task_id, def);
	}

	/// <summary>
	/////预告提示开始等级，0表示无、取值1到42、当玩家等级小于此表值时弹出预告页面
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
		return this.GetEntryItem<int>(id, c_close_level, def);
	}

	public int GetcloseLevelByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_close_level, def);
	}

	/// <summary>
	/////开放条件类型，0等级，1-2关卡，3vip，4功能开启,8公会赛排名（比如等级是CONDITION_TYPE.CT_LV=0）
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
	/////红点开启条件类型，1任务，2活动，3其它，4持续提示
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
	/////红点任务/活动类型id，表达式5-2任务，11-3活动id，4持续提示，7-4子系统或者模块kind，18003对应后台奖品id（keyMap.keyData，奖品对应的配置表id）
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
	/////系统id，前缀16XXX,16300顶部系统,13600主系统,17100抢红包图标
	/// </summary>
	public int GetcfgIdById(int id, int def = 0)
	{
		// The id column is the one DoFillModel stores in cfgId, so this call uses an id to fetch
		// the id column itself.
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
		// Returns only the raw text table id. The resolved text model is built in DoFillModel
		// through TextService and is not available through these getters.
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
	/////系统分类：1顶部按钮，2排序靠前系统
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
	/////排序权重：0普通系统，负值前置，正值后置，1南天门，2情缘承接点，3巡回赛，4红包抢完倒计时
	/// </summary>
	public long GetsortWeightById(int id, long def = 0)
	{
		// Unlike every other integer column, this pair is typed as long, matching DoFillModel's
		// 64-bit read of sort_weight.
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
		// This is the last column pair. A new column needs all of the following, keyed by the same
		// name string: a constant, an index field, a DoInit lookup, a DoFillModel assignment and a
		// getter pair.
		return this.GetEntryItem<int>(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}

	#endregion
}
