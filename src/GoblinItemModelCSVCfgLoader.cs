/*
 * Maps the columns of an item table onto GoblinItemModel objects and exposes one lookup pair per
 * column. Each column name is held in a constant. DoInit turns each name into a header position
 * once, and DoFillModel then uses those cached positions to copy one row into a model, choosing a
 * string, int, long or untyped reader for each column. DoFillModel then resolves three text ids
 * into text models. The accessor pairs below skip that cache: they pass the column-name constant,
 * with a row id or a row index, to the base class lookups. DoInit has to run before DoFillModel,
 * because the fill reads the positions DoInit stores.
 */
using UnityEngine;
	
/// <summary>
/// Specialises CSVModelCfgLoader for one item table; beyond the base class it holds only the
/// column-name constants and their cached header positions.
/// </summary>
public class GoblinItemModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// Header names exactly as they must appear in the table. DoInit and every accessor use these
	/// strings, so if a column is renamed in the data, changing the constant here updates both
	/// paths.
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
    /// Cached header positions, one per constant above, each starting at -1 until DoInit assigns
    /// it. DoFillModel reads only these cached values and never the names, so a row filled before
    /// DoInit would pass -1 for every column.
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
    /// Looks up each column's header position once, so the per-row fill in DoFillModel reuses a
    /// stored index instead of naming the column for every cell.
    /// </summary>
    protected override void DoInit()
    {
        // Base initialisation runs before any header lookup on sheet below.
        base.DoInit();

        // Each result is stored as GetHeaderIndex returns it, with no check here, so whatever
        // value it gives for a column missing from the header goes on unchanged to the readers in
        // DoFillModel.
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
        // The positions of id, name and desc later feed cfgId, nameId and descId; nameId and
        // descId also drive the text lookups at the end of DoFillModel.
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        // sort_weight is the only column that DoFillModel reads as a 64-bit value, which matches
        // the long accessors below.
        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }

	/// <summary>
	/// Copies the table row at index into a model. mb must be a GoblinItemModel; for any other
	/// ModelBase subtype the cast below throws InvalidCastException.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		// The base fill runs first, and then the item-specific fields are set.
		base.DoFillModel(mb, index);
		
		GoblinItemModel model = (GoblinItemModel)mb;
		
		// Every read passes the model's current field value as its last argument, the same
		// position that the accessors below use for def. The result is written back to that same
		// field.
		model.decomposeAwardStr = GetStringEntryItemByIndex(index, m_decompose_award_Idx, model.decomposeAwardStr);
        // The decompose_consume column is stored in decopmoseConsume; the field name differs from
        // the column name, so search by the constant when tracing this value.
        model.decopmoseConsume = GetStringEntryItemByIndex(index, m_decompose_consume_Idx, model.decopmoseConsume);
        model.washConsume = GetStringEntryItemByIndex(index, m_wash_consume_Idx, model.washConsume);
        model.callConsume = GetStringEntryItemByIndex(index, m_call_consume_Idx, model.callConsume);
        model.characterWashString = GetStringEntryItemByIndex(index, m_character_wash_list_Idx, model.characterWashString);
        // source_desc goes through the int reader into sourceDescId, while the columns above use
        // the string reader; the reader chosen for each column has to match the type of the model
        // field it fills.
        model.sourceDescId = GetIntEntryItemByIndex(index, m_source_desc_Idx, model.sourceDescId);
        model.objectId = GetIntEntryItemByIndex(index, m_object_id_Idx, model.objectId);
        model.type = GetIntEntryItemByIndex(index, m_type_Idx, model.type);
        model.subType = GetIntEntryItemByIndex(index, m_sub_type_Idx, model.subType);
        model.use_level = GetIntEntryItemByIndex(index, m_use_level_Idx, model.use_level);
        model.mode_args = GetStringEntryItemByIndex(index, m_mode_args_Idx, model.mode_args);
        model.dynamic_descId = GetIntEntryItemByIndex(index, m_dynamic_descId_Idx, model.dynamic_descId);
        model.compose_type = GetIntEntryItemByIndex(index, m_compose_type_Idx, model.compose_type);
        model.subTypeTextId = GetIntEntryItemByIndex(index, m_sub_type_text_id_Idx, model.subTypeTextId);
        model.quality = GetIntEntryItemByIndex(index, m_quality_Idx, model.quality);
        model.careerMask = GetIntEntryItemByIndex(index, m_career_mask_Idx, model.careerMask);
        model.useType = GetIntEntryItemByIndex(index, m_use_type_Idx, model.useType);
        // The stack column is stored as maxCount, and its accessors below are named after maxCount
        // rather than after the column.
        model.maxCount = GetIntEntryItemByIndex(index, m_stack_Idx, model.maxCount);
        model.pickSkill = GetIntEntryItemByIndex(index, m_pick_skill_Idx, model.pickSkill);
        model.dropPrefabName = GetStringEntryItemByIndex(index, m_drop_prefab_Idx, model.dropPrefabName);
        model.giftArgs = GetStringEntryItemByIndex(index, m_gift_args_Idx, model.giftArgs);
        model.preConvertStr = GetStringEntryItemByIndex(index, m_pre_convert_Idx, model.preConvertStr);
        model.preCmds = GetStringEntryItemByIndex(index, m_pre_cmds_Idx, model.preCmds);
        model.afterCmds = GetStringEntryItemByIndex(index, m_after_cmds_Idx, model.afterCmds);
        model.tipsCmds = GetStringEntryItemByIndex(index, m_tips_cmds_Idx, model.tipsCmds);
        // no_close_tips, mute and can_rel_use go through the untyped GetEntryItemByIndex with a
        // bool field value as the last argument, whereas the other columns each use a typed
        // reader.
        model.noCloseTips = GetEntryItemByIndex(index, m_no_close_tips_Idx, model.noCloseTips);
        model.useSpaceNum = GetIntEntryItemByIndex(index, m_use_space_num_Idx, model.useSpaceNum);
        model.isMute = GetEntryItemByIndex(index, m_mute_Idx, model.isMute);
        model.checkCondStr = GetStringEntryItemByIndex(index, m_check_cond_str_Idx, model.checkCondStr);
        model.canRelUse = GetEntryItemByIndex(index, m_can_rel_use_Idx, model.canRelUse);
        model.menuBlackMask = GetIntEntryItemByIndex(index, m_menu_black_mask_Idx, model.menuBlackMask);
        model.useItemClassify = GetIntEntryItemByIndex(index, m_use_item_classify_Idx, model.useItemClassify);
        model.banUseType = GetIntEntryItemByIndex(index, m_ban_use_type_Idx, model.banUseType);
        model.useCountListStr = GetStringEntryItemByIndex(index, m_use_count_list_Idx, model.useCountListStr);
        // The id column fills cfgId. name and desc hold int text ids rather than strings, and the
        // three lines at the end turn those ids into text models.
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // The Int64 reader is used here because sortWeight is a long; this is the only 64-bit read
        // in the fill.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // These text lookups have to stay after the reads of subTypeTextId, nameId and descId
        // above; if they ran earlier, they would resolve the ids the model held before this row.
        // Example: for a row whose name cell is 1001, nameText is fetched for 1001 only because
        // nameId has already been set to 1001.
        model.subTypeText = TextService.GetTextModel(model.subTypeTextId);
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
	
    /// <summary>
    /// decompose_award
    /// </summary>
    public string GetdecomposeAwardStrById(int id, string def = null) { return GetEntryItem(id, c_decompose_award, def); }
    /// <summary>
    /// The ById and ByIndex forms differ only in their key: ById passes a row id to GetEntryItem,
    /// and ByIndex passes a row position to GetEntryItemByIndex. Both name the column by its
    /// constant rather than by the cached index, and both pass def through unchanged.
    /// </summary>
    public string GetdecomposeAwardStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_decompose_award, def); }

    /// <summary>
    /// decompose_consume
    /// </summary>
    public string GetdecopmoseConsumeById(int id, string def = null) { return GetEntryItem(id, c_decompose_consume, def); }
    /// <summary>
    /// Reads the decompose_consume cell straight from the table; it does not read the
    /// decopmoseConsume field of any model that has already been filled.
    /// </summary>
    public string GetdecopmoseConsumeByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_decompose_consume, def); }

    /// <summary>
    /// wash_consume
    /// </summary>
    public string GetwashConsumeById(int id, string def = null) { return GetEntryItem(id, c_wash_consume, def); }
    /// <summary>
    /// This class caches nothing for the accessors. Each call names its column by the constant,
    /// unlike DoFillModel, which uses the position stored by DoInit.
    /// </summary>
    public string GetwashConsumeByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_wash_consume, def); }

    /// <summary>
    /// call_consume
    /// </summary>
    public string GetcallConsumeById(int id, string def = null) { return GetEntryItem(id, c_call_consume, def); }
    public string GetcallConsumeByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_call_consume, def); }

    /// <summary>
    /// character_wash_list
    /// </summary>
    public string GetcharacterWashStringById(int id, string def = null) { return GetEntryItem(id, c_character_wash_list, def); }
    public string GetcharacterWashStringByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_character_wash_list, def); }

    /// <summary>
    /// source_desc
    /// </summary>
    public int GetsourceDescIdById(int id, int def = 0) { return GetEntryItem(id, c_source_desc, def); }
    /// <summary>
    /// int accessor with a default def of 0. The type of def here is what selects the int form of
    /// the base lookup, just as the string, bool and long accessors select theirs.
    /// </summary>
    public int GetsourceDescIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_source_desc, def); }

    /// <summary>
    /// object_id
    /// </summary>
    public int GetobjectIdById(int id, int def = 0) { return GetEntryItem(id, c_object_id, def); }
    public int GetobjectIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_object_id, def); }

    /// <summary>
    /// type
    /// </summary>
    public int GettypeById(int id, int def = 0) { return GetEntryItem(id, c_type, def); }
    public int GettypeByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_type, def); }

    /// <summary>
    /// sub_type
    /// </summary>
    public int GetsubTypeById(int id, int def = 0) { return GetEntryItem(id, c_sub_type, def); }
    public int GetsubTypeByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_sub_type, def); }

    /// <summary>
    /// use_level
    /// </summary>
    public int Getuse_levelById(int id, int def = 0) { return GetEntryItem(id, c_use_level, def); }
    public int Getuse_levelByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_use_level, def); }

    /// <summary>
    /// mode_args
    /// </summary>
    public string Getmode_argsById(int id, string def = null) { return GetEntryItem(id, c_mode_args, def); }
    /// <summary>
    /// Returns the raw mode_args cell string; this class does no parsing of its contents.
    /// </summary>
    public string Getmode_argsByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_mode_args, def); }

    /// <summary>
    /// dynamic_descId
    /// </summary>
    public int Getdynamic_descIdById(int id, int def = 0) { return GetEntryItem(id, c_dynamic_descId, def); }
    public int Getdynamic_descIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_dynamic_descId, def); }

    /// <summary>
    /// compose_type
    /// </summary>
    public int Getcompose_typeById(int id, int def = 0) { return GetEntryItem(id, c_compose_type, def); }
    public int Getcompose_typeByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_compose_type, def); }

    /// <summary>
    /// sub_type_text_id
    /// </summary>
    public int GetsubTypeTextIdById(int id, int def = 0) { return GetEntryItem(id, c_sub_type_text_id, def); }
    public int GetsubTypeTextIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_sub_type_text_id, def); }

    /// <summary>
    /// quality
    /// </summary>
    public int GetqualityById(int id, int def = 0) { return GetEntryItem(id, c_quality, def); }
    public int GetqualityByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_quality, def); }

    /// <summary>
    /// career_mask
    /// </summary>
    public int GetcareerMaskById(int id, int def = 0) { return GetEntryItem(id, c_career_mask, def); }
    public int GetcareerMaskByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_career_mask, def); }

    /// <summary>
    /// use_type
    /// </summary>
    public int GetuseTypeById(int id, int def = 0) { return GetEntryItem(id, c_use_type, def); }
    public int GetuseTypeByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_use_type, def); }

    /// <summary>
    /// stack
    /// </summary>
    public int GetmaxCountById(int id, int def = 0) { return GetEntryItem(id, c_stack, def); }
    /// <summary>
    /// Reads the stack column under the model field name maxCount, with def defaulting to 0 like
    /// the other int accessors.
    /// </summary>
    public int GetmaxCountByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_stack, def); }

    /// <summary>
    /// pick_skill
    /// </summary>
    public int GetpickSkillById(int id, int def = 0) { return GetEntryItem(id, c_pick_skill, def); }
    public int GetpickSkillByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_pick_skill, def); }

    /// <summary>
    /// drop_prefab
    /// </summary>
    public string GetdropPrefabNameById(int id, string def = null) { return GetEntryItem(id, c_drop_prefab, def); }
    public string GetdropPrefabNameByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_drop_prefab, def); }

    /// <summary>
    /// gift_args
    /// </summary>
    public string GetgiftArgsById(int id, string def = null) { return GetEntryItem(id, c_gift_args, def); }
    public string GetgiftArgsByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_gift_args, def); }

    /// <summary>
    /// pre_convert
    /// </summary>
    public string GetpreConvertStrById(int id, string def = null) { return GetEntryItem(id, c_pre_convert, def); }
    public string GetpreConvertStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_pre_convert, def); }

    /// <summary>
    /// pre_cmds
    /// </summary>
    public string GetpreCmdsById(int id, string def = null) { return GetEntryItem(id, c_pre_cmds, def); }
    public string GetpreCmdsByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_pre_cmds, def); }

    /// <summary>
    /// after_cmds
    /// </summary>
    public string GetafterCmdsById(int id, string def = null) { return GetEntryItem(id, c_after_cmds, def); }
    public string GetafterCmdsByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_after_cmds, def); }

    /// <summary>
    /// tips_cmds
    /// </summary>
    public string GettipsCmdsById(int id, string def = null) { return GetEntryItem(id, c_tips_cmds, def); }
    public string GettipsCmdsByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_tips_cmds, def); }

    /// <summary>
    /// no_close_tips
    /// </summary>
    public bool GetnoCloseTipsById(int id, bool def = false) { return GetEntryItem(id, c_no_close_tips, def); }
    /// <summary>
    /// Bool accessor with def defaulting to false; it reads the same no_close_tips column that
    /// DoFillModel copies into noCloseTips through the untyped reader.
    /// </summary>
    public bool GetnoCloseTipsByIndex(int idx, bool def = false) { return GetEntryItemByIndex(idx, c_no_close_tips, def); }

    /// <summary>
    /// use_space_num
    /// </summary>
    public int GetuseSpaceNumById(int id, int def = 0) { return GetEntryItem(id, c_use_space_num, def); }
    public int GetuseSpaceNumByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_use_space_num, def); }

    /// <summary>
    /// mute
    /// </summary>
    public bool GetisMuteById(int id, bool def = false) { return GetEntryItem(id, c_mute, def); }
    /// <summary>
    /// Reads the mute column under the model's field name isMute.
    /// </summary>
    public bool GetisMuteByIndex(int idx, bool def = false) { return GetEntryItemByIndex(idx, c_mute, def); }

    /// <summary>
    /// check_cond_str
    /// </summary>
    public string GetcheckCondStrById(int id, string def = null) { return GetEntryItem(id, c_check_cond_str, def); }
    public string GetcheckCondStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_check_cond_str, def); }

    /// <summary>
    /// can_rel_use
    /// </summary>
    public bool GetcanRelUseById(int id, bool def = false) { return GetEntryItem(id, c_can_rel_use, def); }
    /// <summary>
    /// Reads the can_rel_use column as a bool, with the same false default as the other two bool
    /// accessors.
    /// </summary>
    public bool GetcanRelUseByIndex(int idx, bool def = false) { return GetEntryItemByIndex(idx, c_can_rel_use, def); }

    /// <summary>
    /// menu_black_mask
    /// </summary>
    public int GetmenuBlackMaskById(int id, int def = 0) { return GetEntryItem(id, c_menu_black_mask, def); }
    public int GetmenuBlackMaskByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_menu_black_mask, def); }

    /// <summary>
    /// use_item_classify
    /// </summary>
    public int GetuseItemClassifyById(int id, int def = 0) { return GetEntryItem(id, c_use_item_classify, def); }
    public int GetuseItemClassifyByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_use_item_classify, def); }

    /// <summary>
    /// ban_use_type
    /// </summary>
    public int GetbanUseTypeById(int id, int def = 0) { return GetEntryItem(id, c_ban_use_type, def); }
    /// <summary>
    /// Reads ban_use_type as an int, the same value DoFillModel stores in banUseType.
    /// </summary>
    public int GetbanUseTypeByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_ban_use_type, def); }

    /// <summary>
    /// use_count_list
    /// </summary>
    public string GetuseCountListStrById(int id, string def = null) { return GetEntryItem(id, c_use_count_list, def); }
    /// <summary>
    /// Returns the raw use_count_list string, the same cell DoFillModel stores in useCountListStr,
    /// with no splitting done here.
    /// </summary>
    public string GetuseCountListStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_use_count_list, def); }

    /// <summary>
    /// id
    /// </summary>
    public int GetcfgIdById(int id, int def = 0) { return GetEntryItem(id, c_id, def); }
    /// <summary>
    /// Reads the id column. GetcfgIdById therefore takes a row id and returns that row's id cell,
    /// so both its argument and its result are ids.
    /// </summary>
    public int GetcfgIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_id, def); }

    /// <summary>
    /// name
    /// </summary>
    public int GetnameIdById(int id, int def = 0) { return GetEntryItem(id, c_name, def); }
    /// <summary>
    /// Returns the int text id from the name column, not the text model that DoFillModel looks up
    /// for nameText.
    /// </summary>
    public int GetnameIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_name, def); }

    /// <summary>
    /// desc
    /// </summary>
    public int GetdescIdById(int id, int def = 0) { return GetEntryItem(id, c_desc, def); }
    /// <summary>
    /// Returns the int text id from the desc column; to get the matching descText, pass this value
    /// to TextService.GetTextModel as DoFillModel does.
    /// </summary>
    public int GetdescIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_desc, def); }

    /// <summary>
    /// icon
    /// </summary>
    public string GeticonById(int id, string def = null) { return GetEntryItem(id, c_icon, def); }
    /// <summary>
    /// Returns the icon cell as a string, the same value DoFillModel copies into icon.
    /// </summary>
    public string GeticonByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_icon, def); }

    /// <summary>
    /// classify
    /// </summary>
    public int GetclassifyById(int id, int def = 0) { return GetEntryItem(id, c_classify, def); }
    public int GetclassifyByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_classify, def); }

    /// <summary>
    /// level
    /// </summary>
    public int GetlevelById(int id, int def = 0) { return GetEntryItem(id, c_level, def); }
    public int GetlevelByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_level, def); }

    /// <summary>
    /// sort_weight
    /// </summary>
    public long GetsortWeightById(int id, long def = 0) { return GetEntryItem(id, c_sort_weight, def); }
    /// <summary>
    /// The only long accessor pair, with def defaulting to 0; it matches the Int64 read of
    /// sort_weight in DoFillModel.
    /// </summary>
    public long GetsortWeightByIndex(int idx, long def = 0) { return GetEntryItemByIndex(idx, c_sort_weight, def); }

    /// <summary>
    /// gotoId
    /// </summary>
    public int GetgotoIdById(int id, int def = 0) { return GetEntryItem(id, c_gotoId, def); }
    /// <summary>
    /// Reads the gotoId column, whose name is also the name of the model field DoFillModel fills
    /// from it.
    /// </summary>
    public int GetgotoIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_gotoId, def); }
}
