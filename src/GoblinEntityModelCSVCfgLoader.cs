/*
 * Maps the columns of a CSV config sheet onto GoblinEntityModel objects and offers per-column
 * lookups. DoInit resolves each header name once into a stored column index. DoFillModel then uses
 * those indices to copy one row's cells into a model, converting each to int, long, bool or
 * string. Last, it resolves the name, description and sub-type text ids into text models through
 * TextService. The Get…ById and Get…ByIndex accessors read single cells by header name and do not
 * depend on the stored indices.
 */
using UnityEngine;

/// <summary>
/// A column here spans five places that must agree: a header constant, an index field, a lookup in
/// DoInit, a read in DoFillModel and, if wanted, an accessor pair. Leaving one out only drops that
/// column from the path it belongs to.
/// </summary>
public class GoblinEntityModelCSVCfgLoader : CSVModelCfgLoader
{ // 使用CSV
		/// <summary>
		/// Each constant is header text as it appears in the sheet. It is passed unchanged to
		/// GetHeaderIndex and GetEntryItem, so it must match the CSV header exactly.
		/// </summary>
		public const string c_decompose_award = "decompose_award";
		public const string c_decompose_consume = "decompose_consume";
		public const string c_wash_consume = "wash_consume";
		public const string c_call_consume = "call_consume";
		public const string c_character_wash_list = "character_wash_list";
		public const string c_source_desc = "source_desc";
		public const string c_object_id = "object_id";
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
		/// <summary>
		/// The stack column fills the model's maxCount, and its accessors are named GetmaxCount….
		/// </summary>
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
		/// <summary>
		/// The id column fills cfgId. The name and desc columns below fill nameId and descId, which
		/// are integer text ids and not text.
		/// </summary>
		public const string c_id = "id";
		public const string c_name = "name";
		public const string c_desc = "desc";
		public const string c_icon = "icon";
		public const string c_classify = "classify";
		public const string c_level = "level";
		/// <summary>
		/// This is the only column read as a 64-bit value, both in DoFillModel and in the long
		/// accessors.
		/// </summary>
		public const string c_sort_weight = "sort_weight";
		public const string c_gotoId = "gotoId";

		/// <summary>
		/// Every index field holds -1 until DoInit overwrites it. If DoFillModel runs before
		/// DoInit, it passes -1 as the column for every read. The fields are public, so outside
		/// code can also change which column a read uses.
		/// </summary>
		public int m_decompose_award_Idx = -1;
		public int m_decompose_consume_Idx = -1;
		public int m_wash_consume_Idx = -1;
		public int m_call_consume_Idx = -1;
		public int m_character_wash_list_Idx = -1;
		public int m_source_desc_Idx = -1;
		public int m_object_id_Idx = -1;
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

		/// <summary>
		/// Turns header names into column positions, once per sheet, so that filling a row needs no
		/// name lookups.
		/// </summary>
		protected override void DoInit()
		{
			// This call runs before the lookups below, which all go through the inherited sheet.
			base.DoInit();
			// Each result is stored as returned. No lookup here checks it, so an unmatched header
			// is noticed, if at all, only when a row is read with that index.
			m_decompose_award_Idx = sheet.GetHeaderIndex(c_decompose_award);
			m_decompose_consume_Idx = sheet.GetHeaderIndex(c_decompose_consume);
			m_wash_consume_Idx = sheet.GetHeaderIndex(c_wash_consume);
			m_call_consume_Idx = sheet.GetHeaderIndex(c_call_consume);
			m_character_wash_list_Idx = sheet.GetHeaderIndex(c_character_wash_list);
			m_source_desc_Idx = sheet.GetHeaderIndex(c_source_desc);
			m_object_id_Idx = sheet.GetHeaderIndex(c_object_id);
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
			m_mute_Idx = sheet.GetHeaderIndex(c_mute);
			m_check_cond_str_Idx = sheet.GetHeaderIndex(c_check_cond_str);
			m_can_rel_use_Idx = sheet.GetHeaderIndex(c_can_rel_use);
			m_menu_black_mask_Idx = sheet.GetHeaderIndex(c_menu_black_mask);
			m_use_item_classify_Idx = sheet.GetHeaderIndex(c_use_item_classify);
			m_ban_use_type_Idx = sheet.GetHeaderIndex(c_ban_use_type);
			m_use_count_list_Idx = sheet.GetHeaderIndex(c_use_count_list);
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
		/// Copies row index of the sheet into mb, using the column positions cached by DoInit. The
		/// caller supplies the model instance and the row.
		/// </summary>
		protected override void DoFillModel(ModelBase mb, int index)
		{
			// The base fill runs first, so its fields are already set when these entity-specific
			// columns are applied.
			base.DoFillModel(mb, index);
			// This is a direct cast, so any mb that is not a GoblinEntityModel (or a subclass)
			// throws InvalidCastException before any field is touched.
			var m = (GoblinEntityModel)mb;
			// Each read passes the model's current value as the third argument. This is the same
			// slot the accessors below use for their def parameter.
			m.decomposeAwardStr = GetStringEntryItemByIndex<string>(index, m_decompose_award_Idx, m.decomposeAwardStr);
			// The decompose_consume column is stored in the member spelled decopmoseConsume. The
			// accessor pair uses the same spelling.
			m.decopmoseConsume = GetStringEntryItemByIndex<string>(index, m_decompose_consume_Idx, m.decopmoseConsume);
			m.washConsume = GetStringEntryItemByIndex<string>(index, m_wash_consume_Idx, m.washConsume);
			m.callConsume = GetStringEntryItemByIndex<string>(index, m_call_consume_Idx, m.callConsume);
			m.characterWashString = GetStringEntryItemByIndex<string>(index, m_character_wash_list_Idx, m.characterWashString);
			// source_desc is read as an int into sourceDescId. Unlike name and desc, this id is
			// not turned into a text model below.
			m.sourceDescId = GetIntEntryItemByIndex(index, m_source_desc_Idx, m.sourceDescId);
			m.objectId = GetIntEntryItemByIndex(index, m_object_id_Idx, m.objectId);
			m.type = GetIntEntryItemByIndex(index, m_type_Idx, m.type);
			m.subType = GetIntEntryItemByIndex(index, m_sub_type_Idx, m.subType);
			m.use_level = GetIntEntryItemByIndex(index, m_use_level_Idx, m.use_level);
			m.mode_args = GetStringEntryItemByIndex<string>(index, m_mode_args_Idx, m.mode_args);
			m.dynamic_descId = GetIntEntryItemByIndex(index, m_dynamic_descId_Idx, m.dynamic_descId);
			m.compose_type = GetIntEntryItemByIndex(index, m_compose_type_Idx, m.compose_type);
			m.subTypeTextId = GetIntEntryItemByIndex(index, m_sub_type_text_id_Idx, m.subTypeTextId);
			m.quality = GetIntEntryItemByIndex(index, m_quality_Idx, m.quality);
			m.careerMask = GetIntEntryItemByIndex(index, m_career_mask_Idx, m.careerMask);
			m.useType = GetIntEntryItemByIndex(index, m_use_type_Idx, m.useType);
			// The stack column goes into maxCount.
			m.maxCount = GetIntEntryItemByIndex(index, m_stack_Idx, m.maxCount);
			m.pickSkill = GetIntEntryItemByIndex(index, m_pick_skill_Idx, m.pickSkill);
			// drop_prefab is stored as a string in dropPrefabName. No asset is loaded here.
			m.dropPrefabName = GetStringEntryItemByIndex<string>(index, m_drop_prefab_Idx, m.dropPrefabName);
			m.giftArgs = GetStringEntryItemByIndex<string>(index, m_gift_args_Idx, m.giftArgs);
			m.preConvertStr = GetStringEntryItemByIndex<string>(index, m_pre_convert_Idx, m.preConvertStr);
			m.preCmds = GetStringEntryItemByIndex<string>(index, m_pre_cmds_Idx, m.preCmds);
			m.afterCmds = GetStringEntryItemByIndex<string>(index, m_after_cmds_Idx, m.afterCmds);
			m.tipsCmds = GetStringEntryItemByIndex<string>(index, m_tips_cmds_Idx, m.tipsCmds);
			// Bool columns use the generic GetEntryItemByIndex<bool>. Ints and strings go through
			// their own helpers.
			m.noCloseTips = GetEntryItemByIndex<bool>(index, m_no_close_tips_Idx, m.noCloseTips);
			m.useSpaceNum = GetIntEntryItemByIndex(index, m_use_space_num_Idx, m.useSpaceNum);
			m.isMute = GetEntryItemByIndex<bool>(index, m_mute_Idx, m.isMute);
			m.checkCondStr = GetStringEntryItemByIndex<string>(index, m_check_cond_str_Idx, m.checkCondStr);
			m.canRelUse = GetEntryItemByIndex<bool>(index, m_can_rel_use_Idx, m.canRelUse);
			m.menuBlackMask = GetIntEntryItemByIndex(index, m_menu_black_mask_Idx, m.menuBlackMask);
			m.useItemClassify = GetIntEntryItemByIndex(index, m_use_item_classify_Idx, m.useItemClassify);
			m.banUseType = GetIntEntryItemByIndex(index, m_ban_use_type_Idx, m.banUseType);
			m.useCountListStr = GetStringEntryItemByIndex<string>(index, m_use_count_list_Idx, m.useCountListStr);
			// The three text-id columns must be read before the TextService calls at the end of
			// this method.
			m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
			m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
			m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
			m.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, m.icon);
			m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
			m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
			// sort_weight uses the Int64 reader. An int reader here would not match the long-typed
			// sortWeight.
			m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
			m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);

			// These lookups must stay after the id reads above. Run any earlier, they would
			// resolve the ids the model held before this row was applied.
			m.subTypeText = TextService.GetTextModel(m.subTypeTextId);
			m.nameText = TextService.GetTextModel(m.nameId);
			m.descText = TextService.GetTextModel(m.descId);
		}

		/// <summary>
		/// Each column has two read-only accessors. ById passes its argument to GetEntryItem, and
		/// ByIndex passes it to GetEntryItemByIndex. Both select the column by header string, not
		/// by the cached index fields, so they work whether or not DoInit's indices are set. String
		/// accessors default to null.
		/// </summary>
		public string GetdecomposeAwardStrById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_decompose_award, def);
		}
		public string GetdecomposeAwardStrByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_decompose_award, def);
		}
		/// <summary>
		/// Reads the decompose_consume column. The method name follows the model member's spelling.
		/// </summary>
		public string GetdecopmoseConsumeById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_decompose_consume, def);
		}
		public string GetdecopmoseConsumeByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_decompose_consume, def);
		}
		public string GetwashConsumeById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_wash_consume, def);
		}
		public string GetwashConsumeByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_wash_consume, def);
		}
		public string GetcallConsumeById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_call_consume, def);
		}
		public string GetcallConsumeByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_call_consume, def);
		}
		public string GetcharacterWashStringById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_character_wash_list, def);
		}
		public string GetcharacterWashStringByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_character_wash_list, def);
		}
		/// <summary>
		/// Integer accessors default to 0 when the caller gives no def, so a returned 0 may be
		/// either a stored value or the default.
		/// </summary>
		public int GetsourceDescIdById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_source_desc, def);
		}
		public int GetsourceDescIdByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_source_desc, def);
		}
		public int GetobjectIdById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_object_id, def);
		}
		public int GetobjectIdByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_object_id, def);
		}
		public int GettypeById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_type, def);
		}
		public int GettypeByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_type, def);
		}
		public int GetsubTypeById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_sub_type, def);
		}
		public int GetsubTypeByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_sub_type, def);
		}
		public int Getuse_levelById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_use_level, def);
		}
		public int Getuse_levelByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_use_level, def);
		}
		/// <summary>
		/// mode_args is returned as the raw string. No parsing happens in this class.
		/// </summary>
		public string Getmode_argsById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_mode_args, def);
		}
		public string Getmode_argsByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_mode_args, def);
		}
		public int Getdynamic_descIdById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_dynamic_descId, def);
		}
		public int Getdynamic_descIdByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_dynamic_descId, def);
		}
		public int Getcompose_typeById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_compose_type, def);
		}
		public int Getcompose_typeByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_compose_type, def);
		}
		public int GetsubTypeTextIdById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_sub_type_text_id, def);
		}
		public int GetsubTypeTextIdByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_sub_type_text_id, def);
		}
		public int GetqualityById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_quality, def);
		}
		public int GetqualityByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_quality, def);
		}
		public int GetcareerMaskById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_career_mask, def);
		}
		public int GetcareerMaskByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_career_mask, def);
		}
		public int GetuseTypeById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_use_type, def);
		}
		public int GetuseTypeByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_use_type, def);
		}
		/// <summary>
		/// GetmaxCount… reads the stack header, matching the mapping in DoFillModel.
		/// </summary>
		public int GetmaxCountById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_stack, def);
		}
		public int GetmaxCountByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_stack, def);
		}
		public int GetpickSkillById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_pick_skill, def);
		}
		public int GetpickSkillByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_pick_skill, def);
		}
		public string GetdropPrefabNameById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_drop_prefab, def);
		}
		public string GetdropPrefabNameByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_drop_prefab, def);
		}
		public string GetgiftArgsById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_gift_args, def);
		}
		public string GetgiftArgsByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_gift_args, def);
		}
		public string GetpreConvertStrById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_pre_convert, def);
		}
		public string GetpreConvertStrByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_pre_convert, def);
		}
		public string GetpreCmdsById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_pre_cmds, def);
		}
		public string GetpreCmdsByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_pre_cmds, def);
		}
		public string GetafterCmdsById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_after_cmds, def);
		}
		public string GetafterCmdsByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_after_cmds, def);
		}
		public string GettipsCmdsById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_tips_cmds, def);
		}
		public string GettipsCmdsByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_tips_cmds, def);
		}
		/// <summary>
		/// Bool accessors default to false.
		/// </summary>
		public bool GetnoCloseTipsById(int id, bool def = false)
		{
			return GetEntryItem<bool>(id, c_no_close_tips, def);
		}
		public bool GetnoCloseTipsByIndex(int idx, bool def = false)
		{
			return GetEntryItemByIndex<bool>(idx, c_no_close_tips, def);
		}
		public int GetuseSpaceNumById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_use_space_num, def);
		}
		public int GetuseSpaceNumByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_use_space_num, def);
		}
		public bool GetisMuteById(int id, bool def = false)
		{
			return GetEntryItem<bool>(id, c_mute, def);
		}
		public bool GetisMuteByIndex(int idx, bool def = false)
		{
			return GetEntryItemByIndex<bool>(idx, c_mute, def);
		}
		public string GetcheckCondStrById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_check_cond_str, def);
		}
		public string GetcheckCondStrByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_check_cond_str, def);
		}
		public bool GetcanRelUseById(int id, bool def = false)
		{
			return GetEntryItem<bool>(id, c_can_rel_use, def);
		}
		public bool GetcanRelUseByIndex(int idx, bool def = false)
		{
			return GetEntryItemByIndex<bool>(idx, c_can_rel_use, def);
		}
		/// <summary>
		/// menu_black_mask is returned as a plain int. No bit meaning is applied in this class.
		/// </summary>
		public int GetmenuBlackMaskById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_menu_black_mask, def);
		}
		public int GetmenuBlackMaskByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_menu_black_mask, def);
		}
		public int GetuseItemClassifyById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_use_item_classify, def);
		}
		public int GetuseItemClassifyByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_use_item_classify, def);
		}
		public int GetbanUseTypeById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_ban_use_type, def);
		}
		public int GetbanUseTypeByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_ban_use_type, def);
		}
		public string GetuseCountListStrById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_use_count_list, def);
		}
		public string GetuseCountListStrByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_use_count_list, def);
		}
		/// <summary>
		/// GetcfgId… reads the id header, which DoFillModel stores in cfgId.
		/// </summary>
		public int GetcfgIdById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_id, def);
		}
		public int GetcfgIdByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_id, def);
		}
		/// <summary>
		/// Returns the raw integer text id. Only DoFillModel turns nameId into a text model.
		/// </summary>
		public int GetnameIdById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_name, def);
		}
		public int GetnameIdByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_name, def);
		}
		public int GetdescIdById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_desc, def);
		}
		public int GetdescIdByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_desc, def);
		}
		public string GeticonById(int id, string def = null)
		{
			return GetEntryItem<string>(id, c_icon, def);
		}
		public string GeticonByIndex(int idx, string def = null)
		{
			return GetEntryItemByIndex<string>(idx, c_icon, def);
		}
		public int GetclassifyById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_classify, def);
		}
		public int GetclassifyByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_classify, def);
		}
		public int GetlevelById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_level, def);
		}
		public int GetlevelByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_level, def);
		}
		/// <summary>
		/// sort_weight is read as long here, matching the Int64 read in DoFillModel.
		/// </summary>
		public long GetsortWeightById(int id, long def = 0)
		{
			return GetEntryItem<long>(id, c_sort_weight, def);
		}
		public long GetsortWeightByIndex(int idx, long def = 0)
		{
			return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
		}
		/// <summary>
		/// gotoId is returned as an int. This class does not act on it.
		/// </summary>
		public int GetgotoIdById(int id, int def = 0)
		{
			return GetEntryItem<int>(id, c_gotoId, def);
		}
		public int GetgotoIdByIndex(int idx, int def = 0)
		{
			return GetEntryItemByIndex<int>(idx, c_gotoId, def);
		}
}
