/// <summary>
/// Maps rows of a CSV configuration sheet onto three kinds of menu model: system menu entries,
/// system player entries and target-role menu items. Each loader names its columns as string
/// constants and caches each column's header position in an index field during DoInit. DoFillModel
/// then reads one row through those cached positions into a model, passing the model's current
/// field value as the default. The public Get...ById and Get...ByIndex accessors ignore the cache
/// and look a single cell up by its column name, with the type of def choosing the string, int or
/// long overload of the base helper. DoInit has to run before DoFillModel, because the index fields
/// hold -1 until then, and every fill ends by turning the name and description ids into text
/// models.
/// </summary>
public class SystemMenuModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// These are the literal header strings passed to sheet.GetHeaderIndex in DoInit and to the
	/// by-name accessors, so renaming a column in the sheet means changing the matching constant
	/// here.
	/// </summary>
	public const string c_name_icon = "name_icon";
	public const string c_bg_sprite = "bg_sprite";
	public const string c_cmd_prefab = "cmd_prefab";
	public const string c_system_classify = "system_classify";
	public const string c_valid_view_mask = "valid_view_mask";
	public const string c_open_lvl = "open_lvl";
	public const string c_close_lvl = "close_lvl";
	public const string c_sel_icon = "sel_icon";
	public const string c_content_prefab = "content_prefab";
	public const string c_count_down_classify = "count_down_classify";
	public const string c_open_type = "open_type";
	public const string c_task_str = "task_str";
	public const string c_effect_id = "effect_id";
	public const string c_ext_classify = "ext_classify";
	public const string c_ser_classify = "ser_classify";
	public const string c_lock_path = "lock_path";
	public const string c_activity_id = "activity_id";
	public const string c_icon_sel = "icon_sel";
	public const string c_parent_classify = "parent_classify";
	public const string c_cmd_type = "cmd_type";
	/// <summary>
	/// The block from id through gotoId is declared again, with the same strings, in the other two
	/// loaders, and each class keeps its own copy, so renaming one of these headers has to be done
	/// in all three.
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
	/// Cached column positions, one per constant above. Each starts at -1 and only gets its real
	/// value in DoInit, so a DoFillModel call made before DoInit passes -1 to every index-based
	/// helper.
	/// </summary>
	public int m_name_icon_Idx = -1;
	public int m_bg_sprite_Idx = -1;
	public int m_cmd_prefab_Idx = -1;
	public int m_system_classify_Idx = -1;
	public int m_valid_view_mask_Idx = -1;
	public int m_open_lvl_Idx = -1;
	public int m_close_lvl_Idx = -1;
	public int m_sel_icon_Idx = -1;
	public int m_content_prefab_Idx = -1;
	public int m_count_down_classify_Idx = -1;
	public int m_open_type_Idx = -1;
	public int m_task_str_Idx = -1;
	public int m_effect_id_Idx = -1;
	public int m_ext_classify_Idx = -1;
	public int m_ser_classify_Idx = -1;
	public int m_lock_path_Idx = -1;
	public int m_activity_id_Idx = -1;
	public int m_icon_sel_Idx = -1;
	public int m_parent_classify_Idx = -1;
	public int m_cmd_type_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;

/// <summary>
/// cmd name icon
/// </summary>
	public string GetnameIconById(int id , string def = null){ return GetEntryItem(id,c_name_icon,def); }
	/// <summary>
	/// The ById form passes the id argument to GetEntryItem and the ByIndex form passes a row index
	/// to GetEntryItemByIndex. Both find the column through the c_name_icon constant rather than
	/// the cached m_name_icon_Idx, and both return null by default because def is a string.
	/// </summary>
	public string GetnameIconByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_name_icon,def); }
/// <summary>
/// bg sprite
/// </summary>
	public string GetbgSpriteById(int id , string def = null){ return GetEntryItem(id,c_bg_sprite,def); }
	public string GetbgSpriteByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_bg_sprite,def); }
/// <summary>
/// cmd prefab
/// </summary>
	public string GetcmdPrefabById(int id , string def = null){ return GetEntryItem(id,c_cmd_prefab,def); }
	public string GetcmdPrefabByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_cmd_prefab,def); }
/// <summary>
/// 系统被的分类
/// </summary>
	public string GetsystemClassifyStrById(int id , string def = null){ return GetEntryItem(id,c_system_classify,def); }
	/// <summary>
	/// The classify value comes back as the raw cell string with no parsing here, and DoFillModel
	/// stores it the same way in systemClassifyStr.
	/// </summary>
	public string GetsystemClassifyStrByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_system_classify,def); }
/// <summary>
/// 有效界面掩码
/// </summary>
	public string GetvalidViewMaskStrById(int id , string def = null){ return GetEntryItem(id,c_valid_view_mask,def); }
	/// <summary>
	/// Read as a string both here and in DoFillModel, so nothing in this loader turns the mask into
	/// a number.
	/// </summary>
	public string GetvalidViewMaskStrByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_valid_view_mask,def); }
/// <summary>
/// 开启等级
/// </summary>
	public int GetopenLevelById(int id , int def = 0){ return GetEntryItem(id,c_open_lvl,def); }
	/// <summary>
	/// Passing an int def selects the integer overload of the base helper, which is handed 0 as its
	/// fallback unless the caller supplies another value.
	/// </summary>
	public int GetopenLevelByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_open_lvl,def); }
/// <summary>
/// 关闭等级
/// </summary>
	public int GetcloseLevelById(int id , int def = 0){ return GetEntryItem(id,c_close_lvl,def); }
	public int GetcloseLevelByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_close_lvl,def); }
/// <summary>
/// sel icon
/// </summary>
	public string GetselIconById(int id , string def = null){ return GetEntryItem(id,c_sel_icon,def); }
	public string GetselIconByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_sel_icon,def); }
/// <summary>
/// 内容prefab
/// </summary>
	public string GetcontentPrefabById(int id , string def = null){ return GetEntryItem(id,c_content_prefab,def); }
	public string GetcontentPrefabByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_content_prefab,def); }
/// <summary>
/// 倒计时分类
/// </summary>
	public int GetcountDownClassifyById(int id , int def = 0){ return GetEntryItem(id,c_count_down_classify,def); }
	public int GetcountDownClassifyByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_count_down_classify,def); }
/// <summary>
/// 开启方式
/// </summary>
	public int GetopenTyepById(int id , int def = 0){ return GetEntryItem(id,c_open_type,def); }
	/// <summary>
	/// The method name keeps the openTyep spelling of the model field filled from this column,
	/// while the column constant is open_type, so searching for either spelling finds only half of
	/// the uses.
	/// </summary>
	public int GetopenTyepByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_open_type,def); }
/// <summary>
/// 任务str
/// </summary>
	public string GettaskStrById(int id , string def = null){ return GetEntryItem(id,c_task_str,def); }
	public string GettaskStrByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_task_str,def); }
/// <summary>
/// 效果
/// </summary>
	public int GeteffectIdById(int id , int def = 0){ return GetEntryItem(id,c_effect_id,def); }
	public int GeteffectIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_effect_id,def); }
/// <summary>
/// 扩展系统分类
/// </summary>
	public string GetextClassifyById(int id , string def = null){ return GetEntryItem(id,c_ext_classify,def); }
	public string GetextClassifyByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_ext_classify,def); }
/// <summary>
/// 服务器分类
/// </summary>
	public int GetserClassifyById(int id , int def = 0){ return GetEntryItem(id,c_ser_classify,def); }
	public int GetserClassifyByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_ser_classify,def); }
/// <summary>
/// 锁的地方
/// </summary>
	public string GetlockPathById(int id , string def = null){ return GetEntryItem(id,c_lock_path,def); }
	public string GetlockPathByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_lock_path,def); }
/// <summary>
/// 活动id
/// </summary>
	public int GetactivityIdById(int id , int def = 0){ return GetEntryItem(id,c_activity_id,def); }
	public int GetactivityIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_activity_id,def); }
/// <summary>
/// icon sel
/// </summary>
	public string GeticonSelById(int id , string def = null){ return GetEntryItem(id,c_icon_sel,def); }
	public string GeticonSelByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_icon_sel,def); }
/// <summary>
/// 父菜单
/// </summary>
	public int GetparentClassifyById(int id , int def = 0){ return GetEntryItem(id,c_parent_classify,def); }
	public int GetparentClassifyByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_parent_classify,def); }
/// <summary>
/// cmd type
/// </summary>
	public int GetcmdTypeById(int id , int def = 0){ return GetEntryItem(id,c_cmd_type,def); }
	public int GetcmdTypeByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_cmd_type,def); }
/// <summary>
/// id
/// </summary>
	public int GetcfgIdById(int id , int def = 0){ return GetEntryItem(id,c_id,def); }
	/// <summary>
	/// The id column is exposed as cfgId, matching model.cfgId in DoFillModel, so the ById form
	/// takes an id argument and returns the value of the id column for it.
	/// </summary>
	public int GetcfgIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_id,def); }
/// <summary>
/// name
/// </summary>
	public int GetnameIdById(int id , int def = 0){ return GetEntryItem(id,c_name,def); }
	/// <summary>
	/// name and desc are read as ints because they hold ids: DoFillModel passes them to
	/// TextService.GetTextModel to get nameText and descText.
	/// </summary>
	public int GetnameIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_name,def); }
/// <summary>
/// desc
/// </summary>
	public int GetdescIdById(int id , int def = 0){ return GetEntryItem(id,c_desc,def); }
	public int GetdescIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_desc,def); }
/// <summary>
/// icon
/// </summary>
	public string GeticonById(int id , string def = null){ return GetEntryItem(id,c_icon,def); }
	public string GeticonByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_icon,def); }
/// <summary>
/// classify
/// </summary>
	public int GetclassifyById(int id , int def = 0){ return GetEntryItem(id,c_classify,def); }
	public int GetclassifyByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_classify,def); }
/// <summary>
/// level
/// </summary>
	public int GetlevelById(int id , int def = 0){ return GetEntryItem(id,c_level,def); }
	public int GetlevelByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_level,def); }
/// <summary>
/// 权重
/// </summary>
	public long GetsortWeightById(int id , long def = 0){ return GetEntryItem(id,c_sort_weight,def); }
	/// <summary>
	/// sort_weight is the only column read through the long overloads, here and through
	/// GetInt64EntryItemByIndex in DoFillModel, so a weight outside the int range is not cut down
	/// on the way in.
	/// </summary>
	public long GetsortWeightByIndex(int idx, long def = 0){ return GetEntryItemByIndex(idx,c_sort_weight,def); }
/// <summary>
/// skip
/// </summary>
	public int GetgotoIdById(int id , int def = 0){ return GetEntryItem(id,c_gotoId,def); }
	public int GetgotoIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_gotoId,def); }
	/// <summary>
	/// Looks every column header up once and stores its position in the matching index field, so
	/// the fill of each row does plain index reads instead of header name lookups.
	/// </summary>
	protected override void DoInit()
	{
		// Runs before the header lookups below, which read from sheet.
		base.DoInit();

		m_name_icon_Idx = sheet.GetHeaderIndex(c_name_icon);
		m_bg_sprite_Idx = sheet.GetHeaderIndex(c_bg_sprite);
		m_cmd_prefab_Idx = sheet.GetHeaderIndex(c_cmd_prefab);
		m_system_classify_Idx = sheet.GetHeaderIndex(c_system_classify);
		m_valid_view_mask_Idx = sheet.GetHeaderIndex(c_valid_view_mask);
		m_open_lvl_Idx = sheet.GetHeaderIndex(c_open_lvl);
		m_close_lvl_Idx = sheet.GetHeaderIndex(c_close_lvl);
		m_sel_icon_Idx = sheet.GetHeaderIndex(c_sel_icon);
		m_content_prefab_Idx = sheet.GetHeaderIndex(c_content_prefab);
		m_count_down_classify_Idx = sheet.GetHeaderIndex(c_count_down_classify);
		m_open_type_Idx = sheet.GetHeaderIndex(c_open_type);
		m_task_str_Idx = sheet.GetHeaderIndex(c_task_str);
		m_effect_id_Idx = sheet.GetHeaderIndex(c_effect_id);
		m_ext_classify_Idx = sheet.GetHeaderIndex(c_ext_classify);
		m_ser_classify_Idx = sheet.GetHeaderIndex(c_ser_classify);
		m_lock_path_Idx = sheet.GetHeaderIndex(c_lock_path);
		m_activity_id_Idx = sheet.GetHeaderIndex(c_activity_id);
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
	/// Copies the row at index into mb. Each field is read through its cached column index, with
	/// the model's current value handed in as the default, so a field whose read falls back keeps
	/// what it held: if openLevel is already 5 and the helper returns its default, openLevel stays
	/// 5.
	/// </summary>
	protected override void DoFillModel( ModelBase mb,int index )
	{
		// Running the base fill first means any value it leaves in a field becomes the fallback
		// passed into that field's read below.
		base.DoFillModel(mb,index);

		// The cast uses as, so mb must be a SystemMenuModel; any other type makes model null and
		// the first assignment below throws a NullReferenceException.
		SystemMenuModel model = mb as SystemMenuModel;
		model.nameIcon = GetStringEntryItemByIndex(index,m_name_icon_Idx, model.nameIcon);
		model.bgSprite = GetStringEntryItemByIndex(index,m_bg_sprite_Idx, model.bgSprite);
		model.cmdPrefab = GetStringEntryItemByIndex(index,m_cmd_prefab_Idx, model.cmdPrefab);
		model.systemClassifyStr = GetStringEntryItemByIndex(index,m_system_classify_Idx, model.systemClassifyStr);
		model.validViewMaskStr = GetStringEntryItemByIndex(index,m_valid_view_mask_Idx, model.validViewMaskStr);
		// Int columns go through GetIntEntryItemByIndex and string columns through
		// GetStringEntryItemByIndex; the helper must match the model field's type, or the
		// assignment will not compile.
		model.openLevel = GetIntEntryItemByIndex(index,m_open_lvl_Idx, model.openLevel);
		model.closeLevel = GetIntEntryItemByIndex(index,m_close_lvl_Idx, model.closeLevel);
		model.selIcon = GetStringEntryItemByIndex(index,m_sel_icon_Idx, model.selIcon);
		model.contentPrefab = GetStringEntryItemByIndex(index,m_content_prefab_Idx, model.contentPrefab);
		model.countDownClassify = GetIntEntryItemByIndex(index,m_count_down_classify_Idx, model.countDownClassify);
		model.openTyep = GetIntEntryItemByIndex(index,m_open_type_Idx, model.openTyep);
		model.taskStr = GetStringEntryItemByIndex(index,m_task_str_Idx, model.taskStr);
		model.effectId = GetIntEntryItemByIndex(index,m_effect_id_Idx, model.effectId);
		model.extClassify = GetStringEntryItemByIndex(index,m_ext_classify_Idx, model.extClassify);
		model.serClassify = GetIntEntryItemByIndex(index,m_ser_classify_Idx, model.serClassify);
		model.lockPath = GetStringEntryItemByIndex(index,m_lock_path_Idx, model.lockPath);
		model.activityId = GetIntEntryItemByIndex(index,m_activity_id_Idx, model.activityId);
		model.iconSel = GetStringEntryItemByIndex(index,m_icon_sel_Idx, model.iconSel);
		model.parentClassify = GetIntEntryItemByIndex(index,m_parent_classify_Idx, model.parentClassify);
		model.cmdType = GetIntEntryItemByIndex(index,m_cmd_type_Idx, model.cmdType);
		// The id column lands in cfgId through m_id_Idx; the model field and the column have
		// different names.
		model.cfgId = GetIntEntryItemByIndex(index,m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index,m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index,m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index,m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index,m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index,m_level_Idx, model.level);
		// sort_weight is read as Int64 to fit the long sortWeight field, the same width the
		// accessors use.
		model.sortWeight = GetInt64EntryItemByIndex(index,m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index,m_gotoId_Idx, model.gotoId);
		// These text lookups must stay after the nameId and descId assignments above; moved
		// earlier, they would resolve the ids the model held before this row was read.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}
}
/// <summary>
/// Loads SystemPlayerModel rows from only the eight shared columns, id through gotoId, with the
/// same flow as the system menu loader: DoInit caches the header positions, and DoFillModel reads
/// one row through them. Every column, accessor and model field here has the same name and type as
/// its counterpart in SystemMenuModelCSVCfgLoader.
/// </summary>
public class SystemPlayerModelCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// Each stays -1 until DoInit resolves it from the sheet header.
	/// </summary>
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;

/// <summary>
/// id
/// </summary>
	public int GetcfgIdById(int id , int def = 0){ return GetEntryItem(id,c_id,def); }
	public int GetcfgIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_id,def); }
/// <summary>
/// name
/// </summary>
	public int GetnameIdById(int id , int def = 0){ return GetEntryItem(id,c_name,def); }
	/// <summary>
	/// As in the system menu loader, name holds an int id that DoFillModel later turns into
	/// nameText.
	/// </summary>
	public int GetnameIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_name,def); }
/// <summary>
/// desc
/// </summary>
	public int GetdescIdById(int id , int def = 0){ return GetEntryItem(id,c_desc,def); }
	public int GetdescIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_desc,def); }
/// <summary>
/// icon
/// </summary>
	public string GeticonById(int id , string def = null){ return GetEntryItem(id,c_icon,def); }
	public string GeticonByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_icon,def); }
/// <summary>
/// classify
/// </summary>
	public int GetclassifyById(int id , int def = 0){ return GetEntryItem(id,c_classify,def); }
	public int GetclassifyByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_classify,def); }
/// <summary>
/// level
/// </summary>
	public int GetlevelById(int id , int def = 0){ return GetEntryItem(id,c_level,def); }
	public int GetlevelByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_level,def); }
/// <summary>
/// 权重
/// </summary>
	public long GetsortWeightById(int id , long def = 0){ return GetEntryItem(id,c_sort_weight,def); }
	/// <summary>
	/// Long overloads, matching the Int64 read of sort_weight in DoFillModel.
	/// </summary>
	public long GetsortWeightByIndex(int idx, long def = 0){ return GetEntryItemByIndex(idx,c_sort_weight,def); }
/// <summary>
/// skip
/// </summary>
	public int GetgotoIdById(int id , int def = 0){ return GetEntryItem(id,c_gotoId,def); }
	public int GetgotoIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_gotoId,def); }
	/// <summary>
	/// Looks up the eight header positions after the base init; a header this sheet lacks leaves
	/// its field at whatever GetHeaderIndex returns for that name.
	/// </summary>
	protected override void DoInit()
	{
		base.DoInit();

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
	/// Fills one SystemPlayerModel from the row at index, each field falling back to its current
	/// value, and ends by resolving the two text ids.
	/// </summary>
	protected override void DoFillModel( ModelBase mb,int index )
	{
		base.DoFillModel(mb,index);

		// mb must be a SystemPlayerModel; with any other type the as cast yields null and the next
		// line throws.
		SystemPlayerModel model = mb as SystemPlayerModel;
		model.cfgId = GetIntEntryItemByIndex(index,m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index,m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index,m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index,m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index,m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index,m_level_Idx, model.level);
		// sortWeight is the one Int64 read in this fill.
		model.sortWeight = GetInt64EntryItemByIndex(index,m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index,m_gotoId_Idx, model.gotoId);
		// Must follow the nameId and descId reads above, so that the text models match this row's
		// ids.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}
}
/// <summary>
/// Loads TargetRoleMenuItem rows: the eight shared columns plus three extra string columns,
/// classifies, cmds and robot_classifies. All three extras are kept as raw cell strings in both the
/// accessors and the fill.
/// </summary>
public class TargetRoleMenuItemCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// The three extra headers come first, then the same shared block as in the other two loaders.
	/// </summary>
	public const string c_classifies = "classifies";
	public const string c_cmds = "cmds";
	public const string c_robot_classifies = "robot_classifies";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// Cached positions, -1 until DoInit sets them; each lines up with the constant of the same
	/// name.
	/// </summary>
	public int m_classifies_Idx = -1;
	public int m_cmds_Idx = -1;
	public int m_robot_classifies_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;

/// <summary>
/// 分类列表
/// </summary>
	public string GetclassifiesById(int id , string def = null){ return GetEntryItem(id,c_classifies,def); }
	/// <summary>
	/// classifies is returned unparsed as the cell string, and DoFillModel stores it the same way,
	/// so this loader never splits it into separate classify values.
	/// </summary>
	public string GetclassifiesByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_classifies,def); }
/// <summary>
/// 命令列表
/// </summary>
	public string GetcmdsById(int id , string def = null){ return GetEntryItem(id,c_cmds,def); }
	/// <summary>
	/// cmds, like classifies, stays one string here; any parsing is up to the code that reads the
	/// model.
	/// </summary>
	public string GetcmdsByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_cmds,def); }
/// <summary>
/// 机器人分类
/// </summary>
	public string GetrobotClassifiesById(int id , string def = null){ return GetEntryItem(id,c_robot_classifies,def); }
	/// <summary>
	/// Same string handling as classifies, for the robot_classifies column.
	/// </summary>
	public string GetrobotClassifiesByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_robot_classifies,def); }
/// <summary>
/// id
/// </summary>
	public int GetcfgIdById(int id , int def = 0){ return GetEntryItem(id,c_id,def); }
	public int GetcfgIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_id,def); }
/// <summary>
/// name
/// </summary>
	public int GetnameIdById(int id , int def = 0){ return GetEntryItem(id,c_name,def); }
	public int GetnameIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_name,def); }
/// <summary>
/// desc
/// </summary>
	public int GetdescIdById(int id , int def = 0){ return GetEntryItem(id,c_desc,def); }
	public int GetdescIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_desc,def); }
/// <summary>
/// icon
/// </summary>
	public string GeticonById(int id , string def = null){ return GetEntryItem(id,c_icon,def); }
	public string GeticonByIndex(int idx, string def = null){ return GetEntryItemByIndex(idx,c_icon,def); }
/// <summary>
/// classify
/// </summary>
	public int GetclassifyById(int id , int def = 0){ return GetEntryItem(id,c_classify,def); }
	public int GetclassifyByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_classify,def); }
/// <summary>
/// level
/// </summary>
	public int GetlevelById(int id , int def = 0){ return GetEntryItem(id,c_level,def); }
	public int GetlevelByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_level,def); }
/// <summary>
/// 权重
/// </summary>
	public long GetsortWeightById(int id , long def = 0){ return GetEntryItem(id,c_sort_weight,def); }
	public long GetsortWeightByIndex(int idx, long def = 0){ return GetEntryItemByIndex(idx,c_sort_weight,def); }
/// <summary>
/// skip
/// </summary>
	public int GetgotoIdById(int id , int def = 0){ return GetEntryItem(id,c_gotoId,def); }
	public int GetgotoIdByIndex(int idx, int def = 0){ return GetEntryItemByIndex(idx,c_gotoId,def); }
	/// <summary>
	/// Resolves the three extra headers, then the shared block in the same order as the other
	/// loaders, after the base initialization.
	/// </summary>
	protected override void DoInit()
	{
		base.DoInit();

		m_classifies_Idx = sheet.GetHeaderIndex(c_classifies);
		m_cmds_Idx = sheet.GetHeaderIndex(c_cmds);
		m_robot_classifies_Idx = sheet.GetHeaderIndex(c_robot_classifies);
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
	/// Fills one TargetRoleMenuItem from the row at index; the extra string columns come first,
	/// then the shared fields, and last the text models.
	/// </summary>
	protected override void DoFillModel( ModelBase mb,int index )
	{
		// The base fill runs first, so whatever it leaves in a field becomes that field's fallback
		// below.
		base.DoFillModel(mb,index);

		// mb must be a TargetRoleMenuItem, or the as cast gives null and the next assignment
		// throws.
		TargetRoleMenuItem model = mb as TargetRoleMenuItem;
		// A null or missing classifies value depends on what GetStringEntryItemByIndex returns;
		// the previous model value is passed in as its default.
		model.classifies = GetStringEntryItemByIndex(index,m_classifies_Idx, model.classifies);
		model.cmds = GetStringEntryItemByIndex(index,m_cmds_Idx, model.cmds);
		model.robotClassifies = GetStringEntryItemByIndex(index,m_robot_classifies_Idx, model.robotClassifies);
		model.cfgId = GetIntEntryItemByIndex(index,m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index,m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index,m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex(index,m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index,m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index,m_level_Idx, model.level);
		// Int64 read, matching the long accessors for sort_weight.
		model.sortWeight = GetInt64EntryItemByIndex(index,m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index,m_gotoId_Idx, model.gotoId);
		// Kept after the nameId and descId reads so that the lookups use this row's ids rather
		// than the ones the model held before.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}
}
