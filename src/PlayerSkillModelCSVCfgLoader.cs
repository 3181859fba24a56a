/// <summary>
/// Maps the skill sheet onto PlayerSkillModel. It derives from CSVModelCfgLoader, not the Lite
/// loader, so its DoFillModel receives a ModelBase.
/// </summary>
public class PlayerSkillModelCSVCfgLoader : CSVModelCfgLoader
{
    #region 表头变量名

    /// <summary>
    /// 技能类型，与pveskilleffect中对应（损伤类型，无损伤为0）
    /// </summary>
    public const string c_skill_type = "skill_type";

    /// <summary>
    /// (0:主动技能 1:被动技能)
    /// </summary>
    public const string c_act_type = "act_type";

    /// <summary>
    /// 技能分组索引（默认1， 大于1时 玩家自己操作其他组技能 不消耗当前技能CD）
    /// </summary>
    public const string c_group_idx = "group_idx";

    /// <summary>
    /// 学习需求  
    ///条件1|条件2
    ///	例如：
    ///	角色等级20级01
    ///	前置技能ID20
    ///	币种类型ID 例如金币
    ///	道具ID
    ///	代币类型ID	代币类型ID 在double.csv中
    ///	成就ID或成就组ID
    ///	任务ID
    ///	副本ID
    ///	批注：
    ///	字段数据类型固定为0x0x，前面的数据类型为数字类型，后面的为需求数量
    /// </summary>
    public const string c_get_level = "get_level";

    /// <summary>
    /// 装备适配位置（装备位置填1，技能位2）
    /// </summary>
    public const string c_fit_pos = "fit_pos";

    /// <summary>
    /// 学习消耗（填道具ID）
    /// </summary>
    public const string c_learn_consume = "learn_consume";

    /// <summary>
    /// 升级消耗（填道具ID）
    /// </summary>
    public const string c_levelup_consume = "levelup_consume";

    /// <summary>
    /// 下一级技能ID
    /// </summary>
    public const string c_next_level_id = "next_level_id";

    /// <summary>
    /// 技能进阶类型（无进阶技能=0，例如，盾击、盾击_i，“技能进阶类型”一栏都填此技能iD。盾击的进阶类型为=1；盾击_i进阶类型=2；盾击_i_i进阶类型=3，乘上100落库）
    /// </summary>
    public const string c_evolution_type = "evolution_type";

    /// <summary>
    /// 攻击符号类型 小怪攻击符号根据技能组md_skill id；其他符号技能 根据skillid
    /// 可搜索多个权重相同最大为准
    /// </summary>
    public const string c_sign_type = "sign_type";

    /// <summary>
    /// 是否默认开启自动技能 true是   false否（第一技能组为true）
    /// </summary>
    public const string c_is_default_auto_handup = "is_default_auto_handup";

    /// <summary>
    /// 技能视频路径（教学）5.5后该字段已作废，使用showdmgtype替代，该字段是视频播放专用
    /// </summary>
    public const string c_skill_video = "skill_video";

    /// <summary>
    /// 技能预览图片（教学）
    /// </summary>
    public const string c_skill_video_img = "skill_video_img";

    /// <summary>
    /// 技能适用职业 填职业id
    /// </summary>
    public const string c_career_mask = "career_mask";

    /// <summary>
    /// 冷却时间毫秒
    /// </summary>
    public const string c_cd_time = "cd_time";

    /// <summary>
    /// 是否自动获得技能 1自动 0需要学习
    /// </summary>
    public const string c_is_auto_get = "is_auto_get";

    /// <summary>
    /// 手动可升到的等级
    /// </summary>
    public const string c_max_manual_level = "max_manual_level";

    /// <summary>
    /// 技能品质1～4 1白 2绿 3蓝 4粉
    /// </summary>
    public const string c_quality = "quality";

    /// <summary>
    /// 灵石属性描述
    /// </summary>
    public const string c_short_desc = "short_desc";

    /// <summary>
    /// 灵石主图标
    /// </summary>
    public const string c_icon_main = "icon_main";

    /// <summary>
    /// 灵石预览图片
    /// </summary>
    public const string c_skill_tip_pic = "skill_tip_pic";

    /// <summary>
    /// 展示类型  与技能详情double  显示伤害相关
    /// </summary>
    public const string c_show_dmg_type = "show_dmg_type";

    /// <summary>
    /// 获取条件 制英雄第几张大图获得
    /// </summary>
    public const string c_get_condition_list = "get_condition_list";

    /// <summary>
    /// 技能ID
    /// </summary>
    public const string c_id = "id";

    /// <summary>
    /// 技能名字
    /// </summary>
    public const string c_name = "name";

    /// <summary>
    /// 技能描述
    /// </summary>
    public const string c_desc = "desc";

    /// <summary>
    /// 技能icon便于美术统一管理路劲根据之前发的技能图标函数添加
    /// </summary>
    public const string c_icon = "icon";

    /// <summary>
    /// 技能类型
    /// </summary>
    public const string c_classify = "classify";

    /// <summary>
    /// 职业分类（技能分类），0：通用，1：阴阳师，2：剑仙，3：毒圣
    /// </summary>
    public const string c_level = "level";

    /// <summary>
    /// 职业内部排序规则，传奇图鉴6.0之后可能作废
    /// </summary>
    public const string c_sort_weight = "sort_weight";

    /// <summary>
    /// 跳转ID
    /// </summary>
    public const string c_gotoId = "gotoId";

    #endregion //表头变量名

    #region 自有索引
    /// <summary>
    /// 技能类型，与pveskilleffect中对应（损伤类型，无损伤为0）索引
    /// </summary>
    public int m_skill_type_Idx = -1;

    /// <summary>
    /// (0:主动技能 1:被动技能)索引
    /// </summary>
    public int m_act_type_Idx = -1;

    /// <summary>
    /// 技能分组索引（默认1， 大于1时 玩家自己操作其他组技能 不消耗当前技能CD）索引
    /// </summary>
    public int m_group_idx_Idx = -1;

    /// <summary>
    /// 学习需求  
    ///条件1|条件2
    ///	例如：
    ///	角色等级20级01
    ///	前置技能ID20
    ///	币种类型ID 例如金币
    ///	道具ID
    ///	代币类型ID	代币类型ID 在double.csv中
    ///	成就ID或成就组ID
    ///	任务ID
    ///	副本ID
    ///	批注：
    ///	字段数据类型固定为0x0x，前面的数据类型为数字类型，后面的为需求数量索引
    /// </summary>
    public int m_get_level_Idx = -1;

    /// <summary>
    /// 装备适配位置（装备位置填1，技能位2）索引
    /// </summary>
    public int m_fit_pos_Idx = -1;

    /// <summary>
    /// 学习消耗（填道具ID）索引
    /// </summary>
    public int m_learn_consume_Idx = -1;

    /// <summary>
    /// 升级消耗（填道具ID）索引
    /// </summary>
    public int m_levelup_consume_Idx = -1;

    /// <summary>
    /// 下一级技能ID索引
    /// </summary>
    public int m_next_level_id_Idx = -1;

    /// <summary>
    /// 技能进阶类型（无进阶技能=0，例如，盾击、盾击_i，“技能进阶类型”一栏都填此技能iD。盾击的进阶类型为=1；盾击_i进阶类型=2；盾击_i_i进阶类型=3，乘上100落库）索引
    /// </summary>
    public int m_evolution_type_Idx = -1;

    /// <summary>
    /// 攻击符号类型 小怪攻击符号根据技能组md_skill id；其他符号技能 根据skillid
    /// 可搜索多个权重相同最大为准索引
    /// </summary>
    public int m_sign_type_Idx = -1;

    /// <summary>
    /// 是否默认开启自动技能 true是   false否（第一技能组为true）索引
    /// </summary>
    public int m_is_default_auto_handup_Idx = -1;

    /// <summary>
    /// 技能视频路径（教学）5.5后该字段已作废，使用showdmgtype替代，该字段是视频播放专用索引
    /// </summary>
    public int m_skill_video_Idx = -1;

    /// <summary>
    /// 技能预览图片（教学）索引
    /// </summary>
    public int m_skill_video_img_Idx = -1;

    /// <summary>
    /// 技能适用职业 填职业id索引
    /// </summary>
    public int m_career_mask_Idx = -1;

    /// <summary>
    /// 冷却时间毫秒索引
    /// </summary>
    public int m_cd_time_Idx = -1;

    /// <summary>
    /// 是否自动获得技能 1自动 0需要学习索引
    /// </summary>
    public int m_is_auto_get_Idx = -1;

    /// <summary>
    /// 手动可升到的等级索引
    /// </summary>
    public int m_max_manual_level_Idx = -1;

    /// <summary>
    /// 技能品质1～4 1白 2绿 3蓝 4粉索引
    /// </summary>
    public int m_quality_Idx = -1;

    /// <summary>
    /// 灵石属性描述索引
    /// </summary>
    public int m_short_desc_Idx = -1;

    /// <summary>
    /// 灵石主图标索引
    /// </summary>
    public int m_icon_main_Idx = -1;

    /// <summary>
    /// 灵石预览图片索引
    /// </summary>
    public int m_skill_tip_pic_Idx = -1;

    /// <summary>
    /// 展示类型  与技能详情double  显示伤害相关索引
    /// </summary>
    public int m_show_dmg_type_Idx = -1;

    /// <summary>
    /// 获取条件 制英雄第几张大图获得索引
    /// </summary>
    public int m_get_condition_list_Idx = -1;

    /// <summary>
    /// 技能ID索引
    /// </summary>
    public int m_id_Idx = -1;

    /// <summary>
    /// 技能名字索引
    /// </summary>
    public int m_name_Idx = -1;

    /// <summary>
    /// 技能描述索引
    /// </summary>
    public int m_desc_Idx = -1;

    /// <summary>
    /// 技能icon便于美术统一管理路劲根据之前发的技能图标函数添加索引
    /// </summary>
    public int m_icon_Idx = -1;

    /// <summary>
    /// 技能类型索引
    /// </summary>
    public int m_classify_Idx = -1;

    /// <summary>
    /// 职业分类（技能分类），0：通用，1：阴阳师，2：剑仙，3：毒圣索引
    /// </summary>
    public int m_level_Idx = -1;

    /// <summary>
    /// 职业内部排序规则，传奇图鉴6.0之后可能作废索引
    /// </summary>
    public int m_sort_weight_Idx = -1;

    /// <summary>
    /// 跳转ID索引
    /// </summary>
    public int m_gotoId_Idx = -1;

    #endregion//自有索引

    /// <summary>
    /// 构造函数
    /// </summary>
    public PlayerSkillModelCSVCfgLoader() : base()
    {
    }
    /// <summary>
    /// 继承重写初始化
    /// </summary>
    protected override void DoInit()
    {
        // The sheet must be initialised by the base class before any header positions can be read
        // from it.
        base.DoInit();

        // Some header names differ from the model fields they fill, for example group_idx fills
        // isNormalSkill and max_manual_level fills maxUpLv. Renaming a column means changing both
        // the constant and its fill line.
        m_skill_type_Idx = sheet.GetHeaderIndex(c_skill_type);

        m_act_type_Idx = sheet.GetHeaderIndex(c_act_type);

        m_group_idx_Idx = sheet.GetHeaderIndex(c_group_idx);

        // get_level is read as a single int, even though its header note describes a list of
        // conditions separated by a pipe.
        m_get_level_Idx = sheet.GetHeaderIndex(c_get_level);

        m_fit_pos_Idx = sheet.GetHeaderIndex(c_fit_pos);

        m_learn_consume_Idx = sheet.GetHeaderIndex(c_learn_consume);

        m_levelup_consume_Idx = sheet.GetHeaderIndex(c_levelup_consume);

        m_next_level_id_Idx = sheet.GetHeaderIndex(c_next_level_id);

        m_evolution_type_Idx = sheet.GetHeaderIndex(c_evolution_type);

        m_sign_type_Idx = sheet.GetHeaderIndex(c_sign_type);

        m_is_default_auto_handup_Idx = sheet.GetHeaderIndex(c_is_default_auto_handup);

        m_skill_video_Idx = sheet.GetHeaderIndex(c_skill_video);

        m_skill_video_img_Idx = sheet.GetHeaderIndex(c_skill_video_img);

        m_career_mask_Idx = sheet.GetHeaderIndex(c_career_mask);

        m_cd_time_Idx = sheet.GetHeaderIndex(c_cd_time);

        m_is_auto_get_Idx = sheet.GetHeaderIndex(c_is_auto_get);

        m_max_manual_level_Idx = sheet.GetHeaderIndex(c_max_manual_level);

        m_quality_Idx = sheet.GetHeaderIndex(c_quality);

        m_short_desc_Idx = sheet.GetHeaderIndex(c_short_desc);

        m_icon_main_Idx = sheet.GetHeaderIndex(c_icon_main);

        m_skill_tip_pic_Idx = sheet.GetHeaderIndex(c_skill_tip_pic);

        m_show_dmg_type_Idx = sheet.GetHeaderIndex(c_show_dmg_type);

        m_get_condition_list_Idx = sheet.GetHeaderIndex(c_get_condition_list);

        m_id_Idx = sheet.GetHeaderIndex(c_id);

        m_name_Idx = sheet.GetHeaderIndex(c_name);

        m_desc_Idx = sheet.GetHeaderIndex(c_desc);

        m_icon_Idx = sheet.GetHeaderIndex(c_icon);

        m_classify_Idx = sheet.GetHeaderIndex(c_classify);

        // The header named level holds the career or skill category (0 to 3 per its note), not a
        // skill level.
        m_level_Idx = sheet.GetHeaderIndex(c_level);

        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);

        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);

    }

    /// <summary>
    /// 继承重写补充
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // Direct cast; a model of any other type throws here.
        PlayerSkillModel model = (PlayerSkillModel)mb;

        //填技能类型，与pveskilleffect中对应（损伤类型，无损伤为0）
        model.skillType = GetIntEntryItemByIndex(index, m_skill_type_Idx, model.skillType);

        //填(0:主动技能 1:被动技能)
        model.actType = GetIntEntryItemByIndex(index, m_act_type_Idx, model.actType);

        //填技能分组索引（默认1， 大于1时 玩家自己操作其他组技能 不消耗当前技能CD）
        model.isNormalSkill = GetEntryItemByIndex(index, m_group_idx_Idx, model.isNormalSkill);

        //填学习需求  
        //条件1|条件2
        //	例如：
        //	角色等级20级01
        //	前置技能ID20
        //	币种类型ID 例如金币
        //	道具ID
        //	代币类型ID	代币类型ID 在double.csv中
        //	成就ID或成就组ID
        //	任务ID
        //	副本ID
        //	批注：
        //	字段数据类型固定为0x0x，前面的数据类型为数字类型，后面的为需求数量
        model.GetSkillNeedLv = GetIntEntryItemByIndex(index, m_get_level_Idx, model.GetSkillNeedLv);

        //填装备适配位置（装备位置填1，技能位2）
        model.fitPos = GetIntEntryItemByIndex(index, m_fit_pos_Idx, model.fitPos);

        //填学习消耗（填道具ID）
        model.learnConsumeStr = GetStringEntryItemByIndex(index, m_learn_consume_Idx, model.learnConsumeStr);

        //填升级消耗（填道具ID）
        model.upgradeConsumeStr = GetStringEntryItemByIndex(index, m_levelup_consume_Idx, model.upgradeConsumeStr);

        //填下一级技能ID
        model.nextLevelId = GetIntEntryItemByIndex(index, m_next_level_id_Idx, model.nextLevelId);

        //填技能进阶类型（无进阶技能=0，例如，盾击、盾击_i，“技能进阶类型”一栏都填此技能iD。盾击的进阶类型为=1；盾击_i进阶类型=2；盾击_i_i进阶类型=3，乘上100落库）
        model.evolutionType = GetIntEntryItemByIndex(index, m_evolution_type_Idx, model.evolutionType);

        //填攻击符号类型 小怪攻击符号根据技能组md_skill id；其他符号技能 根据skillid
        //可搜索多个权重相同最大为准
        model.signType = GetStringEntryItemByIndex(index, m_sign_type_Idx, model.signType);

        //填是否默认开启自动技能 true是   false否（第一技能组为true）
        model.isDefaultAutoHandup = GetEntryItemByIndex(index, m_is_default_auto_handup_Idx, model.isDefaultAutoHandup);

        //填技能视频路径（教学）5.5后该字段已作废，使用showdmgtype替代，该字段是视频播放专用
        model.skillVideo = GetStringEntryItemByIndex(index, m_skill_video_Idx, model.skillVideo);

        //填技能预览图片（教学）
        model.skillVideoImg = GetStringEntryItemByIndex(index, m_skill_video_img_Idx, model.skillVideoImg);

        //填技能适用职业 填职业id
        model.careerMask = GetIntEntryItemByIndex(index, m_career_mask_Idx, model.careerMask);

        //填冷却时间毫秒
        model.cdTime = GetIntEntryItemByIndex(index, m_cd_time_Idx, model.cdTime);

        //填是否自动获得技能 1自动 0需要学习
        model.isAtuoGet = GetEntryItemByIndex(index, m_is_auto_get_Idx, model.isAtuoGet);

        //填手动可升到的等级
        model.maxUpLv = GetIntEntryItemByIndex(index, m_max_manual_level_Idx, model.maxUpLv);

        //填技能品质1～4 1白 2绿 3蓝 4粉
        model.quality = GetIntEntryItemByIndex(index, m_quality_Idx, model.quality);

        //填灵石属性描述
        model.short_desc_id = GetIntEntryItemByIndex(index, m_short_desc_Idx, model.short_desc_id);

        //填灵石主图标
        model.iconMain = GetStringEntryItemByIndex(index, m_icon_main_Idx, model.iconMain);

        //填灵石预览图片
        model.skillTipPic = GetStringEntryItemByIndex(index, m_skill_tip_pic_Idx, model.skillTipPic);

        //填展示类型  与技能详情double  显示伤害相关
        model.showDmgType = GetStringEntryItemByIndex(index, m_show_dmg_type_Idx, model.showDmgType);

        //填获取条件 制英雄第几张大图获得
        model.getConditionList = GetStringEntryItemByIndex(index, m_get_condition_list_Idx, model.getConditionList);

        //填技能ID
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);

        //填技能名字
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);

        //填技能描述
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);

        //填技能icon便于美术统一管理路劲根据之前发的技能图标函数添加
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);

        //填技能类型
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);

        //填职业分类（技能分类），0：通用，1：阴阳师，2：剑仙，3：毒圣
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);

        //填职业内部排序规则，传奇图鉴6.0之后可能作废
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);

        //填跳转ID
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

        // The text lookups must come after nameId, descId and short_desc_id have been filled
        // above. Moving them earlier would resolve the ids left over from before this row was
        // read.
        model.shortDescTxt = TextService.GetTextModel(model.short_desc_id);
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }

    #region 通过ID和索引获取一项
    /// <summary>
    /// 技能类型，与pveskilleffect中对应（损伤类型，无损伤为0）
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能类型，与pveskilleffect中对应（损伤类型，无损伤为0）</returns>
    public int GetskillTypeById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_skill_type, def);
    }

    /// <summary>
    /// 技能类型，与pveskilleffect中对应（损伤类型，无损伤为0）
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能类型，与pveskilleffect中对应（损伤类型，无损伤为0）</returns>
    public int GetskillTypeByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_skill_type, def);
    }

    /// <summary>
    /// (0:主动技能 1:被动技能)
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>(0:主动技能 1:被动技能)</returns>
    public int GetactTypeById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_act_type, def);
    }

    /// <summary>
    /// (0:主动技能 1:被动技能)
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>(0:主动技能 1:被动技能)</returns>
    public int GetactTypeByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_act_type, def);
    }

    /// <summary>
    /// 技能分组索引（默认1， 大于1时 玩家自己操作其他组技能 不消耗当前技能CD）
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能分组索引（默认1， 大于1时 玩家自己操作其他组技能 不消耗当前技能CD）</returns>
    public bool GetisNormalSkillById(int id, bool def = default(bool))
    {
        // group_idx is read as a bool, although its note describes a group number that defaults to
        // 1. Whether a value such as 2 parses as true depends on the generic reader.
        return GetEntryItem<bool>(id, c_group_idx, def);
    }

    /// <summary>
    /// 技能分组索引（默认1， 大于1时 玩家自己操作其他组技能 不消耗当前技能CD）
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能分组索引（默认1， 大于1时 玩家自己操作其他组技能 不消耗当前技能CD）</returns>
    public bool GetisNormalSkillByIndex(int idx, bool def = default(bool))
    {
        return GetEntryItemByIndex<bool>(idx, c_group_idx, def);
    }

    /// <summary>
    /// 学习需求  
    ///条件1|条件2
    ///	例如：
    ///	角色等级20级01
    ///	前置技能ID20
    ///	币种类型ID 例如金币
    ///	道具ID
    ///	代币类型ID	代币类型ID 在double.csv中
    ///	成就ID或成就组ID
    ///	任务ID
    ///	副本ID
    ///	批注：
    ///	字段数据类型固定为0x0x，前面的数据类型为数字类型，后面的为需求数量
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>学习需求  
    ///条件1|条件2
    ///	例如：
    ///	角色等级20级01
    ///	前置技能ID20
    ///	币种类型ID 例如金币
    ///	道具ID
    ///	代币类型ID	代币类型ID 在double.csv中
    ///	成就ID或成就组ID
    ///	任务ID
    ///	副本ID
    ///	批注：
    ///	字段数据类型固定为0x0x，前面的数据类型为数字类型，后面的为需求数量</returns>
    public int GetGetSkillNeedLvById(int id, int def = default(int))
    {
        // Returns a single int from a column whose note describes multiple pipe-separated
        // conditions.
        return GetEntryItem<int>(id, c_get_level, def);
    }

    /// <summary>
    /// 学习需求  
    ///条件1|条件2
    ///	例如：
    ///	角色等级20级01
    ///	前置技能ID20
    ///	币种类型ID 例如金币
    ///	道具ID
    ///	代币类型ID	代币类型ID 在double.csv中
    ///	成就ID或成就组ID
    ///	任务ID
    ///	副本ID
    ///	批注：
    ///	字段数据类型固定为0x0x，前面的数据类型为数字类型，后面的为需求数量
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>学习需求  
    ///条件1|条件2
    ///	例如：
    ///	角色等级20级01
    ///	前置技能ID20
    ///	币种类型ID 例如金币
    ///	道具ID
    ///	代币类型ID	代币类型ID 在double.csv中
    ///	成就ID或成就组ID
    ///	任务ID
    ///	副本ID
    ///	批注：
    ///	字段数据类型固定为0x0x，前面的数据类型为数字类型，后面的为需求数量</returns>
    public int GetGetSkillNeedLvByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_get_level, def);
    }

    /// <summary>
    /// 装备适配位置（装备位置填1，技能位2）
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>装备适配位置（装备位置填1，技能位2）</returns>
    public int GetfitPosById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_fit_pos, def);
    }

    /// <summary>
    /// 装备适配位置（装备位置填1，技能位2）
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>装备适配位置（装备位置填1，技能位2）</returns>
    public int GetfitPosByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_fit_pos, def);
    }

    /// <summary>
    /// 学习消耗（填道具ID）
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>学习消耗（填道具ID）</returns>
    public string GetlearnConsumeStrById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_learn_consume, def);
    }

    /// <summary>
    /// 学习消耗（填道具ID）
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>学习消耗（填道具ID）</returns>
    public string GetlearnConsumeStrByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_learn_consume, def);
    }

    /// <summary>
    /// 升级消耗（填道具ID）
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>升级消耗（填道具ID）</returns>
    public string GetupgradeConsumeStrById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_levelup_consume, def);
    }

    /// <summary>
    /// 升级消耗（填道具ID）
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>升级消耗（填道具ID）</returns>
    public string GetupgradeConsumeStrByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_levelup_consume, def);
    }

    /// <summary>
    /// 下一级技能ID
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>下一级技能ID</returns>
    public int GetnextLevelIdById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_next_level_id, def);
    }

    /// <summary>
    /// 下一级技能ID
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>下一级技能ID</returns>
    public int GetnextLevelIdByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_next_level_id, def);
    }

    /// <summary>
    /// 技能进阶类型（无进阶技能=0，例如，盾击、盾击_i，“技能进阶类型”一栏都填此技能iD。盾击的进阶类型为=1；盾击_i进阶类型=2；盾击_i_i进阶类型=3，乘上100落库）
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能进阶类型（无进阶技能=0，例如，盾击、盾击_i，“技能进阶类型”一栏都填此技能iD。盾击的进阶类型为=1；盾击_i进阶类型=2；盾击_i_i进阶类型=3，乘上100落库）</returns>
    public int GetevolutionTypeById(int id, int def = default(int))
    {
        // Per the column note, the stored value is the advancement stage multiplied by 100. For
        // example, stage 2 is stored as 200.
        return GetEntryItem<int>(id, c_evolution_type, def);
    }

    /// <summary>
    /// 技能进阶类型（无进阶技能=0，例如，盾击、盾击_i，“技能进阶类型”一栏都填此技能iD。盾击的进阶类型为=1；盾击_i进阶类型=2；盾击_i_i进阶类型=3，乘上100落库）
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能进阶类型（无进阶技能=0，例如，盾击、盾击_i，“技能进阶类型”一栏都填此技能iD。盾击的进阶类型为=1；盾击_i进阶类型=2；盾击_i_i进阶类型=3，乘上100落库）</returns>
    public int GetevolutionTypeByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_evolution_type, def);
    }

    /// <summary>
    /// 攻击符号类型 小怪攻击符号根据技能组md_skill id；其他符号技能 根据skillid
    /// 可搜索多个权重相同最大为准
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>攻击符号类型 小怪攻击符号根据技能组md_skill id；其他符号技能 根据skillid
    /// 可搜索多个权重相同最大为准</returns>
    public string GetsignTypeById(int id, string def = default(string))
    {
        // Kept as a string so that several sign types can be listed in one cell.
        return GetEntryItem<string>(id, c_sign_type, def);
    }

    /// <summary>
    /// 攻击符号类型 小怪攻击符号根据技能组md_skill id；其他符号技能 根据skillid
    /// 可搜索多个权重相同最大为准
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>攻击符号类型 小怪攻击符号根据技能组md_skill id；其他符号技能 根据skillid
    /// 可搜索多个权重相同最大为准</returns>
    public string GetsignTypeByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_sign_type, def);
    }

    /// <summary>
    /// 是否默认开启自动技能 true是   false否（第一技能组为true）
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>是否默认开启自动技能 true是   false否（第一技能组为true）</returns>
    public bool GetisDefaultAutoHandupById(int id, bool def = default(bool))
    {
        return GetEntryItem<bool>(id, c_is_default_auto_handup, def);
    }

    /// <summary>
    /// 是否默认开启自动技能 true是   false否（第一技能组为true）
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>是否默认开启自动技能 true是   false否（第一技能组为true）</returns>
    public bool GetisDefaultAutoHandupByIndex(int idx, bool def = default(bool))
    {
        return GetEntryItemByIndex<bool>(idx, c_is_default_auto_handup, def);
    }

    /// <summary>
    /// 技能视频路径（教学）5.5后该字段已作废，使用showdmgtype替代，该字段是视频播放专用
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能视频路径（教学）5.5后该字段已作废，使用showdmgtype替代，该字段是视频播放专用</returns>
    public string GetskillVideoById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_skill_video, def);
    }

    /// <summary>
    /// 技能视频路径（教学）5.5后该字段已作废，使用showdmgtype替代，该字段是视频播放专用
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能视频路径（教学）5.5后该字段已作废，使用showdmgtype替代，该字段是视频播放专用</returns>
    public string GetskillVideoByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_skill_video, def);
    }

    /// <summary>
    /// 技能预览图片（教学）
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能预览图片（教学）</returns>
    public string GetskillVideoImgById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_skill_video_img, def);
    }

    /// <summary>
    /// 技能预览图片（教学）
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能预览图片（教学）</returns>
    public string GetskillVideoImgByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_skill_video_img, def);
    }

    /// <summary>
    /// 技能适用职业 填职业id
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能适用职业 填职业id</returns>
    public int GetcareerMaskById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_career_mask, def);
    }

    /// <summary>
    /// 技能适用职业 填职业id
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能适用职业 填职业id</returns>
    public int GetcareerMaskByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_career_mask, def);
    }

    /// <summary>
    /// 冷却时间毫秒
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>冷却时间毫秒</returns>
    public int GetcdTimeById(int id, int def = default(int))
    {
        // The value is in milliseconds, so a 1.5 second cooldown is stored as 1500.
        return GetEntryItem<int>(id, c_cd_time, def);
    }

    /// <summary>
    /// 冷却时间毫秒
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>冷却时间毫秒</returns>
    public int GetcdTimeByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_cd_time, def);
    }

    /// <summary>
    /// 是否自动获得技能 1自动 0需要学习
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>是否自动获得技能 1自动 0需要学习</returns>
    public bool GetisAtuoGetById(int id, bool def = default(bool))
    {
        // The column holds 1 or 0 but is read as a bool.
        return GetEntryItem<bool>(id, c_is_auto_get, def);
    }

    /// <summary>
    /// 是否自动获得技能 1自动 0需要学习
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>是否自动获得技能 1自动 0需要学习</returns>
    public bool GetisAtuoGetByIndex(int idx, bool def = default(bool))
    {
        return GetEntryItemByIndex<bool>(idx, c_is_auto_get, def);
    }

    /// <summary>
    /// 手动可升到的等级
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>手动可升到的等级</returns>
    public int GetmaxUpLvById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_max_manual_level, def);
    }

    /// <summary>
    /// 手动可升到的等级
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>手动可升到的等级</returns>
    public int GetmaxUpLvByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_max_manual_level, def);
    }

    /// <summary>
    /// 技能品质1～4 1白 2绿 3蓝 4粉
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能品质1～4 1白 2绿 3蓝 4粉</returns>
    public int GetqualityById(int id, int def = default(int))
    {
        // Quality is expected to be 1 to 4, but a value outside that range is returned as is.
        return GetEntryItem<int>(id, c_quality, def);
    }

    /// <summary>
    /// 技能品质1～4 1白 2绿 3蓝 4粉
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能品质1～4 1白 2绿 3蓝 4粉</returns>
    public int GetqualityByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_quality, def);
    }

    /// <summary>
    /// 灵石属性描述
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>灵石属性描述</returns>
    public int Getshort_desc_idById(int id, int def = default(int))
    {
        // Despite the string-like header short_desc, this column holds an int text id, which
        // DoFillModel resolves through TextService.
        return GetEntryItem<int>(id, c_short_desc, def);
    }

    /// <summary>
    /// 灵石属性描述
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>灵石属性描述</returns>
    public int Getshort_desc_idByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_short_desc, def);
    }

    /// <summary>
    /// 灵石主图标
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>灵石主图标</returns>
    public string GeticonMainById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_icon_main, def);
    }

    /// <summary>
    /// 灵石主图标
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>灵石主图标</returns>
    public string GeticonMainByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_icon_main, def);
    }

    /// <summary>
    /// 灵石预览图片
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>灵石预览图片</returns>
    public string GetskillTipPicById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_skill_tip_pic, def);
    }

    /// <summary>
    /// 灵石预览图片
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>灵石预览图片</returns>
    public string GetskillTipPicByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_skill_tip_pic, def);
    }

    /// <summary>
    /// 展示类型  与技能详情double  显示伤害相关
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>展示类型  与技能详情double  显示伤害相关</returns>
    public string GetshowDmgTypeById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_show_dmg_type, def);
    }

    /// <summary>
    /// 展示类型  与技能详情double  显示伤害相关
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>展示类型  与技能详情double  显示伤害相关</returns>
    public string GetshowDmgTypeByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_show_dmg_type, def);
    }

    /// <summary>
    /// 获取条件 制英雄第几张大图获得
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>获取条件 制英雄第几张大图获得</returns>
    public string GetgetConditionListById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_get_condition_list, def);
    }

    /// <summary>
    /// 获取条件 制英雄第几张大图获得
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>获取条件 制英雄第几张大图获得</returns>
    public string GetgetConditionListByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_get_condition_list, def);
    }

    /// <summary>
    /// 技能ID
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能ID</returns>
    public int GetcfgIdById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    /// <summary>
    /// 技能ID
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能ID</returns>
    public int GetcfgIdByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    /// <summary>
    /// 技能名字
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能名字</returns>
    public int GetnameIdById(int id, int def = default(int))
    {
        // Returns the text id, not the resolved name; the name text itself is set only in
        // DoFillModel.
        return GetEntryItem<int>(id, c_name, def);
    }

    /// <summary>
    /// 技能名字
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能名字</returns>
    public int GetnameIdByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    /// <summary>
    /// 技能描述
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能描述</returns>
    public int GetdescIdById(int id, int def = default(int))
    {
        // Returns the text id, not the resolved description.
        return GetEntryItem<int>(id, c_desc, def);
    }

    /// <summary>
    /// 技能描述
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能描述</returns>
    public int GetdescIdByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    /// <summary>
    /// 技能icon便于美术统一管理路劲根据之前发的技能图标函数添加
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能icon便于美术统一管理路劲根据之前发的技能图标函数添加</returns>
    public string GeticonById(int id, string def = default(string))
    {
        return GetEntryItem<string>(id, c_icon, def);
    }

    /// <summary>
    /// 技能icon便于美术统一管理路劲根据之前发的技能图标函数添加
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能icon便于美术统一管理路劲根据之前发的技能图标函数添加</returns>
    public string GeticonByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    /// <summary>
    /// 技能类型
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>技能类型</returns>
    public int GetclassifyById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_classify, def);
    }

    /// <summary>
    /// 技能类型
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>技能类型</returns>
    public int GetclassifyByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    /// <summary>
    /// 职业分类（技能分类），0：通用，1：阴阳师，2：剑仙，3：毒圣
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>职业分类（技能分类），0：通用，1：阴阳师，2：剑仙，3：毒圣</returns>
    public int GetlevelById(int id, int def = default(int))
    {
        // This reads the category column, not a skill level.
        return GetEntryItem<int>(id, c_level, def);
    }

    /// <summary>
    /// 职业分类（技能分类），0：通用，1：阴阳师，2：剑仙，3：毒圣
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>职业分类（技能分类），0：通用，1：阴阳师，2：剑仙，3：毒圣</returns>
    public int GetlevelByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }

    /// <summary>
    /// 职业内部排序规则，传奇图鉴6.0之后可能作废
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>职业内部排序规则，传奇图鉴6.0之后可能作废</returns>
    public long GetsortWeightById(int id, long def = default(long))
    {
        // The only column read as a 64-bit value, which allows sort weights larger than int can
        // hold.
        return GetEntryItem<long>(id, c_sort_weight, def);
    }

    /// <summary>
    /// 职业内部排序规则，传奇图鉴6.0之后可能作废
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>职业内部排序规则，传奇图鉴6.0之后可能作废</returns>
    public long GetsortWeightByIndex(int idx, long def = default(long))
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    /// <summary>
    /// 跳转ID
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>跳转ID</returns>
    public int GetgotoIdById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }

    /// <summary>
    /// 跳转ID
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>跳转ID</returns>
    public int GetgotoIdByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }

    #endregion //通过ID和索引获取一项
}
