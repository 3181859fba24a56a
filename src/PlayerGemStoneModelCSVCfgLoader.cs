/*
 * Maps the columns of a CSV sheet onto PlayerGemStoneModel objects, and also lets callers read
 * single columns. DoInit looks up each column name once and caches its position in an m_*_Idx
 * field. DoFillModel uses those cached positions to copy one row, chosen by its index, into a
 * model. It then resolves five text ids from that row into text models through TextService. The
 * Get* accessors read the same columns without a model, by config id or by row index, and name the
 * column by its string constant instead of the cached position. DoInit has to run before
 * DoFillModel, because every cached position stays at -1 until then.
 */
using UnityEngine;



/// <summary>
/// Each gem-stone column appears here as a name constant, a cached position field, a DoInit lookup,
/// a DoFillModel assignment and a pair of accessors. Adding or renaming a column therefore means
/// touching all five places, on top of what CSVModelCfgLoader supplies (sheet, the base DoInit and
/// DoFillModel, and the entry readers).
/// </summary>
public class PlayerGemStoneModelCSVCfgLoader : CSVModelCfgLoader
{
/// <summary>
/// Header names looked up in the sheet by GetHeaderIndex and by the Get accessors, so changing one
/// changes which column is read. Several differ from the model field they feed: can_inlay_list
/// fills canInlayPartListStr, stack fills maxCount, id fills cfgId, and name and desc fill the int
/// fields nameId and descId.
/// </summary>
public const string c_can_inlay_list = "can_inlay_list";
public const string c_next_level_id = "next_level_id";
public const string c_exp = "exp";
public const string c_upgrade_consume = "upgrade_consume";
public const string c_attr_list = "attr_list";
public const string c_attr_info = "attr_info";
/// <summary>
/// The header keeps the spelling reduce_dury_rate, while the model field it fills is reducDuryRate.
/// </summary>
public const string c_reduce_dury_rate = "reduce_dury_rate";
public const string c_score = "score";
public const string c_type_desc_id = "type_desc_id";
public const string c_type_attr_desc_id = "type_attr_desc_id";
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
/// Read into the model's maxCount field and by the GetmaxCount accessors; nothing named stack
/// exists on the model side.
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
/// The id column fills cfgId rather than a field called id.
/// </summary>
public const string c_id = "id";
public const string c_name = "name";
public const string c_desc = "desc";
public const string c_icon = "icon";
public const string c_classify = "classify";
public const string c_level = "level";
/// <summary>
/// The only column read as a 64-bit value, through GetInt64EntryItemByIndex in DoFillModel and the
/// long-typed accessors.
/// </summary>
public const string c_sort_weight = "sort_weight";
public const string c_gotoId = "gotoId";
    /// <summary>
    /// Cached column positions, one per constant above and in the same order. Each holds -1 until
    /// DoInit replaces it with what sheet.GetHeaderIndex returns for the matching name. DoFillModel
    /// passes them back in to read row cells.
    /// </summary>
    public int m_can_inlay_list_Idx = -1;
    public int m_next_level_id_Idx = -1;
    public int m_exp_Idx = -1;
    public int m_upgrade_consume_Idx = -1;
    public int m_attr_list_Idx = -1;
    public int m_attr_info_Idx = -1;
    public int m_reduce_dury_rate_Idx = -1;
    public int m_score_Idx = -1;
    public int m_type_desc_id_Idx = -1;
    public int m_type_attr_desc_id_Idx = -1;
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
    /// Resolves every column name to its position a single time, so filling rows later needs no
    /// header search per cell. base.DoInit is called before any use of sheet in this method.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        // Each line pairs one constant with its own field; pairing a constant with the wrong field
        // would make DoFillModel read a different column into that model field without any error
        // here.
        m_can_inlay_list_Idx = sheet.GetHeaderIndex(c_can_inlay_list);
        m_next_level_id_Idx = sheet.GetHeaderIndex(c_next_level_id);
        m_exp_Idx = sheet.GetHeaderIndex(c_exp);
        m_upgrade_consume_Idx = sheet.GetHeaderIndex(c_upgrade_consume);
        m_attr_list_Idx = sheet.GetHeaderIndex(c_attr_list);
        m_attr_info_Idx = sheet.GetHeaderIndex(c_attr_info);
        m_reduce_dury_rate_Idx = sheet.GetHeaderIndex(c_reduce_dury_rate);
        m_score_Idx = sheet.GetHeaderIndex(c_score);
        m_type_desc_id_Idx = sheet.GetHeaderIndex(c_type_desc_id);
        m_type_attr_desc_id_Idx = sheet.GetHeaderIndex(c_type_attr_desc_id);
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
        // id, name and desc are looked up like any other column; DoFillModel later uses the name
        // and desc values as text ids.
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
    /// Copies row index of the sheet into the given model. base.DoFillModel runs first, then each
    /// model field is overwritten from its column using the positions cached by DoInit. Each call
    /// gets the model's current field value as its third argument, the same slot the Get accessors
    /// fill with def.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // The cast throws InvalidCastException if mb is not a PlayerGemStoneModel.
        var t_m = (PlayerGemStoneModel)mb;
        // String columns such as this one are stored as raw text in fields ending in Str; this
        // method does not split them into lists.
        t_m.canInlayPartListStr = GetStringEntryItemByIndex(index, m_can_inlay_list_Idx, t_m.canInlayPartListStr);
        t_m.nextLevelId = GetIntEntryItemByIndex(index, m_next_level_id_Idx, t_m.nextLevelId);
        t_m.exp = GetIntEntryItemByIndex(index, m_exp_Idx, t_m.exp);
        t_m.upgradeConsumeStr = GetStringEntryItemByIndex(index, m_upgrade_consume_Idx, t_m.upgradeConsumeStr);
        t_m.attrListStr = GetStringEntryItemByIndex(index, m_attr_list_Idx, t_m.attrListStr);
        t_m.attrInfoId = GetIntEntryItemByIndex(index, m_attr_info_Idx, t_m.attrInfoId);
        // The reduce_dury_rate column fills reducDuryRate, spelled differently from its header.
        t_m.reducDuryRate = GetIntEntryItemByIndex(index, m_reduce_dury_rate_Idx, t_m.reducDuryRate);
        t_m.score = GetIntEntryItemByIndex(index, m_score_Idx, t_m.score);
        t_m.typeDescId = GetIntEntryItemByIndex(index, m_type_desc_id_Idx, t_m.typeDescId);
        t_m.typeAttrDescId = GetIntEntryItemByIndex(index, m_type_attr_desc_id_Idx, t_m.typeAttrDescId);
        t_m.type = GetIntEntryItemByIndex(index, m_type_Idx, t_m.type);
        t_m.subType = GetIntEntryItemByIndex(index, m_sub_type_Idx, t_m.subType);
        // use_level, mode_args, dynamic_descId and compose_type keep underscore names on the
        // model, unlike the camelCase fields around them. mode_args is stored as an unparsed
        // string.
        t_m.use_level = GetIntEntryItemByIndex(index, m_use_level_Idx, t_m.use_level);
        t_m.mode_args = GetStringEntryItemByIndex(index, m_mode_args_Idx, t_m.mode_args);
        t_m.dynamic_descId = GetIntEntryItemByIndex(index, m_dynamic_descId_Idx, t_m.dynamic_descId);
        t_m.compose_type = GetIntEntryItemByIndex(index, m_compose_type_Idx, t_m.compose_type);
        t_m.subTypeTextId = GetIntEntryItemByIndex(index, m_sub_type_text_id_Idx, t_m.subTypeTextId);
        t_m.quality = GetIntEntryItemByIndex(index, m_quality_Idx, t_m.quality);
        t_m.careerMask = GetIntEntryItemByIndex(index, m_career_mask_Idx, t_m.careerMask);
        t_m.useType = GetIntEntryItemByIndex(index, m_use_type_Idx, t_m.useType);
        // The stack column fills maxCount.
        t_m.maxCount = GetIntEntryItemByIndex(index, m_stack_Idx, t_m.maxCount);
        t_m.pickSkill = GetIntEntryItemByIndex(index, m_pick_skill_Idx, t_m.pickSkill);
        t_m.dropPrefabName = GetStringEntryItemByIndex(index, m_drop_prefab_Idx, t_m.dropPrefabName);
        t_m.giftArgs = GetStringEntryItemByIndex(index, m_gift_args_Idx, t_m.giftArgs);
        t_m.preConvertStr = GetStringEntryItemByIndex(index, m_pre_convert_Idx, t_m.preConvertStr);
        // pre_cmds, after_cmds and tips_cmds are copied as plain strings; this loader does not
        // interpret them.
        t_m.preCmds = GetStringEntryItemByIndex(index, m_pre_cmds_Idx, t_m.preCmds);
        t_m.afterCmds = GetStringEntryItemByIndex(index, m_after_cmds_Idx, t_m.afterCmds);
        t_m.tipsCmds = GetStringEntryItemByIndex(index, m_tips_cmds_Idx, t_m.tipsCmds);
        // noCloseTips, isMute and canRelUse go through the untyped GetEntryItemByIndex instead of
        // an Int or String variant; their accessors further down read these columns as bool.
        t_m.noCloseTips = GetEntryItemByIndex(index, m_no_close_tips_Idx, t_m.noCloseTips);
        t_m.useSpaceNum = GetIntEntryItemByIndex(index, m_use_space_num_Idx, t_m.useSpaceNum);
        t_m.isMute = GetEntryItemByIndex(index, m_mute_Idx, t_m.isMute);
        t_m.checkCondStr = GetStringEntryItemByIndex(index, m_check_cond_str_Idx, t_m.checkCondStr);
        t_m.canRelUse = GetEntryItemByIndex(index, m_can_rel_use_Idx, t_m.canRelUse);
        // menu_black_mask, like career_mask above, is read as a plain int; any per-bit meaning
        // belongs to the code that reads the model.
        t_m.menuBlackMask = GetIntEntryItemByIndex(index, m_menu_black_mask_Idx, t_m.menuBlackMask);
        t_m.useItemClassify = GetIntEntryItemByIndex(index, m_use_item_classify_Idx, t_m.useItemClassify);
        t_m.banUseType = GetIntEntryItemByIndex(index, m_ban_use_type_Idx, t_m.banUseType);
        t_m.useCountListStr = GetStringEntryItemByIndex(index, m_use_count_list_Idx, t_m.useCountListStr);
        // id, name and desc all land in int fields (cfgId, nameId, descId). The name and desc
        // values are text ids, turned into text only at the end of this method.
        t_m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, t_m.cfgId);
        t_m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, t_m.nameId);
        t_m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, t_m.descId);
        t_m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, t_m.icon);
        t_m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, t_m.classify);
        t_m.level = GetIntEntryItemByIndex(index, m_level_Idx, t_m.level);
        // sort_weight is the one column read through GetInt64EntryItemByIndex, matching the long
        // accessors.
        t_m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, t_m.sortWeight);
        t_m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, t_m.gotoId);
        // Text models are looked up only after every id above has been assigned, so they reflect
        // this row. Moving these lines earlier would resolve whatever ids the model held before
        // the fill: if typeDescId was 0 and the row holds 1200, running this line before the
        // typeDescId read would look up 0 instead of 1200.
        t_m.typeDescText = TextService.GetTextModel(t_m.typeDescId);
        t_m.typeAttrDesc = TextService.GetTextModel(t_m.typeAttrDescId);
        t_m.subTypeText = TextService.GetTextModel(t_m.subTypeTextId);
        t_m.nameText = TextService.GetTextModel(t_m.nameId);
        t_m.descText = TextService.GetTextModel(t_m.descId);
    }
#region Get
/// <summary>
/// Accessors come in pairs. The ById form calls GetEntryItem with an id and the column name; the
/// ByIndex form calls GetEntryItemByIndex with a row index and the column name. Neither uses the
/// cached m_*_Idx positions. def is the caller's fallback value, and its type decides which
/// GetEntryItem form the compiler binds, so a getter's return type and its def type have to change
/// together.
/// </summary>
public string GetcanInlayPartListStrById(int id, string def = null) { return GetEntryItem(id, c_can_inlay_list,def);}
public string GetcanInlayPartListStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_can_inlay_list,def);}
public int GetnextLevelIdById(int id, int def = 0) { return GetEntryItem(id, c_next_level_id,def);}
public int GetnextLevelIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_next_level_id,def);}
public int GetexpById(int id, int def = 0) { return GetEntryItem(id, c_exp,def);}
public int GetexpByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_exp,def);}
public string GetupgradeConsumeStrById(int id, string def = null) { return GetEntryItem(id, c_upgrade_consume,def);}
public string GetupgradeConsumeStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_upgrade_consume,def);}
public string GetattrListStrById(int id, string def = null) { return GetEntryItem(id, c_attr_list,def);}
public string GetattrListStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_attr_list,def);}
/// <summary>
/// Reads the attr_info column, which the model stores as attrInfoId.
/// </summary>
public int GetattrInfoIdById(int id, int def = 0) { return GetEntryItem(id, c_attr_info,def);}
public int GetattrInfoIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_attr_info,def);}
public int GetreducDuryRateById(int id, int def = 0) { return GetEntryItem(id, c_reduce_dury_rate,def);}
public int GetreducDuryRateByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_reduce_dury_rate,def);}
public int GetscoreById(int id, int def = 0) { return GetEntryItem(id, c_score,def);}
public int GetscoreByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_score,def);}
public int GettypeDescIdById(int id, int def = 0) { return GetEntryItem(id, c_type_desc_id,def);}
public int GettypeDescIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_type_desc_id,def);}
public int GettypeAttrDescIdById(int id, int def = 0) { return GetEntryItem(id, c_type_attr_desc_id,def);}
public int GettypeAttrDescIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_type_attr_desc_id,def);}
public int GettypeById(int id, int def = 0) { return GetEntryItem(id, c_type,def);}
public int GettypeByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_type,def);}
public int GetsubTypeById(int id, int def = 0) { return GetEntryItem(id, c_sub_type,def);}
public int GetsubTypeByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_sub_type,def);}
public int Getuse_levelById(int id, int def = 0) { return GetEntryItem(id, c_use_level,def);}
public int Getuse_levelByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_use_level,def);}
/// <summary>
/// The underscore-named fields keep matching underscore accessor names, such as Getmode_argsById.
/// </summary>
public string Getmode_argsById(int id, string def = null) { return GetEntryItem(id, c_mode_args,def);}
public string Getmode_argsByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_mode_args,def);}
public int Getdynamic_descIdById(int id, int def = 0) { return GetEntryItem(id, c_dynamic_descId,def);}
public int Getdynamic_descIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_dynamic_descId,def);}
public int Getcompose_typeById(int id, int def = 0) { return GetEntryItem(id, c_compose_type,def);}
public int Getcompose_typeByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_compose_type,def);}
public int GetsubTypeTextIdById(int id, int def = 0) { return GetEntryItem(id, c_sub_type_text_id,def);}
public int GetsubTypeTextIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_sub_type_text_id,def);}
public int GetqualityById(int id, int def = 0) { return GetEntryItem(id, c_quality,def);}
public int GetqualityByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_quality,def);}
public int GetcareerMaskById(int id, int def = 0) { return GetEntryItem(id, c_career_mask,def);}
public int GetcareerMaskByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_career_mask,def);}
public int GetuseTypeById(int id, int def = 0) { return GetEntryItem(id, c_use_type,def);}
public int GetuseTypeByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_use_type,def);}
/// <summary>
/// The maxCount accessors read the stack column.
/// </summary>
public int GetmaxCountById(int id, int def = 0) { return GetEntryItem(id, c_stack,def);}
public int GetmaxCountByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_stack,def);}
public int GetpickSkillById(int id, int def = 0) { return GetEntryItem(id, c_pick_skill,def);}
public int GetpickSkillByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_pick_skill,def);}
public string GetdropPrefabNameById(int id, string def = null) { return GetEntryItem(id, c_drop_prefab,def);}
public string GetdropPrefabNameByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_drop_prefab,def);}
public string GetgiftArgsById(int id, string def = null) { return GetEntryItem(id, c_gift_args,def);}
public string GetgiftArgsByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_gift_args,def);}
public string GetpreConvertStrById(int id, string def = null) { return GetEntryItem(id, c_pre_convert,def);}
public string GetpreConvertStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_pre_convert,def);}
public string GetpreCmdsById(int id, string def = null) { return GetEntryItem(id, c_pre_cmds,def);}
public string GetpreCmdsByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_pre_cmds,def);}
public string GetafterCmdsById(int id, string def = null) { return GetEntryItem(id, c_after_cmds,def);}
public string GetafterCmdsByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_after_cmds,def);}
public string GettipsCmdsById(int id, string def = null) { return GetEntryItem(id, c_tips_cmds,def);}
public string GettipsCmdsByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_tips_cmds,def);}
/// <summary>
/// The bool accessors default to false when no def is given.
/// </summary>
public bool GetnoCloseTipsById(int id, bool def = false) { return GetEntryItem(id, c_no_close_tips,def);}
public bool GetnoCloseTipsByIndex(int idx, bool def = false) { return GetEntryItemByIndex(idx, c_no_close_tips,def);}
public int GetuseSpaceNumById(int id, int def = 0) { return GetEntryItem(id, c_use_space_num,def);}
public int GetuseSpaceNumByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_use_space_num,def);}
public bool GetisMuteById(int id, bool def = false) { return GetEntryItem(id, c_mute,def);}
public bool GetisMuteByIndex(int idx, bool def = false) { return GetEntryItemByIndex(idx, c_mute,def);}
public string GetcheckCondStrById(int id, string def = null) { return GetEntryItem(id, c_check_cond_str,def);}
public string GetcheckCondStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_check_cond_str,def);}
public bool GetcanRelUseById(int id, bool def = false) { return GetEntryItem(id, c_can_rel_use,def);}
public bool GetcanRelUseByIndex(int idx, bool def = false) { return GetEntryItemByIndex(idx, c_can_rel_use,def);}
public int GetmenuBlackMaskById(int id, int def = 0) { return GetEntryItem(id, c_menu_black_mask,def);}
public int GetmenuBlackMaskByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_menu_black_mask,def);}
public int GetuseItemClassifyById(int id, int def = 0) { return GetEntryItem(id, c_use_item_classify,def);}
public int GetuseItemClassifyByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_use_item_classify,def);}
public int GetbanUseTypeById(int id, int def = 0) { return GetEntryItem(id, c_ban_use_type,def);}
public int GetbanUseTypeByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_ban_use_type,def);}
public string GetuseCountListStrById(int id, string def = null) { return GetEntryItem(id, c_use_count_list,def);}
public string GetuseCountListStrByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_use_count_list,def);}
/// <summary>
/// The cfgId accessors read the id column.
/// </summary>
public int GetcfgIdById(int id, int def = 0) { return GetEntryItem(id, c_id,def);}
public int GetcfgIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_id,def);}
public int GetnameIdById(int id, int def = 0) { return GetEntryItem(id, c_name,def);}
public int GetnameIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_name,def);}
public int GetdescIdById(int id, int def = 0) { return GetEntryItem(id, c_desc,def);}
public int GetdescIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_desc,def);}
public string GeticonById(int id, string def = null) { return GetEntryItem(id, c_icon,def);}
public string GeticonByIndex(int idx, string def = null) { return GetEntryItemByIndex(idx, c_icon,def);}
public int GetclassifyById(int id, int def = 0) { return GetEntryItem(id, c_classify,def);}
public int GetclassifyByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_classify,def);}
public int GetlevelById(int id, int def = 0) { return GetEntryItem(id, c_level,def);}
public int GetlevelByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_level,def);}
/// <summary>
/// Both sortWeight accessors return long with a long def, matching GetInt64EntryItemByIndex in
/// DoFillModel.
/// </summary>
public long GetsortWeightById(int id, long def = 0) { return GetEntryItem(id, c_sort_weight,def);}
public long GetsortWeightByIndex(int idx, long def = 0) { return GetEntryItemByIndex(idx, c_sort_weight,def);}
public int GetgotoIdById(int id, int def = 0) { return GetEntryItem(id, c_gotoId,def);}
public int GetgotoIdByIndex(int idx, int def = 0) { return GetEntryItemByIndex(idx, c_gotoId,def);}
#endregion
}
