/// <summary>
/// Three loaders map the columns of CSV config sheets onto goblin item, goblin level and goblin lot
/// models. Each loader keeps one string constant per column name and one index field per column.
/// DoInit turns every name into a header index. DoFillModel then uses those cached indices to copy
/// one row's cells into a model object. The Get…ById and Get…ByIndex accessors read a single cell
/// by passing the column name again, so they do not depend on the cached indices. The item loader
/// derives from CSVModelCfgLoader and fills ModelBase objects, while the level and lot loaders use
/// the CSVLiteModelCfgLoader and LiteModelBase variants.
/// </summary>
public class GoblinItemStaticModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Each constant is the exact header text looked up in the sheet, so renaming one breaks both
    /// the index lookup in DoInit and the accessors that pass the name directly.
    /// </summary>
    public const string c_decompose_award = "decompose_award"; //分解奖励
    public const string c_decompose_consume = "decompose_consume"; //分解消耗
    public const string c_wash_consume = "wash_consume"; //洗练消耗
    public const string c_call_consume = "call_consume"; //召唤消耗
    public const string c_character_wash_list = "character_wash_list"; //洗练池
    public const string c_source_desc = "source_desc"; //来源描述
    /// <summary>
    /// The header is "object_id" but DoFillModel writes it to model.objectId, and the accessors are
    /// named after that model field, not after the column.
    /// </summary>
    public const string c_object_id = "object_id"; //针对对象，有些物品有用
    public const string c_type = "type"; //第一大类
    public const string c_sub_type = "sub_type"; //第二大类
    public const string c_use_level = "use_level"; //使用等级
    public const string c_mode_args = "mode_args"; //模型参数
    public const string c_dynamic_descId = "dynamic_descId"; //动态描述id
    public const string c_compose_type = "compose_type"; //合成类型
    public const string c_sub_type_text_id = "sub_type_text_id"; //子类型文本id
    public const string c_quality = "quality"; //品质
    public const string c_career_mask = "career_mask"; //职业
    public const string c_use_type = "use_type"; //在背包里面能不能使用（有些道具只能在界面操作，比如装备）
    /// <summary>
    /// The "stack" column feeds model.maxCount, and its accessors are GetmaxCountById and
    /// GetmaxCountByIndex, so searching by the column name alone will not find where it is used.
    /// </summary>
    public const string c_stack = "stack"; //叠加
    public const string c_pick_skill = "pick_skill"; //拾取技能ID
    public const string c_drop_prefab = "drop_prefab"; //掉落预设
    public const string c_gift_args = "gift_args"; //礼物参数
    public const string c_pre_convert = "pre_convert"; //道具功能，道具预处理转化
    public const string c_pre_cmds = "pre_cmds"; //前置命令
    public const string c_after_cmds = "after_cmds"; //后置命令
    public const string c_tips_cmds = "tips_cmds"; //物品功能
    public const string c_no_close_tips = "no_close_tips"; //物品不可关闭tips
    public const string c_use_space_num = "use_space_num"; //使用时候空出背包空间数量
    public const string c_mute = "mute"; //道具功能，无提示
    public const string c_check_cond_str = "check_cond_str"; //道具功能，使用时候检测
    public const string c_can_rel_use = "can_rel_use"; //道具功能，批量使用
    public const string c_menu_black_mask = "menu_black_mask"; //物品屏蔽菜单
    public const string c_use_item_classify = "use_item_classify"; //使用的道具分类
    public const string c_ban_use_type = "ban_use_type"; //禁止道具使用跳转类型
    public const string c_use_count_list = "use_count_list"; //分开使用道具列表
    /// <summary>
    /// The "id" column is stored as model.cfgId, and GetcfgIdById reads this column for the row
    /// selected by that same id.
    /// </summary>
    public const string c_id = "id"; //ID
    public const string c_name = "name"; //道具名id
    public const string c_desc = "desc"; //道具描述id
    public const string c_icon = "icon"; //道具图标
    public const string c_classify = "classify"; //类别
    public const string c_level = "level"; //等级
    /// <summary>
    /// This column is read as a 64-bit value, unlike the other numeric columns here.
    /// </summary>
    public const string c_sort_weight = "sort_weight"; //排序权重
    public const string c_gotoId = "gotoId"; //快捷跳转
    /// <summary>
    /// Every _Idx field starts at -1 and keeps that value until DoInit assigns the header index
    /// returned by sheet.GetHeaderIndex; DoFillModel reads these fields, so filling before DoInit
    /// passes -1 for every column.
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
    /// Resolves every column name to its header position once, so that DoFillModel can read cells
    /// by index for every row instead of looking up names again.
    /// </summary>
    protected override void DoInit()
    {
        // The base initialisation runs before any header lookup, and the lookups below read from
        // sheet.
        base.DoInit();
        // Each assignment pairs a constant with the index field of the same stem; the pairing, not
        // the statement order, decides which column a field points at.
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
    /// Fills one model from the sheet row at index, reading each cell through the column index that
    /// DoInit cached.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        // The base fill runs first, so anything it sets on the model is already there when the
        // column reads below run.
        base.DoFillModel(mb, index);
        // A direct cast: passing any ModelBase that is not a GoblinItemStaticModel throws
        // InvalidCastException before a field is written.
        GoblinItemStaticModel model = (GoblinItemStaticModel)mb;
        // Each read passes the model's current field value as its third argument, in the same
        // position the accessors use for their def value.
        model.decomposeAwardStr = GetStringEntryItemByIndex(index, m_decompose_award_Idx, model.decomposeAwardStr);
        // The field name is spelled decopmoseConsume on the model, and the accessor pair below
        // keeps that spelling.
        model.decopmoseConsume = GetStringEntryItemByIndex(index, m_decompose_consume_Idx, model.decopmoseConsume);
        model.washConsume = GetStringEntryItemByIndex(index, m_wash_consume_Idx, model.washConsume);
        model.callConsume = GetStringEntryItemByIndex(index, m_call_consume_Idx, model.callConsume);
        model.characterWashString = GetStringEntryItemByIndex(index, m_character_wash_list_Idx, model.characterWashString);
        // The "source_desc" column is read as an int into sourceDescId, not as a string, even
        // though its comment calls it a description.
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
        // The "stack" column lands in maxCount, so the stack column and maxCount always hold the
        // same number after a fill; for example, 99 in this column for the row gives maxCount 99.
        model.maxCount = GetIntEntryItemByIndex(index, m_stack_Idx, model.maxCount);
        model.pickSkill = GetIntEntryItemByIndex(index, m_pick_skill_Idx, model.pickSkill);
        model.dropPrefabName = GetStringEntryItemByIndex(index, m_drop_prefab_Idx, model.dropPrefabName);
        model.giftArgs = GetStringEntryItemByIndex(index, m_gift_args_Idx, model.giftArgs);
        model.preConvertStr = GetStringEntryItemByIndex(index, m_pre_convert_Idx, model.preConvertStr);
        model.preCmds = GetStringEntryItemByIndex(index, m_pre_cmds_Idx, model.preCmds);
        model.afterCmds = GetStringEntryItemByIndex(index, m_after_cmds_Idx, model.afterCmds);
        model.tipsCmds = GetStringEntryItemByIndex(index, m_tips_cmds_Idx, model.tipsCmds);
        // noCloseTips, isMute and canRelUse go through the general GetEntryItemByIndex rather than
        // a typed helper; the return type follows the bool field the value is assigned to.
        model.noCloseTips = GetEntryItemByIndex(index, m_no_close_tips_Idx, model.noCloseTips);
        model.useSpaceNum = GetIntEntryItemByIndex(index, m_use_space_num_Idx, model.useSpaceNum);
        model.isMute = GetEntryItemByIndex(index, m_mute_Idx, model.isMute);
        model.checkCondStr = GetStringEntryItemByIndex(index, m_check_cond_str_Idx, model.checkCondStr);
        model.canRelUse = GetEntryItemByIndex(index, m_can_rel_use_Idx, model.canRelUse);
        model.menuBlackMask = GetIntEntryItemByIndex(index, m_menu_black_mask_Idx, model.menuBlackMask);
        model.useItemClassify = GetIntEntryItemByIndex(index, m_use_item_classify_Idx, model.useItemClassify);
        model.banUseType = GetIntEntryItemByIndex(index, m_ban_use_type_Idx, model.banUseType);
        model.useCountListStr = GetStringEntryItemByIndex(index, m_use_count_list_Idx, model.useCountListStr);
        // The row's "id" cell becomes cfgId; the Get…ById accessors in this class take an id as
        // their first argument.
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sortWeight is read with the Int64 helper, so a weight such as 3000000000, which is above
        // int's maximum of 2147483647, still fits.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // These three lookups must stay after the reads that fill subTypeTextId, nameId and
        // descId, because they pass those fields; moved above them, they would use the values the
        // model had before this row was read.
        model.subTypeText = TextService.GetTextModel(model.subTypeTextId);
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }


    /// <summary>
    /// The accessors below come in pairs for each column: the ById form passes a config id to
    /// GetEntryItem, and the ByIndex form passes a row index to GetEntryItemByIndex, both with the
    /// column name rather than the cached _Idx field.
    /// </summary>
    public string GetdecomposeAwardStrById(int id, string def = null)
    {
        // def is handed to GetEntryItem unchanged; for string columns it defaults to null.
        return GetEntryItem(id, c_decompose_award, def);
    }

    public string GetdecomposeAwardStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_decompose_award, def);
    }

    /// <summary>
    /// Reads the "decompose_consume" column; the method name keeps the model field's spelling.
    /// </summary>
    public string GetdecopmoseConsumeById(int id, string def = null)
    {
        return GetEntryItem(id, c_decompose_consume, def);
    }

    public string GetdecopmoseConsumeByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_decompose_consume, def);
    }

    public string GetwashConsumeById(int id, string def = null)
    {
        return GetEntryItem(id, c_wash_consume, def);
    }

    public string GetwashConsumeByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_wash_consume, def);
    }

    public string GetcallConsumeById(int id, string def = null)
    {
        return GetEntryItem(id, c_call_consume, def);
    }

    public string GetcallConsumeByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_call_consume, def);
    }

    public string GetcharacterWashStringById(int id, string def = null)
    {
        return GetEntryItem(id, c_character_wash_list, def);
    }

    public string GetcharacterWashStringByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_character_wash_list, def);
    }

    /// <summary>
    /// Integer accessors default def to 0, so a caller that omits it gets 0 as the fallback
    /// argument.
    /// </summary>
    public int GetsourceDescIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_source_desc, def);
    }

    public int GetsourceDescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_source_desc, def);
    }

    /// <summary>
    /// Reads the "object_id" column, which DoFillModel stores as objectId.
    /// </summary>
    public int GetobjectIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_object_id, def);
    }

    public int GetobjectIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_object_id, def);
    }

    public int GettypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_type, def);
    }

    public int GettypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_type, def);
    }

    public int GetsubTypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_sub_type, def);
    }

    public int GetsubTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_sub_type, def);
    }

    public int Getuse_levelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_use_level, def);
    }

    public int Getuse_levelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_use_level, def);
    }

    public string Getmode_argsById(int id, string def = null)
    {
        return GetEntryItem(id, c_mode_args, def);
    }

    public string Getmode_argsByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_mode_args, def);
    }

    public int Getdynamic_descIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_dynamic_descId, def);
    }

    public int Getdynamic_descIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_dynamic_descId, def);
    }

    public int Getcompose_typeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_compose_type, def);
    }

    public int Getcompose_typeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_compose_type, def);
    }

    public int GetsubTypeTextIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_sub_type_text_id, def);
    }

    public int GetsubTypeTextIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_sub_type_text_id, def);
    }

    public int GetqualityById(int id, int def = 0)
    {
        return GetEntryItem(id, c_quality, def);
    }

    public int GetqualityByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_quality, def);
    }

    public int GetcareerMaskById(int id, int def = 0)
    {
        return GetEntryItem(id, c_career_mask, def);
    }

    public int GetcareerMaskByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_career_mask, def);
    }

    public int GetuseTypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_use_type, def);
    }

    public int GetuseTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_use_type, def);
    }

    /// <summary>
    /// Reads the "stack" column; the name follows the model field maxCount that DoFillModel fills
    /// from it.
    /// </summary>
    public int GetmaxCountById(int id, int def = 0)
    {
        return GetEntryItem(id, c_stack, def);
    }

    public int GetmaxCountByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_stack, def);
    }

    public int GetpickSkillById(int id, int def = 0)
    {
        return GetEntryItem(id, c_pick_skill, def);
    }

    public int GetpickSkillByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_pick_skill, def);
    }

    public string GetdropPrefabNameById(int id, string def = null)
    {
        return GetEntryItem(id, c_drop_prefab, def);
    }

    public string GetdropPrefabNameByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_drop_prefab, def);
    }

    public string GetgiftArgsById(int id, string def = null)
    {
        return GetEntryItem(id, c_gift_args, def);
    }

    public string GetgiftArgsByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_gift_args, def);
    }

    public string GetpreConvertStrById(int id, string def = null)
    {
        return GetEntryItem(id, c_pre_convert, def);
    }

    public string GetpreConvertStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_pre_convert, def);
    }

    public string GetpreCmdsById(int id, string def = null)
    {
        return GetEntryItem(id, c_pre_cmds, def);
    }

    public string GetpreCmdsByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_pre_cmds, def);
    }

    public string GetafterCmdsById(int id, string def = null)
    {
        return GetEntryItem(id, c_after_cmds, def);
    }

    public string GetafterCmdsByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_after_cmds, def);
    }

    public string GettipsCmdsById(int id, string def = null)
    {
        return GetEntryItem(id, c_tips_cmds, def);
    }

    public string GettipsCmdsByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_tips_cmds, def);
    }

    /// <summary>
    /// Boolean accessors default def to false.
    /// </summary>
    public bool GetnoCloseTipsById(int id, bool def = false)
    {
        return GetEntryItem(id, c_no_close_tips, def);
    }

    public bool GetnoCloseTipsByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex(idx, c_no_close_tips, def);
    }

    /// <summary>
    /// Reads "use_space_num", the column DoFillModel reads with the int helper into useSpaceNum.
    /// </summary>
    public int GetuseSpaceNumById(int id, int def = 0)
    {
        return GetEntryItem(id, c_use_space_num, def);
    }

    public int GetuseSpaceNumByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_use_space_num, def);
    }

    /// <summary>
    /// Reads the "mute" column, which DoFillModel stores as isMute.
    /// </summary>
    public bool GetisMuteById(int id, bool def = false)
    {
        return GetEntryItem(id, c_mute, def);
    }

    public bool GetisMuteByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex(idx, c_mute, def);
    }

    public string GetcheckCondStrById(int id, string def = null)
    {
        return GetEntryItem(id, c_check_cond_str, def);
    }

    public string GetcheckCondStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_check_cond_str, def);
    }

    public bool GetcanRelUseById(int id, bool def = false)
    {
        return GetEntryItem(id, c_can_rel_use, def);
    }

    public bool GetcanRelUseByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex(idx, c_can_rel_use, def);
    }

    public int GetmenuBlackMaskById(int id, int def = 0)
    {
        return GetEntryItem(id, c_menu_black_mask, def);
    }

    public int GetmenuBlackMaskByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_menu_black_mask, def);
    }

    public int GetuseItemClassifyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_use_item_classify, def);
    }

    public int GetuseItemClassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_use_item_classify, def);
    }

    public int GetbanUseTypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_ban_use_type, def);
    }

    public int GetbanUseTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_ban_use_type, def);
    }

    public string GetuseCountListStrById(int id, string def = null)
    {
        return GetEntryItem(id, c_use_count_list, def);
    }

    public string GetuseCountListStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_use_count_list, def);
    }

    /// <summary>
    /// Reads the "id" column for the row found by id, the same column DoFillModel stores as cfgId.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
    }

    /// <summary>
    /// Returns only the numeric text id from the "name" column; the resolved text model exists only
    /// on a filled model as nameText.
    /// </summary>
    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_name, def);
    }

    /// <summary>
    /// Returns the raw "desc" id; DoFillModel resolves it to descText through TextService, but this
    /// accessor does not.
    /// </summary>
    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_desc, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_icon, def);
    }

    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_classify, def);
    }

    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_level, def);
    }

    /// <summary>
    /// Both sortWeight accessors return long with a long def, matching the Int64 read in
    /// DoFillModel.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex(idx, c_sort_weight, def);
    }

    /// <summary>
    /// Reads the "gotoId" column, the last of the item columns.
    /// </summary>
    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_gotoId, def);
    }
}

/// <summary>
/// Loads per-level rows: the "id" column is treated as the level number and the rest hold
/// experience, a lot rank string and percentage bonuses.
/// </summary>
public class GoblinLevelModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_id = "id"; //ID
    /// <summary>
    /// The column comment describes this as the total experience needed to level up; the value is
    /// read as an int.
    /// </summary>
    public const string c_exp = "exp"; //提升等级所需的总经验
    public const string c_lot_rank_list = "lot_rank_list"; //默认签筒占比
    public const string c_attr_add_percent = "attr_add_percent";
    public const string c_fortune_add_percent = "fortune_add_percent"; //祝福值加成百分比
    public const string c_award_add_percent = "award_add_percent";
    /// <summary>
    /// Like the item loader, these indices stay at -1 until DoInit replaces them.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_exp_Idx = -1;
    public int m_lot_rank_list_Idx = -1;
    public int m_attr_add_percent_Idx = -1;
    public int m_fortune_add_percent_Idx = -1;
    public int m_award_add_percent_Idx = -1;
    /// <summary>
    /// Resolves the level sheet's header names to indices; this must run before DoFillModel so that
    /// the fills read real column positions.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_exp_Idx = sheet.GetHeaderIndex(c_exp);
        m_lot_rank_list_Idx = sheet.GetHeaderIndex(c_lot_rank_list);
        m_attr_add_percent_Idx = sheet.GetHeaderIndex(c_attr_add_percent);
        m_fortune_add_percent_Idx = sheet.GetHeaderIndex(c_fortune_add_percent);
        m_award_add_percent_Idx = sheet.GetHeaderIndex(c_award_add_percent);
    }


    /// <summary>
    /// Fills one GoblinLevelModel from the row at index, using the indices cached by DoInit.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // A cast to GoblinLevelModel; any other LiteModelBase passed here throws.
        GoblinLevelModel model = (GoblinLevelModel)mb;
        // The "id" column is stored in Level, so the row id and the level number are the same
        // value.
        model.Level = GetIntEntryItemByIndex(index, m_id_Idx, model.Level);
        model.Exp = GetIntEntryItemByIndex(index, m_exp_Idx, model.Exp);
        // The lot rank list stays a raw string on the model; this loader does not split or parse
        // it.
        model.lotRankStr = GetStringEntryItemByIndex(index, m_lot_rank_list_Idx, model.lotRankStr);
        // attrAddPercent, fortuneAddPercent and awardAddPercent are all read as whole ints.
        model.attrAddPercent = GetIntEntryItemByIndex(index, m_attr_add_percent_Idx, model.attrAddPercent);
        model.fortuneAddPercent = GetIntEntryItemByIndex(index, m_fortune_add_percent_Idx, model.fortuneAddPercent);
        model.awardAddPercent = GetIntEntryItemByIndex(index, m_award_add_percent_Idx, model.awardAddPercent);
    }


    /// <summary>
    /// Reads the "id" column, the column DoFillModel stores as Level.
    /// </summary>
    public int GetLevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    public int GetLevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
    }

    public int GetExpById(int id, int def = 0)
    {
        return GetEntryItem(id, c_exp, def);
    }

    public int GetExpByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_exp, def);
    }

    /// <summary>
    /// Returns the raw "lot_rank_list" string, or def (null by default).
    /// </summary>
    public string GetlotRankStrById(int id, string def = null)
    {
        return GetEntryItem(id, c_lot_rank_list, def);
    }

    public string GetlotRankStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_lot_rank_list, def);
    }

    public int GetattrAddPercentById(int id, int def = 0)
    {
        return GetEntryItem(id, c_attr_add_percent, def);
    }

    public int GetattrAddPercentByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_attr_add_percent, def);
    }

    public int GetfortuneAddPercentById(int id, int def = 0)
    {
        return GetEntryItem(id, c_fortune_add_percent, def);
    }

    public int GetfortuneAddPercentByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_fortune_add_percent, def);
    }

    public int GetawardAddPercentById(int id, int def = 0)
    {
        return GetEntryItem(id, c_award_add_percent, def);
    }

    public int GetawardAddPercentByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_award_add_percent, def);
    }
}

/// <summary>
/// Loads lot rows: each row holds a lot type, a rank, a fortune type and two text ids.
/// </summary>
public class GoblinLotModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// This column, unlike the others here, has no comment of its own; DoFillModel writes it to
    /// model.Level.
    /// </summary>
    public const string c_id = "id";
    public const string c_lot_type = "lot_type"; //抽签类型
    public const string c_rank = "rank"; //档次
    public const string c_fortune_type = "fortune_type"; //运势类型
    /// <summary>
    /// "desc" and "fortune_desc" carry the same column comment but feed separate fields, descId and
    /// fortuneDescId.
    /// </summary>
    public const string c_desc = "desc"; //文本
    public const string c_fortune_desc = "fortune_desc"; //文本
    public int m_id_Idx = -1;
    public int m_lot_type_Idx = -1;
    public int m_rank_Idx = -1;
    public int m_fortune_type_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_fortune_desc_Idx = -1;
    /// <summary>
    /// Looks up the lot sheet's header indices; the base initialisation runs before them.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_lot_type_Idx = sheet.GetHeaderIndex(c_lot_type);
        m_rank_Idx = sheet.GetHeaderIndex(c_rank);
        m_fortune_type_Idx = sheet.GetHeaderIndex(c_fortune_type);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_fortune_desc_Idx = sheet.GetHeaderIndex(c_fortune_desc);
    }


    /// <summary>
    /// Fills one GoblinLotModel from the row at index with the indices cached by DoInit.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // A cast to GoblinLotModel; a LiteModelBase of any other type throws here.
        GoblinLotModel model = (GoblinLotModel)mb;
        // As in the level loader, the "id" cell is written to a field named Level, not to an id
        // field.
        model.Level = GetIntEntryItemByIndex(index, m_id_Idx, model.Level);
        model.lotType = GetIntEntryItemByIndex(index, m_lot_type_Idx, model.lotType);
        model.rank = GetIntEntryItemByIndex(index, m_rank_Idx, model.rank);
        model.fortuneType = GetIntEntryItemByIndex(index, m_fortune_type_Idx, model.fortuneType);
        // Both text columns are kept as int ids; unlike the item loader, this fill does not
        // resolve them through TextService.
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.fortuneDescId = GetIntEntryItemByIndex(index, m_fortune_desc_Idx, model.fortuneDescId);
    }


    /// <summary>
    /// Reads the "id" column, stored on the model as Level.
    /// </summary>
    public int GetLevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    public int GetLevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
    }

    public int GetlotTypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_lot_type, def);
    }

    public int GetlotTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_lot_type, def);
    }

    /// <summary>
    /// Reads the "rank" column, the same cell DoFillModel stores as rank.
    /// </summary>
    public int GetrankById(int id, int def = 0)
    {
        return GetEntryItem(id, c_rank, def);
    }

    public int GetrankByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_rank, def);
    }

    public int GetfortuneTypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_fortune_type, def);
    }

    public int GetfortuneTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_fortune_type, def);
    }

    /// <summary>
    /// Returns the int id in the "desc" column, not text.
    /// </summary>
    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_desc, def);
    }

    /// <summary>
    /// Returns the int id in the "fortune_desc" column; turning it into text is left to the caller.
    /// </summary>
    public int GetfortuneDescIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_fortune_desc, def);
    }

    public int GetfortuneDescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_fortune_desc, def);
    }
}
