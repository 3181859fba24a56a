/// <summary>
/// Fills PlayerSpecialItemModel objects from rows of a CSV sheet, one column per model field.
/// DoInit looks up each header's column position once and caches it in the m_*_Idx fields.
/// DoFillModel then reads a single row by those cached positions, converting each cell to int,
/// long, bool or string, and finally turns three text ids into text models through TextService.
/// DoFillModel depends on the cached positions, so DoInit has to run on the loaded sheet before any
/// row is filled. The Get...ById and Get...ByIndex pairs read one cell by row key or row position,
/// naming the column by its header string rather than by a cached position.
/// </summary>
public class PlayerSpecialItemModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// Header names as they appear in the sheet. DoInit and the getters pass the same text as
	/// literal strings, so renaming a column means changing the constant, the DoInit lookup and
	/// both getters together.
	/// </summary>
	public const string c_type = "type";
	public const string c_sub_type = "sub_type";
	public const string c_use_level = "use_level";
	public const string c_mode_args = "mode_args";
	public const string c_dynamic_descId = "dynamic_descId";
	public const string c_compose_type = "compose_type";
	public const string c_sub_type_text_id = "sub_type_text_id";
	public const string c_quality = "quality";
	public const string c_career_mask = "career_mask";
	public const string c_use_type = "use_type";
	public const string c_stack = "stack";
	public const string c_pick_skill = "pick_skill";
	public const string c_drop_prefab = "drop_prefab";
	public const string c_gift_args = "gift_args";
	public const string c_pre_convert = "pre_convert";
	public const string c_pre_cmds = "pre_cmds";
	public const string c_after_cmds = "after_cmds";
	public const string c_tips_cmds = "tips_cmds";
	public const string c_no_close_tips = "no_close_tips";
	public const string c_use_space_num = "use_space_num";
	public const string c_mute = "mute";
	public const string c_check_cond_str = "check_cond_str";
	public const string c_can_rel_use = "can_rel_use";
	public const string c_menu_black_mask = "menu_black_mask";
	public const string c_use_item_classify = "use_item_classify";
	public const string c_ban_use_type = "ban_use_type";
	public const string c_use_count_list = "use_count_list";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// Column positions start at -1 and hold that value until DoInit overwrites them with whatever
	/// sheet.GetHeaderIndex returns. Each field is named after its header, not after the model
	/// field it fills; for example, m_stack_Idx feeds maxCount.
	/// </summary>
	public int m_type_Idx = -1;

	public int m_sub_type_Idx = -1;

	public int m_use_level_Idx = -1;

	public int m_mode_args_Idx = -1;

	public int m_dynamic_descId_Idx = -1;

	public int m_compose_type_Idx = -1;

	public int m_sub_type_text_id_Idx = -1;

	public int m_quality_Idx = -1;

	public int m_career_mask_Idx = -1;

	public int m_use_type_Idx = -1;

	public int m_stack_Idx = -1;

	public int m_pick_skill_Idx = -1;

	public int m_drop_prefab_Idx = -1;

	public int m_gift_args_Idx = -1;

	public int m_pre_convert_Idx = -1;

	public int m_pre_cmds_Idx = -1;

	public int m_after_cmds_Idx = -1;

	public int m_tips_cmds_Idx = -1;

	public int m_no_close_tips_Idx = -1;

	public int m_use_space_num_Idx = -1;

	public int m_mute_Idx = -1;

	public int m_check_cond_str_Idx = -1;

	public int m_can_rel_use_Idx = -1;

	public int m_menu_black_mask_Idx = -1;

	public int m_use_item_classify_Idx = -1;

	public int m_ban_use_type_Idx = -1;

	public int m_use_count_list_Idx = -1;

	public int m_id_Idx = -1;

	public int m_name_Idx = -1;

	public int m_desc_Idx = -1;

	public int m_icon_Idx = -1;

	public int m_classify_Idx = -1;

	public int m_level_Idx = -1;

	public int m_sort_weight_Idx = -1;

	public int m_gotoId_Idx = -1;

	protected override void DoInit()
	{
		// The base setup runs first. Every lookup below reads sheet, and DoFillModel later reads
		// these cached positions, so DoInit has to complete before any row is filled.
		base.DoInit();
		// Each header is resolved once here, so filling N rows costs one header lookup per column
		// instead of N. For example, if "type" is the third header, m_type_Idx holds the position
		// GetHeaderIndex reports for it, and every row's type is read from that column.
		m_type_Idx = sheet.GetHeaderIndex("type");
		m_sub_type_Idx = sheet.GetHeaderIndex("sub_type");
		m_use_level_Idx = sheet.GetHeaderIndex("use_level");
		m_mode_args_Idx = sheet.GetHeaderIndex("mode_args");
		m_dynamic_descId_Idx = sheet.GetHeaderIndex("dynamic_descId");
		m_compose_type_Idx = sheet.GetHeaderIndex("compose_type");
		m_sub_type_text_id_Idx = sheet.GetHeaderIndex("sub_type_text_id");
		m_quality_Idx = sheet.GetHeaderIndex("quality");
		m_career_mask_Idx = sheet.GetHeaderIndex("career_mask");
		m_use_type_Idx = sheet.GetHeaderIndex("use_type");
		m_stack_Idx = sheet.GetHeaderIndex("stack");
		m_pick_skill_Idx = sheet.GetHeaderIndex("pick_skill");
		m_drop_prefab_Idx = sheet.GetHeaderIndex("drop_prefab");
		m_gift_args_Idx = sheet.GetHeaderIndex("gift_args");
		m_pre_convert_Idx = sheet.GetHeaderIndex("pre_convert");
		m_pre_cmds_Idx = sheet.GetHeaderIndex("pre_cmds");
		m_after_cmds_Idx = sheet.GetHeaderIndex("after_cmds");
		m_tips_cmds_Idx = sheet.GetHeaderIndex("tips_cmds");
		m_no_close_tips_Idx = sheet.GetHeaderIndex("no_close_tips");
		m_use_space_num_Idx = sheet.GetHeaderIndex("use_space_num");
		m_mute_Idx = sheet.GetHeaderIndex("mute");
		m_check_cond_str_Idx = sheet.GetHeaderIndex("check_cond_str");
		m_can_rel_use_Idx = sheet.GetHeaderIndex("can_rel_use");
		m_menu_black_mask_Idx = sheet.GetHeaderIndex("menu_black_mask");
		m_use_item_classify_Idx = sheet.GetHeaderIndex("use_item_classify");
		m_ban_use_type_Idx = sheet.GetHeaderIndex("ban_use_type");
		m_use_count_list_Idx = sheet.GetHeaderIndex("use_count_list");
		// The "id" column is cached like any other and later lands in cfgId, not in a field called
		// id.
		m_id_Idx = sheet.GetHeaderIndex("id");
		m_name_Idx = sheet.GetHeaderIndex("name");
		m_desc_Idx = sheet.GetHeaderIndex("desc");
		m_icon_Idx = sheet.GetHeaderIndex("icon");
		m_classify_Idx = sheet.GetHeaderIndex("classify");
		m_level_Idx = sheet.GetHeaderIndex("level");
		m_sort_weight_Idx = sheet.GetHeaderIndex("sort_weight");
		m_gotoId_Idx = sheet.GetHeaderIndex("gotoId");
	}

	protected override void DoFillModel(ModelBase mb, int index)
	{
		// Base fields are filled before the cast. Everything below assumes mb really is a
		// PlayerSpecialItemModel.
		base.DoFillModel(mb, index);
		// This is an explicit reference cast, so a non-null model of another type throws
		// InvalidCastException before any field is written.
		PlayerSpecialItemModel obj = (PlayerSpecialItemModel)mb;
		// The last argument is the model's current value, passed as the default. Whatever fallback
		// the helper returns for this cell is therefore the value the field already held, not a
		// fixed zero.
		obj.type = GetIntEntryItemByIndex(index, m_type_Idx, obj.type);
		obj.subType = GetIntEntryItemByIndex(index, m_sub_type_Idx, obj.subType);
		obj.use_level = GetIntEntryItemByIndex(index, m_use_level_Idx, obj.use_level);
		// String columns go through the generic string reader with string as the type argument.
		// The model's existing string, which may be null, is passed as the default.
		obj.mode_args = this.GetStringEntryItemByIndex<string>(index, m_mode_args_Idx, obj.mode_args);
		obj.dynamic_descId = GetIntEntryItemByIndex(index, m_dynamic_descId_Idx, obj.dynamic_descId);
		obj.compose_type = GetIntEntryItemByIndex(index, m_compose_type_Idx, obj.compose_type);
		obj.subTypeTextId = GetIntEntryItemByIndex(index, m_sub_type_text_id_Idx, obj.subTypeTextId);
		obj.quality = GetIntEntryItemByIndex(index, m_quality_Idx, obj.quality);
		obj.careerMask = GetIntEntryItemByIndex(index, m_career_mask_Idx, obj.careerMask);
		obj.useType = GetIntEntryItemByIndex(index, m_use_type_Idx, obj.useType);
		// The "stack" column is stored as maxCount. Searching for a field named stack finds
		// nothing on the model.
		obj.maxCount = GetIntEntryItemByIndex(index, m_stack_Idx, obj.maxCount);
		obj.pickSkill = GetIntEntryItemByIndex(index, m_pick_skill_Idx, obj.pickSkill);
		obj.dropPrefabName = this.GetStringEntryItemByIndex<string>(index, m_drop_prefab_Idx, obj.dropPrefabName);
		obj.giftArgs = this.GetStringEntryItemByIndex<string>(index, m_gift_args_Idx, obj.giftArgs);
		obj.preConvertStr = this.GetStringEntryItemByIndex<string>(index, m_pre_convert_Idx, obj.preConvertStr);
		obj.preCmds = this.GetStringEntryItemByIndex<string>(index, m_pre_cmds_Idx, obj.preCmds);
		obj.afterCmds = this.GetStringEntryItemByIndex<string>(index, m_after_cmds_Idx, obj.afterCmds);
		obj.tipsCmds = this.GetStringEntryItemByIndex<string>(index, m_tips_cmds_Idx, obj.tipsCmds);
		// The type argument is inferred from obj.noCloseTips, so this is a bool read. The same
		// applies to isMute and canRelUse further down.
		obj.noCloseTips = this.GetEntryItemByIndex(index, m_no_close_tips_Idx, obj.noCloseTips);
		obj.useSpaceNum = GetIntEntryItemByIndex(index, m_use_space_num_Idx, obj.useSpaceNum);
		obj.isMute = this.GetEntryItemByIndex(index, m_mute_Idx, obj.isMute);
		obj.checkCondStr = this.GetStringEntryItemByIndex<string>(index, m_check_cond_str_Idx, obj.checkCondStr);
		obj.canRelUse = this.GetEntryItemByIndex(index, m_can_rel_use_Idx, obj.canRelUse);
		obj.menuBlackMask = GetIntEntryItemByIndex(index, m_menu_black_mask_Idx, obj.menuBlackMask);
		obj.useItemClassify = GetIntEntryItemByIndex(index, m_use_item_classify_Idx, obj.useItemClassify);
		obj.banUseType = GetIntEntryItemByIndex(index, m_ban_use_type_Idx, obj.banUseType);
		obj.useCountListStr = this.GetStringEntryItemByIndex<string>(index, m_use_count_list_Idx, obj.useCountListStr);
		// The "id", "name" and "desc" columns are read as integers into cfgId, nameId and descId.
		// The name and description hold ids here, not display text; their text comes from the
		// TextService lookups at the end.
		obj.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, obj.cfgId);
		obj.nameId = GetIntEntryItemByIndex(index, m_name_Idx, obj.nameId);
		obj.descId = GetIntEntryItemByIndex(index, m_desc_Idx, obj.descId);
		obj.icon = this.GetStringEntryItemByIndex<string>(index, m_icon_Idx, obj.icon);
		obj.classify = GetIntEntryItemByIndex(index, m_classify_Idx, obj.classify);
		obj.level = GetIntEntryItemByIndex(index, m_level_Idx, obj.level);
		// sort_weight is the only column read through the 64-bit helper. Reading it with the int
		// helper would cut values that need more than 32 bits.
		obj.sortWeight = base.GetInt64EntryItemByIndex(index, m_sort_weight_Idx, obj.sortWeight);
		obj.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, obj.gotoId);
		// These three lookups must stay after the reads of sub_type_text_id, name and desc. If
		// they moved above them, they would resolve whatever ids the model held before this row
		// was read, and the text would not match the row.
		obj.subTypeText = TextService.GetTextModel(obj.subTypeTextId);
		obj.nameText = TextService.GetTextModel(obj.nameId);
		obj.descText = TextService.GetTextModel(obj.descId);
	}

	/// <summary>
	/// Each pair of getters reads one column without a filled model. ById passes a row key to
	/// GetEntryItem, while ByIndex passes a row position to GetEntryItemByIndex. Both name the
	/// column by its header string rather than by the cached m_*_Idx field, and both return def as
	/// the fallback, which is 0 for int columns.
	/// </summary>
	public int GettypeById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "type", def);
	}

	public int GettypeByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "type", def);
	}

	public int GetsubTypeById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "sub_type", def);
	}

	public int GetsubTypeByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "sub_type", def);
	}

	public int Getuse_levelById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "use_level", def);
	}

	public int Getuse_levelByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "use_level", def);
	}

	/// <summary>
	/// The string getters default to null, so callers that skip def must handle a null result.
	/// </summary>
	public string Getmode_argsById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, "mode_args", def);
	}

	public string Getmode_argsByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, "mode_args", def);
	}

	public int Getdynamic_descIdById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "dynamic_descId", def);
	}

	public int Getdynamic_descIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "dynamic_descId", def);
	}

	public int Getcompose_typeById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "compose_type", def);
	}

	public int Getcompose_typeByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "compose_type", def);
	}

	public int GetsubTypeTextIdById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "sub_type_text_id", def);
	}

	public int GetsubTypeTextIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "sub_type_text_id", def);
	}

	public int GetqualityById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "quality", def);
	}

	public int GetqualityByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "quality", def);
	}

	public int GetcareerMaskById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "career_mask", def);
	}

	public int GetcareerMaskByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "career_mask", def);
	}

	public int GetuseTypeById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "use_type", def);
	}

	public int GetuseTypeByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "use_type", def);
	}

	/// <summary>
	/// The getter is named after the model field maxCount but reads the "stack" header, matching
	/// the mapping in DoFillModel.
	/// </summary>
	public int GetmaxCountById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "stack", def);
	}

	public int GetmaxCountByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "stack", def);
	}

	public int GetpickSkillById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "pick_skill", def);
	}

	public int GetpickSkillByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "pick_skill", def);
	}

	public string GetdropPrefabNameById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, "drop_prefab", def);
	}

	public string GetdropPrefabNameByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, "drop_prefab", def);
	}

	public string GetgiftArgsById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, "gift_args", def);
	}

	public string GetgiftArgsByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, "gift_args", def);
	}

	public string GetpreConvertStrById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, "pre_convert", def);
	}

	public string GetpreConvertStrByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, "pre_convert", def);
	}

	public string GetpreCmdsById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, "pre_cmds", def);
	}

	public string GetpreCmdsByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, "pre_cmds", def);
	}

	public string GetafterCmdsById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, "after_cmds", def);
	}

	public string GetafterCmdsByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, "after_cmds", def);
	}

	public string GettipsCmdsById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, "tips_cmds", def);
	}

	public string GettipsCmdsByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, "tips_cmds", def);
	}

	/// <summary>
	/// The bool getters default to false. They request the cell as bool directly instead of relying
	/// on inference from a model field.
	/// </summary>
	public bool GetnoCloseTipsById(int id, bool def = false)
	{
		return this.GetEntryItem<bool>(id, "no_close_tips", def);
	}

	public bool GetnoCloseTipsByIndex(int idx, bool def = false)
	{
		return this.GetEntryItemByIndex<bool>(idx, "no_close_tips", def);
	}

	public int GetuseSpaceNumById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "use_space_num", def);
	}

	public int GetuseSpaceNumByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "use_space_num", def);
	}

	public bool GetisMuteById(int id, bool def = false)
	{
		return this.GetEntryItem<bool>(id, "mute", def);
	}

	public bool GetisMuteByIndex(int idx, bool def = false)
	{
		return this.GetEntryItemByIndex<bool>(idx, "mute", def);
	}

	public string GetcheckCondStrById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, "check_cond_str", def);
	}

	public string GetcheckCondStrByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, "check_cond_str", def);
	}

	public bool GetcanRelUseById(int id, bool def = false)
	{
		return this.GetEntryItem<bool>(id, "can_rel_use", def);
	}

	public bool GetcanRelUseByIndex(int idx, bool def = false)
	{
		return this.GetEntryItemByIndex<bool>(idx, "can_rel_use", def);
	}

	public int GetmenuBlackMaskById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "menu_black_mask", def);
	}

	public int GetmenuBlackMaskByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "menu_black_mask", def);
	}

	public int GetuseItemClassifyById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "use_item_classify", def);
	}

	public int GetuseItemClassifyByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "use_item_classify", def);
	}

	public int GetbanUseTypeById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "ban_use_type", def);
	}

	public int GetbanUseTypeByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "ban_use_type", def);
	}

	public string GetuseCountListStrById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, "use_count_list", def);
	}

	public string GetuseCountListStrByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, "use_count_list", def);
	}

	/// <summary>
	/// The int parameter id is a row key passed to GetEntryItem. The value returned is the row's
	/// "id" cell, the same value DoFillModel stores in cfgId.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "id", def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "id", def);
	}

	/// <summary>
	/// The "name" column holds an integer text id, so this returns an int. To get the text itself,
	/// pass the id to TextService.GetTextModel, as DoFillModel does.
	/// </summary>
	public int GetnameIdById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "name", def);
	}

	public int GetnameIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "name", def);
	}

	public int GetdescIdById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "desc", def);
	}

	public int GetdescIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "desc", def);
	}

	public string GeticonById(int id, string def = null)
	{
		return this.GetEntryItem<string>(id, "icon", def);
	}

	public string GeticonByIndex(int idx, string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, "icon", def);
	}

	public int GetclassifyById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "classify", def);
	}

	public int GetclassifyByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "classify", def);
	}

	public int GetlevelById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "level", def);
	}

	public int GetlevelByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "level", def);
	}

	/// <summary>
	/// These getters read sort_weight as long with a 0L default, matching the 64-bit read in
	/// DoFillModel.
	/// </summary>
	public long GetsortWeightById(int id, long def = 0L)
	{
		return this.GetEntryItem<long>(id, "sort_weight", def);
	}

	public long GetsortWeightByIndex(int idx, long def = 0L)
	{
		return this.GetEntryItemByIndex<long>(idx, "sort_weight", def);
	}

	/// <summary>
	/// The last pair reads "gotoId" as an int with a default of 0, like the other int getters.
	/// </summary>
	public int GetgotoIdById(int id, int def = 0)
	{
		return this.GetEntryItem<int>(id, "gotoId", def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, "gotoId", def);
	}
}
