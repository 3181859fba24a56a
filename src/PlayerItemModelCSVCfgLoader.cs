/*
 * Maps the columns of an item configuration sheet onto PlayerItemModel objects. DoInit resolves
 * each header name held in a c_ constant to a column position once and caches it in the matching
 * m_..._Idx field. DoFillModel then reads one row through those cached positions, copies each cell
 * into the model, and finally turns the subtype, name and description ids into text models. The
 * Get...ById and Get...ByIndex accessor pairs are a separate path: they read single cells by
 * header name on every call and hand back the caller's def as the fallback. DoFillModel relies on
 * DoInit having run first, because until then every cached position is still -1.
 */
using UnityEngine;
public class PlayerItemModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Header names of the sheet columns. Each one is used twice: once in DoInit to find its column
    /// position, and again by name in the single-cell accessors. A column renamed in the sheet
    /// therefore has to be renamed here for both paths.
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
    /// <summary>
    /// These last eight headers are the whole column set of PlayerMailModelCSVCfgLoader. They fill
    /// the same cfgId, nameId, descId, icon, classify, level, sortWeight and gotoId fields there.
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
    /// Cached column positions, one per header constant. Each starts at -1 and is replaced in
    /// DoInit. DoFillModel passes them to the row readers without checking them, so a position left
    /// at -1 or returned for a missing header reaches the reader as it is.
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
    public PlayerItemModelCSVCfgLoader() { }
    /// <summary>
    /// Runs the base initialisation first and then resolves every header constant to a column
    /// position through sheet, one assignment per column. Whatever GetHeaderIndex returns for a
    /// header the sheet lacks is stored without a check. Adding a column means adding a constant,
    /// an index field, a line here and a read in DoFillModel.
    /// </summary>
    protected override void DoInit()
    { 
        base.DoInit();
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
    /// Fills one PlayerItemModel from the row at index. The base fields are filled first, then each
    /// column through the positions cached by DoInit. Every reader receives the model's current
    /// value as its fallback, so when a reader falls back, the field keeps what it held before this
    /// call, including anything base.DoFillModel just set.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    { 
        base.DoFillModel(mb, index);
        // The cast throws InvalidCastException if the caller passes any ModelBase that is not a
        // PlayerItemModel, so this loader only works with that model type.
        PlayerItemModel Value = (PlayerItemModel)mb;
        // Int columns go through GetIntEntryItemByIndex. The reader is chosen to match each
        // field's type: int, string, bool through the generic reader, or Int64.
        Value.type = GetIntEntryItemByIndex(index, m_type_Idx, Value.type);
        Value.subType = GetIntEntryItemByIndex(index, m_sub_type_Idx, Value.subType);
        Value.use_level = GetIntEntryItemByIndex(index, m_use_level_Idx, Value.use_level);
        // mode_args and the other free-text columns are read as strings. Because the current field
        // value is the fallback, a string field that starts as null can stay null after filling.
        Value.mode_args = GetStringEntryItemByIndex<string>(index, m_mode_args_Idx, Value.mode_args);
        Value.dynamic_descId = GetIntEntryItemByIndex(index, m_dynamic_descId_Idx, Value.dynamic_descId);
        Value.compose_type = GetIntEntryItemByIndex(index, m_compose_type_Idx, Value.compose_type);
        Value.subTypeTextId = GetIntEntryItemByIndex(index, m_sub_type_text_id_Idx, Value.subTypeTextId);
        Value.quality = GetIntEntryItemByIndex(index, m_quality_Idx, Value.quality);
        Value.careerMask = GetIntEntryItemByIndex(index, m_career_mask_Idx, Value.careerMask);
        Value.useType = GetIntEntryItemByIndex(index, m_use_type_Idx, Value.useType);
        // The stack column fills maxCount, so the header and field names differ here.
        // GetmaxCountById and GetmaxCountByIndex read the same column.
        Value.maxCount = GetIntEntryItemByIndex(index, m_stack_Idx, Value.maxCount);
        Value.pickSkill = GetIntEntryItemByIndex(index, m_pick_skill_Idx, Value.pickSkill);
        Value.dropPrefabName = GetStringEntryItemByIndex<string>(index, m_drop_prefab_Idx, Value.dropPrefabName);
        Value.giftArgs = GetStringEntryItemByIndex<string>(index, m_gift_args_Idx, Value.giftArgs);
        // pre_convert fills preConvertStr, and the pre, after and tips command columns fill their
        // fields as raw strings, with no parsing in this loader.
        Value.preConvertStr = GetStringEntryItemByIndex<string>(index, m_pre_convert_Idx, Value.preConvertStr);
        Value.preCmds = GetStringEntryItemByIndex<string>(index, m_pre_cmds_Idx, Value.preCmds);
        Value.afterCmds = GetStringEntryItemByIndex<string>(index, m_after_cmds_Idx, Value.afterCmds);
        Value.tipsCmds = GetStringEntryItemByIndex<string>(index, m_tips_cmds_Idx, Value.tipsCmds);
        // Flag columns such as no_close_tips, mute and can_rel_use go through the generic reader
        // typed as bool.
        Value.noCloseTips = GetEntryItemByIndex<bool>(index, m_no_close_tips_Idx, Value.noCloseTips);
        Value.useSpaceNum = GetIntEntryItemByIndex(index, m_use_space_num_Idx, Value.useSpaceNum);
        Value.isMute = GetEntryItemByIndex<bool>(index, m_mute_Idx, Value.isMute);
        Value.checkCondStr = GetStringEntryItemByIndex<string>(index, m_check_cond_str_Idx, Value.checkCondStr);
        // can_rel_use fills canRelUse, and the mute column just above fills isMute; the accessor
        // names follow these field names rather than the headers.
        Value.canRelUse = GetEntryItemByIndex<bool>(index, m_can_rel_use_Idx, Value.canRelUse);
        Value.menuBlackMask = GetIntEntryItemByIndex(index, m_menu_black_mask_Idx, Value.menuBlackMask);
        Value.useItemClassify = GetIntEntryItemByIndex(index, m_use_item_classify_Idx, Value.useItemClassify);
        Value.banUseType = GetIntEntryItemByIndex(index, m_ban_use_type_Idx, Value.banUseType);
        Value.useCountListStr = GetStringEntryItemByIndex<string>(index, m_use_count_list_Idx, Value.useCountListStr);
        // The id, name and desc columns hold numbers: the config id and the two text ids, not the
        // display strings. The strings are resolved further down through TextService.
        Value.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, Value.cfgId);
        Value.nameId = GetIntEntryItemByIndex(index, m_name_Idx, Value.nameId);
        Value.descId = GetIntEntryItemByIndex(index, m_desc_Idx, Value.descId);
        Value.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, Value.icon);
        Value.classify = GetIntEntryItemByIndex(index, m_classify_Idx, Value.classify);
        Value.level = GetIntEntryItemByIndex(index, m_level_Idx, Value.level);
        // sort_weight is the only column read as a 64-bit value, which matches the long returned
        // by the sort weight accessors.
        Value.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, Value.sortWeight);
        Value.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, Value.gotoId);
        // These three lookups must stay after the reads above, because they use subTypeTextId,
        // nameId and descId as just filled from this row. Moved earlier, they would resolve
        // whatever ids the model held before the call.
        Value.subTypeText = TextService.GetTextModel(Value.subTypeTextId);
        Value.nameText = TextService.GetTextModel(Value.nameId);
        Value.descText = TextService.GetTextModel(Value.descId);
    }
    /// <summary>
    /// Single-cell accessors for a record found by its id. Each one passes its header constant to
    /// GetEntryItem, so the column is located by name on every call rather than through the
    /// positions cached by DoInit. def is passed through as the fallback and is 0 unless the caller
    /// supplies another value.
    /// </summary>
    public int GettypeById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_type, def);
    }
    /// <summary>
    /// The same read, but idx selects the row by position instead of by id value.
    /// </summary>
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
    /// String accessors default def to null, so a caller that leaves def out has to handle a null
    /// result whenever the fallback is used.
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
    /// <summary>
    /// The subtype text id accessors return the raw id from sub_type_text_id, not the text model
    /// that DoFillModel resolves from it.
    /// </summary>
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
    /// The maxCount accessors read the stack column, the same mapping DoFillModel uses.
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
    /// Bool accessors default def to false.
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
    /// <summary>
    /// The isMute accessors read the mute column.
    /// </summary>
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
    /// <summary>
    /// use_count_list comes back as the raw string that DoFillModel stores in useCountListStr; it
    /// is not split here.
    /// </summary>
    public string GetuseCountListStrById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_use_count_list, def);
    }
    public string GetuseCountListStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_use_count_list, def);
    }
    /// <summary>
    /// GetcfgIdById reads the id column of the record found by id, so it returns that stored id, or
    /// def on fallback.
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
    /// The name and desc accessors return the numeric text ids. Getting display text needs the
    /// TextService step that DoFillModel performs.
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
    /// The sort weight accessors use long with a 0L default, matching the Int64 read in
    /// DoFillModel.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0L)
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def = 0L)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }
    /// <summary>
    /// The gotoId pair closes the list. Each column that DoFillModel reads has a ById and ByIndex
    /// pair above, in the same order as the header constants.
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
