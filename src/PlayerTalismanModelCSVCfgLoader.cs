/*
 * Maps the columns of a talisman item sheet onto PlayerTalismanModel objects and also offers typed
 * lookups of single cells. DoInit runs after the base setup and turns each header-name constant
 * into a column position, which it stores in the matching _Idx field. DoFillModel then copies one
 * row into a model through those cached positions, passing each field's current value as the
 * fallback argument. Finally it turns three text ids into text models through TextService. The
 * Get...ById and Get...ByIndex accessors do not use the cached positions; they read one cell by
 * column name, either by config id or by row index. DoFillModel depends on DoInit having filled
 * the _Idx fields, which start at -1.
 */
using UnityEngine;

/// <summary>
/// The header constants below are shared by both read paths: the _Idx fields cache their positions
/// for filling whole rows, while the accessors pass the names themselves. Column names and model
/// field names do not always match: stack feeds maxCount, id feeds cfgId, mute feeds isMute, and
/// name and desc feed the int fields nameId and descId.
/// </summary>
public class PlayerTalismanModelCSVCfgLoader : CSVModelCfgLoader
{
	//常量定义区域
	
	// 符箓鉴定消耗
	public const string c_appraise_consume = "appraise_consume";
	// 符箓重鲸消耗
	public const string c_recoin_consume = "recoin_consume";
	// 符箓分解消耗
	public const string c_decompose_consume = "decompose_consume";
	// 符箓分解返回
	public const string c_decompose_return = "decompose_return";
	// 属性1类型
	public const string c_attr_type_1 = "attr_type_1";
	// 属性1值
	public const string c_attr_value_1 = "attr_value_1";
	// 属性2类型
	public const string c_attr_type_2 = "attr_type_2";
	// 属性2值
	public const string c_attr_value_2 = "attr_value_2";
	// 属性3类型
	public const string c_attr_type_3 = "attr_type_3";
	// 属性3值
	public const string c_attr_value_3 = "attr_value_3";
	// 属性4类型
	public const string c_attr_type_4 = "attr_type_4";
	// 属性4值
	public const string c_attr_value_4 = "attr_value_4";
	// 符文额外加成数值列表
	public const string c_extra_num_list = "extra_num_list";
	// 道具大类
	public const string c_type = "type";
	// 细类
	public const string c_sub_type = "sub_type";
	// 使用等级限制
	public const string c_use_level = "use_level";
	// 模式参数
	public const string c_mode_args = "mode_args";
	// 动态描述ID
	public const string c_dynamic_descId = "dynamic_descId";
	// 组合符箓类型
	public const string c_compose_type = "compose_type";
	// 物品分类名id
	public const string c_sub_type_text_id = "sub_type_text_id";
	// 品质
	public const string c_quality = "quality";
	// 职业限制位掩码
	public const string c_career_mask = "career_mask";
	// 使用类型
	public const string c_use_type = "use_type";
	// 最大叠加数
	public const string c_stack = "stack";
	// 掉落先拾取技能
	public const string c_pick_skill = "pick_skill";
	// 掉落地面预置名
	public const string c_drop_prefab = "drop_prefab";
	// 礼包开启物品组参数
	public const string c_gift_args = "gift_args";
	// 使用前物品类型转换
	public const string c_pre_convert = "pre_convert";
	// 使用前执行
	public const string c_pre_cmds = "pre_cmds";
	// 使用后执行
	public const string c_after_cmds = "after_cmds";
	// 使用成功后执行
	public const string c_tips_cmds = "tips_cmds";
	// 使用成功后是否不作为tips存在(使用时不关闭已打开的tips)
	public const string c_no_close_tips = "no_close_tips";
	// 背包中占用格子数
	public const string c_use_space_num = "use_space_num";
	// 是否摧毁的时候静变
	public const string c_mute = "mute";
	// 简易可使用条件（客户端直接根据此条件判定）
	public const string c_check_cond_str = "check_cond_str";
	// 可否切磋送出
	public const string c_can_rel_use = "can_rel_use";
	// 本道具是否可以在大端ui获得时作为道具使用黑名单掩码
	public const string c_menu_black_mask = "menu_black_mask";
	// 使用道具类型
	public const string c_use_item_classify = "use_item_classify";
	// 禁止使用类型
	public const string c_ban_use_type = "ban_use_type";
	//可使用次数列表
	public const string c_use_count_list = "use_count_list";
	
	// BaseID
	public const string c_id = "id";
	// 名字
	public const string c_name = "name";
	// 描述
	public const string c_desc = "desc";
	// 图标
	public const string c_icon = "icon";
	// 能否组合
	public const string c_classify = "classify";
	// 等级
	public const string c_level = "level";
	// 排序权重
	public const string c_sort_weight = "sort_weight";
	// 点击跳转id
	public const string c_gotoId = "gotoId";
	
	//变量定义区域
	
	// 符箓鉴定消耗
	public int m_appraise_consume_Idx = -1;
	
	// 符箓重鲸消耗
	public int m_recoin_consume_Idx = -1;
	
	// 符箓分解消耗
	public int m_decompose_consume_Idx = -1;
	
	// 符箓分解返回
	public int m_decompose_return_Idx = -1;
	
	// 属性1类型
	public int m_attr_type_1_Idx = -1;
	
	// 属性1值
	public int m_attr_value_1_Idx = -1;
	
	// 属性2类型
	public int m_attr_type_2_Idx = -1;
	
	// 属性2值
	public int m_attr_value_2_Idx = -1;
	
	// 属性3类型
	public int m_attr_type_3_Idx = -1;
	
	// 属性3值
	public int m_attr_value_3_Idx = -1;
	
	// 属性4类型
	public int m_attr_type_4_Idx = -1;
	
	// 属性4值
	public int m_attr_value_4_Idx = -1;
	
	// 符文额外加成数值列表
	public int m_extra_num_list_Idx = -1;
	
	// 道具大类
	public int m_type_Idx = -1;
	
	// 细类
	public int m_sub_type_Idx = -1;
	
	// 使用等级限制
	public int m_use_level_Idx = -1;
	
	// 模式参数
	public int m_mode_args_Idx = -1;
	
	// 动态描述ID
	public int m_dynamic_descId_Idx = -1;
	
	// 组合符箓类型
	public int m_compose_type_Idx = -1;
	
	// 物品分类名id
	public int m_sub_type_text_id_Idx = -1;
	
	// 品质
	public int m_quality_Idx = -1;
	
	// 职业限制位掩码
	public int m_career_mask_Idx = -1;
	
	// 使用类型
	public int m_use_type_Idx = -1;
	
	// 最大叠加数
	public int m_stack_Idx = -1;
	
	// 掉落先拾取技能
	public int m_pick_skill_Idx = -1;
	
	// 掉落地面预置名
	public int m_drop_prefab_Idx = -1;
	
	// 礼包开启物品组参数
	public int m_gift_args_Idx = -1;
	
	// 使用前物品类型转换
	public int m_pre_convert_Idx = -1;
	
	// 使用前执行
	public int m_pre_cmds_Idx = -1;
	
	// 使用后执行
	public int m_after_cmds_Idx = -1;
	
	// 使用成功后执行
	public int m_tips_cmds_Idx = -1;
	
	// 使用成功后是否不作为tips存在(使用时不关闭已打开的tips)
	public int m_no_close_tips_Idx = -1;
	
	// 背包中占用格子数
	public int m_use_space_num_Idx = -1;
	
	// 是否摧毁的时候静变
	public int m_mute_Idx = -1;
	
	// 简易可使用条件（客户端直接根据此条件判定）
	public int m_check_cond_str_Idx = -1;
	
	// 可否切磋送出
	public int m_can_rel_use_Idx = -1;
	
	// 本道具是否可以在大端ui获得时作为道具使用黑名单掩码
	public int m_menu_black_mask_Idx = -1;
	
	// 使用道具类型
	public int m_use_item_classify_Idx = -1;
	
	// 禁止使用类型
	public int m_ban_use_type_Idx = -1;
	
	//可使用次数列表
	public int m_use_count_list_Idx = -1;
	
	// BaseID
	public int m_id_Idx = -1;
	
	// 名字
	public int m_name_Idx = -1;
	
	// 描述
	public int m_desc_Idx = -1;
	
	// 图标
	public int m_icon_Idx = -1;
	
	// 能否组合
	public int m_classify_Idx = -1;
	
	// 等级
	public int m_level_Idx = -1;
	
	// 排序权重
	public int m_sort_weight_Idx = -1;
	
	// 点击跳转id
	public int m_gotoId_Idx = -1;
	

	/// <summary>
	/// Resolves every header constant to its column position once, so row filling does not search
	/// the headers for each cell. Adding a column takes four steps: a constant, an _Idx field
	/// starting at -1, a lookup here and a read in DoFillModel.
	/// </summary>
	protected override void DoInit()
	{
		// The base setup runs first; the lookups below read from sheet, which this class never
		// assigns, so they rely on state the base prepares.
		base.DoInit();
		// Each assignment replaces the -1 start value with whatever GetHeaderIndex reports for
		// that header name.
		m_appraise_consume_Idx = sheet.GetHeaderIndex(c_appraise_consume);
		m_recoin_consume_Idx = sheet.GetHeaderIndex(c_recoin_consume);
		m_decompose_consume_Idx = sheet.GetHeaderIndex(c_decompose_consume);
		m_decompose_return_Idx = sheet.GetHeaderIndex(c_decompose_return);
		m_attr_type_1_Idx = sheet.GetHeaderIndex(c_attr_type_1);
		m_attr_value_1_Idx = sheet.GetHeaderIndex(c_attr_value_1);
		m_attr_type_2_Idx = sheet.GetHeaderIndex(c_attr_type_2);
		m_attr_value_2_Idx = sheet.GetHeaderIndex(c_attr_value_2);
		m_attr_type_3_Idx = sheet.GetHeaderIndex(c_attr_type_3);
		m_attr_value_3_Idx = sheet.GetHeaderIndex(c_attr_value_3);
		m_attr_type_4_Idx = sheet.GetHeaderIndex(c_attr_type_4);
		m_attr_value_4_Idx = sheet.GetHeaderIndex(c_attr_value_4);
		m_extra_num_list_Idx = sheet.GetHeaderIndex(c_extra_num_list);
		m_type_Idx = sheet.GetHeaderIndex(c_type);
		m_sub_type_Idx = sheet.GetHeaderIndex(c_sub_type);
		m_use_level_Idx = sheet.GetHeaderIndex(c_use_level);
		m_mode_args_Idx = sheet.GetHeaderIndex(c_mode_args);
		m_dynamic_descId_Idx = sheet.GetHeaderIndex(c_dynamic_descId);
		m_compose_type_Idx = sheet.GetHeaderIndex(c_compose_type);
		m_sub_type_text_id_Idx = sheet.GetHeaderIndex(c_sub_type_text_id);
		m_quality_Idx = sheet.GetHeaderIndex(c_quality);
		m_career_mask_Idx = sheet.GetHeaderIndex(c_career_mask);
		m_use_type_Idx = sheet.GetHeaderIndex(c_use_type);
		// The stack header is cached here, and DoFillModel writes its cell into model.maxCount
		// rather than a field named stack.
		m_stack_Idx = sheet.GetHeaderIndex(c_stack);
		m_pick_skill_Idx = sheet.GetHeaderIndex(c_pick_skill);
		m_drop_prefab_Idx = sheet.GetHeaderIndex(c_drop_prefab);
		m_gift_args_Idx = sheet.GetHeaderIndex(c_gift_args);
		m_pre_convert_Idx = sheet.GetHeaderIndex(c_pre_convert);
		m_pre_cmds_Idx = sheet.GetHeaderIndex(c_pre_cmds);
		m_after_cmds_Idx = sheet.GetHeaderIndex(c_after_cmds);
		m_tips_cmds_Idx = sheet.GetHeaderIndex(c_tips_cmds);
		m_no_close_tips_Idx = sheet.GetHeaderIndex(c_no_close_tips);
		m_use_space_num_Idx = sheet.GetHeaderIndex(c_use_space_num);
		// The mute header feeds the bool model.isMute in DoFillModel.
		m_mute_Idx = sheet.GetHeaderIndex(c_mute);
		m_check_cond_str_Idx = sheet.GetHeaderIndex(c_check_cond_str);
		m_can_rel_use_Idx = sheet.GetHeaderIndex(c_can_rel_use);
		m_menu_black_mask_Idx = sheet.GetHeaderIndex(c_menu_black_mask);
		m_use_item_classify_Idx = sheet.GetHeaderIndex(c_use_item_classify);
		m_ban_use_type_Idx = sheet.GetHeaderIndex(c_ban_use_type);
		m_use_count_list_Idx = sheet.GetHeaderIndex(c_use_count_list);
		// The id header is cached in m_id_Idx, and its cell becomes model.cfgId.
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
		// This position is cached like the others, but DoFillModel reads the column as a 64-bit
		// value.
		m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
	}

	/// <summary>
	/// Copies the sheet row at index into the model mb. Every read uses the column position cached
	/// by DoInit and passes the model's current field value as the default argument. The three
	/// TextService calls at the end depend on ids read earlier in this method, so they must stay
	/// last.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		// Base filling runs before the talisman columns, so the reads below are applied on top of
		// whatever the base has already set on mb.
		base.DoFillModel(mb, index);
		// This is a direct cast: if mb is not a PlayerTalismanModel, the runtime throws
		// InvalidCastException before any talisman field is written. Callers must therefore supply
		// models of this type.
		var model = (PlayerTalismanModel)mb;
		
		// 符箓鉴定消耗
		model.appraiseConsumeStr = GetStringEntryItemByIndex(index, m_appraise_consume_Idx, model.appraiseConsumeStr);
		
		// 符箓重鲸消耗
		model.recoinConsumeStr = GetStringEntryItemByIndex(index, m_recoin_consume_Idx, model.recoinConsumeStr);
		
		// 符箓分解消耗
		model.decomposeConsumeStr = GetStringEntryItemByIndex(index, m_decompose_consume_Idx, model.decomposeConsumeStr);
		
		// 符箓分解返回
		model.decomposeReturnStr = GetStringEntryItemByIndex(index, m_decompose_return_Idx, model.decomposeReturnStr);
		
		// 属性1类型
		model.attrType1 = GetIntEntryItemByIndex(index, m_attr_type_1_Idx, model.attrType1);
		
		// 属性1值
		model.attrValue1 = GetIntEntryItemByIndex(index, m_attr_value_1_Idx, model.attrValue1);
		
		// 属性2类型
		model.attrType2 = GetIntEntryItemByIndex(index, m_attr_type_2_Idx, model.attrType2);
		
		// 属性2值
		model.attrValue2 = GetIntEntryItemByIndex(index, m_attr_value_2_Idx, model.attrValue2);
		
		// 属性3类型
		model.attrType3 = GetIntEntryItemByIndex(index, m_attr_type_3_Idx, model.attrType3);
		
		// 属性3值
		model.attrValue3 = GetIntEntryItemByIndex(index, m_attr_value_3_Idx, model.attrValue3);
		
		// 属性4类型
		model.attrType4 = GetIntEntryItemByIndex(index, m_attr_type_4_Idx, model.attrType4);
		
		// 属性4值
		model.attrValue4 = GetIntEntryItemByIndex(index, m_attr_value_4_Idx, model.attrValue4);
		
		// 符文额外加成数值列表
		model.extraNumListStr = GetStringEntryItemByIndex(index, m_extra_num_list_Idx, model.extraNumListStr);
		
		// 道具大类
		model.type = GetIntEntryItemByIndex(index, m_type_Idx, model.type);
		
		// 细类
		model.subType = GetIntEntryItemByIndex(index, m_sub_type_Idx, model.subType);
		
		// 使用等级限制
		model.use_level = GetIntEntryItemByIndex(index, m_use_level_Idx, model.use_level);
		
		// 模式参数
		model.mode_args = GetStringEntryItemByIndex(index, m_mode_args_Idx, model.mode_args);
		
		// 动态描述ID
		model.dynamic_descId = GetIntEntryItemByIndex(index, m_dynamic_descId_Idx, model.dynamic_descId);
		
		// 组合符箓类型
		model.compose_type = GetIntEntryItemByIndex(index, m_compose_type_Idx, model.compose_type);
		
		// 物品分类名id
		model.subTypeTextId = GetIntEntryItemByIndex(index, m_sub_type_text_id_Idx, model.subTypeTextId);
		
		// 品质
		model.quality = GetIntEntryItemByIndex(index, m_quality_Idx, model.quality);
		
		// 职业限制位掩码
		model.careerMask = GetIntEntryItemByIndex(index, m_career_mask_Idx, model.careerMask);
		
		// 使用类型
		model.useType = GetIntEntryItemByIndex(index, m_use_type_Idx, model.useType);
		
		// 最大叠加数
		model.maxCount = GetIntEntryItemByIndex(index, m_stack_Idx, model.maxCount);
		
		// 掉落先拾取技能
		model.pickSkill = GetIntEntryItemByIndex(index, m_pick_skill_Idx, model.pickSkill);
		
		// 掉落地面预置名
		model.dropPrefabName = GetStringEntryItemByIndex(index, m_drop_prefab_Idx, model.dropPrefabName);
		
		// 礼包开启物品组参数
		model.giftArgs = GetStringEntryItemByIndex(index, m_gift_args_Idx, model.giftArgs);
		
		// 使用前物品类型转换
		model.preConvertStr = GetStringEntryItemByIndex(index, m_pre_convert_Idx, model.preConvertStr);
		
		// 使用前执行
		model.preCmds = GetStringEntryItemByIndex(index, m_pre_cmds_Idx, model.preCmds);
		
		// 使用后执行
		model.afterCmds = GetStringEntryItemByIndex(index, m_after_cmds_Idx, model.afterCmds);
		
		// 使用成功后执行
		model.tipsCmds = GetStringEntryItemByIndex(index, m_tips_cmds_Idx, model.tipsCmds);
		
		// 使用成功后是否不作为tips存在(使用时不关闭已打开的tips)
		model.noCloseTips = GetEntryItemByIndex(index, m_no_close_tips_Idx, model.noCloseTips);
		
		// 背包中占用格子数
		model.useSpaceNum = GetIntEntryItemByIndex(index, m_use_space_num_Idx, model.useSpaceNum);
		
		// 是否摧毁的时候静变
		model.isMute = GetEntryItemByIndex(index, m_mute_Idx, model.isMute);
		
		// 简易可使用条件（客户端直接根据此条件判定）
		model.checkCondStr = GetStringEntryItemByIndex(index, m_check_cond_str_Idx, model.checkCondStr);
		
		// 可否切磋送出
		model.canRelUse = GetEntryItemByIndex(index, m_can_rel_use_Idx, model.canRelUse);
		
		// 本道具是否可以在大端ui获得时作为道具使用黑名单掩码
		model.menuBlackMask = GetIntEntryItemByIndex(index, m_menu_black_mask_Idx, model.menuBlackMask);
		
		// 使用道具类型
		model.useItemClassify = GetIntEntryItemByIndex(index, m_use_item_classify_Idx, model.useItemClassify);
		
		// 禁止使用类型
		model.banUseType = GetIntEntryItemByIndex(index, m_ban_use_type_Idx, model.banUseType);
		
		//可使用次数列表
		model.useCountListStr = GetStringEntryItemByIndex(index, m_use_count_list_Idx, model.useCountListStr);
		
		// BaseID
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		
		// 名字
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		
		// 描述
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		
		// 图标
		model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
		
		// 能否组合
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		
		// 等级
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		
		// 排序权重
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		
		// 点击跳转id
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
		
		// This runs only after subTypeTextId has been read above; moved earlier, it would resolve
		// the id the model held before this row.
		model.subTypeText = TextService.GetTextModel(model.subTypeTextId);
		// Uses nameId, the int read from the name column, so the display text comes from
		// TextService and not from the sheet.
		model.nameText = TextService.GetTextModel(model.nameId);
		// Likewise uses descId from the desc column, so both ids must be read before these lines.
		model.descText = TextService.GetTextModel(model.descId);
	}
	
	// 符箓鉴定消耗
	public string GetappraiseConsumeStrById(int id, string def = null)
	{
		// Finds the row by config id and reads the appraise_consume cell by header name, not
		// through m_appraise_consume_Idx. def, which is null unless given, is handed to
		// GetEntryItem, and its string type selects the string read.
		return GetEntryItem(id, c_appraise_consume, def);
	}

	// 符箓鉴定消耗
	public string GetappraiseConsumeStrByIndex(int idx, string def = null)
	{
		// Reads the same cell, but idx is a row position rather than a config id, so the ById and
		// ByIndex variants are not interchangeable for the same number.
		return GetEntryItemByIndex(idx, c_appraise_consume, def);
	}
	
	// 符箓重鲸消耗
	public string GetrecoinConsumeStrById(int id, string def = null)
	{
		// Returns the recoin_consume cell as raw text; this class does no parsing of it.
		return GetEntryItem(id, c_recoin_consume, def);
	}

	// 符箓重鲸消耗
	public string GetrecoinConsumeStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_recoin_consume, def);
	}
	
	// 符箓分解消耗
	public string GetdecomposeConsumeStrById(int id, string def = null)
	{
		return GetEntryItem(id, c_decompose_consume, def);
	}

	// 符箓分解消耗
	public string GetdecomposeConsumeStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_decompose_consume, def);
	}
	
	// 符箓分解返回
	public string GetdecomposeReturnStrById(int id, string def = null)
	{
		// Reads decompose_return as a raw string, by id; the ByIndex form below takes a row
		// position instead.
		return GetEntryItem(id, c_decompose_return, def);
	}

	// 符箓分解返回
	public string GetdecomposeReturnStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_decompose_return, def);
	}
	
	// 属性1类型
	public int GetattrType1ById(int id, int def = 0)
	{
		// Integer columns pass an int def, 0 by default, which selects the int read. To tell a
		// stored 0 apart from the fallback, pass a def such as -1 that the column never holds.
		return GetEntryItem(id, c_attr_type_1, def);
	}

	// 属性1类型
	public int GetattrType1ByIndex(int idx, int def = 0)
	{
		// Row-position form of the attr_type_1 read, with the same int default.
		return GetEntryItemByIndex(idx, c_attr_type_1, def);
	}
	
	// 属性1值
	public int GetattrValue1ById(int id, int def = 0)
	{
		return GetEntryItem(id, c_attr_value_1, def);
	}

	// 属性1值
	public int GetattrValue1ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_attr_value_1, def);
	}
	
	// 属性2类型
	public int GetattrType2ById(int id, int def = 0)
	{
		// Reads the attr_type_2 column by config id, with the same int default rule as
		// attr_type_1.
		return GetEntryItem(id, c_attr_type_2, def);
	}

	// 属性2类型
	public int GetattrType2ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_attr_type_2, def);
	}
	
	// 属性2值
	public int GetattrValue2ById(int id, int def = 0)
	{
		return GetEntryItem(id, c_attr_value_2, def);
	}

	// 属性2值
	public int GetattrValue2ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_attr_value_2, def);
	}
	
	// 属性3类型
	public int GetattrType3ById(int id, int def = 0)
	{
		return GetEntryItem(id, c_attr_type_3, def);
	}

	// 属性3类型
	public int GetattrType3ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_attr_type_3, def);
	}
	
	// 属性3值
	public int GetattrValue3ById(int id, int def = 0)
	{
		return GetEntryItem(id, c_attr_value_3, def);
	}

	// 属性3值
	public int GetattrValue3ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_attr_value_3, def);
	}
	
	// 属性4类型
	public int GetattrType4ById(int id, int def = 0)
	{
		// Reads the attr_type_4 column by id. DoFillModel reads it through m_attr_type_4_Idx into
		// model.attrType4.
		return GetEntryItem(id, c_attr_type_4, def);
	}

	// 属性4类型
	public int GetattrType4ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_attr_type_4, def);
	}
	
	// 属性4值
	public int GetattrValue4ById(int id, int def = 0)
	{
		return GetEntryItem(id, c_attr_value_4, def);
	}

	// 属性4值
	public int GetattrValue4ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_attr_value_4, def);
	}
	
	// 符文额外加成数值列表
	public string GetextraNumListStrById(int id, string def = null)
	{
		// extra_num_list is returned as one unparsed string; DoFillModel stores the same text in
		// model.extraNumListStr.
		return GetEntryItem(id, c_extra_num_list, def);
	}

	// 符文额外加成数值列表
	public string GetextraNumListStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_extra_num_list, def);
	}
	
	// 道具大类
	public int GettypeById(int id, int def = 0)
	{
		// The type column is read here as an int and stored in model.type by DoFillModel.
		return GetEntryItem(id, c_type, def);
	}

	// 道具大类
	public int GettypeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_type, def);
	}
	
	// 细类
	public int GetsubTypeById(int id, int def = 0)
	{
		return GetEntryItem(id, c_sub_type, def);
	}

	// 细类
	public int GetsubTypeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_sub_type, def);
	}
	
	// 使用等级限制
	public int Getuse_levelById(int id, int def = 0)
	{
		// Returns use_level as an int, with 0 as the fallback unless def is given.
		return GetEntryItem(id, c_use_level, def);
	}

	// 使用等级限制
	public int Getuse_levelByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_use_level, def);
	}
	
	// 模式参数
	public string Getmode_argsById(int id, string def = null)
	{
		// mode_args comes back as raw text, with null as the fallback.
		return GetEntryItem(id, c_mode_args, def);
	}

	// 模式参数
	public string Getmode_argsByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_mode_args, def);
	}
	
	// 动态描述ID
	public int Getdynamic_descIdById(int id, int def = 0)
	{
		return GetEntryItem(id, c_dynamic_descId, def);
	}

	// 动态描述ID
	public int Getdynamic_descIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_dynamic_descId, def);
	}
	
	// 组合符箓类型
	public int Getcompose_typeById(int id, int def = 0)
	{
		return GetEntryItem(id, c_compose_type, def);
	}

	// 组合符箓类型
	public int Getcompose_typeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_compose_type, def);
	}
	
	// 物品分类名id
	public int GetsubTypeTextIdById(int id, int def = 0)
	{
		// Returns the text id only; DoFillModel alone turns this id into subTypeText through
		// TextService.
		return GetEntryItem(id, c_sub_type_text_id, def);
	}

	// 物品分类名id
	public int GetsubTypeTextIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_sub_type_text_id, def);
	}
	
	// 品质
	public int GetqualityById(int id, int def = 0)
	{
		return GetEntryItem(id, c_quality, def);
	}

	// 品质
	public int GetqualityByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_quality, def);
	}
	
	// 职业限制位掩码
	public int GetcareerMaskById(int id, int def = 0)
	{
		// The raw career_mask int is returned; no bits are tested here.
		return GetEntryItem(id, c_career_mask, def);
	}

	// 职业限制位掩码
	public int GetcareerMaskByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_career_mask, def);
	}
	
	// 使用类型
	public int GetuseTypeById(int id, int def = 0)
	{
		return GetEntryItem(id, c_use_type, def);
	}

	// 使用类型
	public int GetuseTypeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_use_type, def);
	}
	
	// 最大叠加数
	public int GetmaxCountById(int id, int def = 0)
	{
		// Reads the stack column although the accessor is named for maxCount, the same column
		// DoFillModel uses for model.maxCount.
		return GetEntryItem(id, c_stack, def);
	}

	// 最大叠加数
	public int GetmaxCountByIndex(int idx, int def = 0)
	{
		// Row-position form of the stack read.
		return GetEntryItemByIndex(idx, c_stack, def);
	}
	
	// 掉落先拾取技能
	public int GetpickSkillById(int id, int def = 0)
	{
		return GetEntryItem(id, c_pick_skill, def);
	}

	// 掉落先拾取技能
	public int GetpickSkillByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_pick_skill, def);
	}
	
	// 掉落地面预置名
	public string GetdropPrefabNameById(int id, string def = null)
	{
		// Returns the drop_prefab cell as a string, which fills model.dropPrefabName.
		return GetEntryItem(id, c_drop_prefab, def);
	}

	// 掉落地面预置名
	public string GetdropPrefabNameByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_drop_prefab, def);
	}
	
	// 礼包开启物品组参数
	public string GetgiftArgsById(int id, string def = null)
	{
		return GetEntryItem(id, c_gift_args, def);
	}

	// 礼包开启物品组参数
	public string GetgiftArgsByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_gift_args, def);
	}
	
	// 使用前物品类型转换
	public string GetpreConvertStrById(int id, string def = null)
	{
		// pre_convert is returned as text and stored in model.preConvertStr.
		return GetEntryItem(id, c_pre_convert, def);
	}

	// 使用前物品类型转换
	public string GetpreConvertStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_pre_convert, def);
	}
	
	// 使用前执行
	public string GetpreCmdsById(int id, string def = null)
	{
		return GetEntryItem(id, c_pre_cmds, def);
	}

	// 使用前执行
	public string GetpreCmdsByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_pre_cmds, def);
	}
	
	// 使用后执行
	public string GetafterCmdsById(int id, string def = null)
	{
		return GetEntryItem(id, c_after_cmds, def);
	}

	// 使用后执行
	public string GetafterCmdsByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_after_cmds, def);
	}
	
	// 使用成功后执行
	public string GettipsCmdsById(int id, string def = null)
	{
		// Returns the tips_cmds string stored in model.tipsCmds.
		return GetEntryItem(id, c_tips_cmds, def);
	}

	// 使用成功后执行
	public string GettipsCmdsByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_tips_cmds, def);
	}
	
	// 使用成功后是否不作为tips存在(使用时不关闭已打开的tips)
	public bool GetnoCloseTipsById(int id, bool def = false)
	{
		// The bool def, false by default, selects the boolean read; the same column fills
		// model.noCloseTips.
		return GetEntryItem(id, c_no_close_tips, def);
	}

	// 使用成功后是否不作为tips存在(使用时不关闭已打开的tips)
	public bool GetnoCloseTipsByIndex(int idx, bool def = false)
	{
		return GetEntryItemByIndex(idx, c_no_close_tips, def);
	}
	
	// 背包中占用格子数
	public int GetuseSpaceNumById(int id, int def = 0)
	{
		return GetEntryItem(id, c_use_space_num, def);
	}

	// 背包中占用格子数
	public int GetuseSpaceNumByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_use_space_num, def);
	}
	
	// 是否摧毁的时候静变
	public bool GetisMuteById(int id, bool def = false)
	{
		// Reads the mute column as a bool, matching model.isMute.
		return GetEntryItem(id, c_mute, def);
	}

	// 是否摧毁的时候静变
	public bool GetisMuteByIndex(int idx, bool def = false)
	{
		return GetEntryItemByIndex(idx, c_mute, def);
	}
	
	// 简易可使用条件（客户端直接根据此条件判定）
	public string GetcheckCondStrById(int id, string def = null)
	{
		// check_cond_str is handed back unparsed.
		return GetEntryItem(id, c_check_cond_str, def);
	}

	// 简易可使用条件（客户端直接根据此条件判定）
	public string GetcheckCondStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_check_cond_str, def);
	}
	
	// 可否切磋送出
	public bool GetcanRelUseById(int id, bool def = false)
	{
		// Reads can_rel_use as a bool, with false as the fallback.
		return GetEntryItem(id, c_can_rel_use, def);
	}

	// 可否切磋送出
	public bool GetcanRelUseByIndex(int idx, bool def = false)
	{
		return GetEntryItemByIndex(idx, c_can_rel_use, def);
	}
	
	// 本道具是否可以在大端ui获得时作为道具使用黑名单掩码
	public int GetmenuBlackMaskById(int id, int def = 0)
	{
		// menu_black_mask is returned as a plain int mask, with no bits tested.
		return GetEntryItem(id, c_menu_black_mask, def);
	}

	// 本道具是否可以在大端ui获得时作为道具使用黑名单掩码
	public int GetmenuBlackMaskByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_menu_black_mask, def);
	}
	
	// 使用道具类型
	public int GetuseItemClassifyById(int id, int def = 0)
	{
		return GetEntryItem(id, c_use_item_classify, def);
	}

	// 使用道具类型
	public int GetuseItemClassifyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_use_item_classify, def);
	}
	
	// 禁止使用类型
	public int GetbanUseTypeById(int id, int def = 0)
	{
		return GetEntryItem(id, c_ban_use_type, def);
	}

	// 禁止使用类型
	public int GetbanUseTypeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_ban_use_type, def);
	}
	
	//可使用次数列表
	public string GetuseCountListStrById(int id, string def = null)
	{
		// use_count_list is one raw string, also kept as model.useCountListStr.
		return GetEntryItem(id, c_use_count_list, def);
	}

	//可使用次数列表
	public string GetuseCountListStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_use_count_list, def);
	}
	
	// BaseID
	public int GetcfgIdById(int id, int def = 0)
	{
		// Reads the id column, which DoFillModel stores as model.cfgId.
		return GetEntryItem(id, c_id, def);
	}

	// BaseID
	public int GetcfgIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_id, def);
	}
	
	// 名字
	public int GetnameIdById(int id, int def = 0)
	{
		// Returns the int text id held under name, not a display string; DoFillModel resolves the
		// same id through TextService into nameText.
		return GetEntryItem(id, c_name, def);
	}

	// 名字
	public int GetnameIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_name, def);
	}
	
	// 描述
	public int GetdescIdById(int id, int def = 0)
	{
		// Likewise returns the desc text id, which DoFillModel turns into descText.
		return GetEntryItem(id, c_desc, def);
	}

	// 描述
	public int GetdescIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_desc, def);
	}
	
	// 图标
	public string GeticonById(int id, string def = null)
	{
		// The icon is a string column, so its fallback is null rather than 0.
		return GetEntryItem(id, c_icon, def);
	}

	// 图标
	public string GeticonByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex(idx, c_icon, def);
	}
	
	// 能否组合
	public int GetclassifyById(int id, int def = 0)
	{
		// Reads classify as an int, stored in model.classify.
		return GetEntryItem(id, c_classify, def);
	}

	// 能否组合
	public int GetclassifyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_classify, def);
	}
	
	// 等级
	public int GetlevelById(int id, int def = 0)
	{
		// level is read as an int, with 0 as the default.
		return GetEntryItem(id, c_level, def);
	}

	// 等级
	public int GetlevelByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex(idx, c_level, def);
	}
	
	// 排序权重
	public long GetsortWeightById(int id, long def = 0L)
	{
		// The long def, 0L by default, selects the 64-bit read. A weight such as 3000000000, which
		// is above int.MaxValue (2147483647), comes back whole. DoFillModel likewise reads this
		// column with GetInt64EntryItemByIndex.
		return GetEntryItem(id, c_sort_weight, def);
	}

	// 排序权重
	public long GetsortWeightByIndex(int idx, long def = 0L)
	{
		// Row-position form of the 64-bit sort_weight read.
		return GetEntryItemByIndex(idx, c_sort_weight, def);
	}
	
	// 点击跳转id
	public int GetgotoIdById(int id, int def = 0)
	{
		// Reads gotoId as an int by config id, with 0 as the fallback.
		return GetEntryItem(id, c_gotoId, def);
	}

	// 点击跳转id
	public int GetgotoIdByIndex(int idx, int def = 0)
	{
		// Row-position form, the last of the paired accessors; each column has one ById and one
		// ByIndex reader.
		return GetEntryItemByIndex(idx, c_gotoId, def);
	}
}
