/*
 * Turns rows of a sheet into GangCarryAwardsModel objects, using the CSVModelCfgLoader and
 * ModelBase pair rather than the lite one. DoInit resolves each header name to a column position
 * once, and DoFillModel copies one row into a model through those positions. The text models are
 * resolved only after the name and description ids are read. The Get…ById and Get…ByIndex
 * accessors read one cell by header name. Rows hold an item id, three award strings (fill,
 * addition, help), a goto command string, the id, name, desc, icon, classify and level columns, a
 * 64-bit sort weight and a gotoId.
 */
#region Model

using System;

public class GangCarryAwardsModelCSVCfgLoader : CSVModelCfgLoader
{
    //搬砖物品id

    public const string c_item_id = "item_id";

    //每次奖励的总基数

    public const string c_fill_awards = "fill_awards";

    //每次每次奖励基数/材料 的奖励配置

    public const string c_addition_awards = "addition_awards";

    //帮助一会奖励

    public const string c_help_awards = "help_awards";

    //外链协议

    public const string c_goto_cmds = "goto_cmds";

    //配置ID

    public const string c_id = "id";

    //任务名称

    public const string c_name = "name";

    //任务简述

    public const string c_desc = "desc";

    //图标

    public const string c_icon = "icon";

    //任务分类

    public const string c_classify = "classify";

    //需求等级

    public const string c_level = "level";
    
    //页签的排序，数值大的靠前

    public const string c_sort_weight = "sort_weight";
    
    //指引

    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Cached column positions, -1 until DoInit assigns them. DoFillModel depends on DoInit having
    /// run first.
    /// </summary>
    public int m_item_id_Idx = -1;
    public int m_fill_awards_Idx = -1;
    public int m_addition_awards_Idx = -1;
    public int m_help_awards_Idx = -1;
    public int m_goto_cmds_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    
    public GangCarryAwardsModelCSVCfgLoader()
    {
    }

    /// <summary>
    /// Resolves all thirteen header names once, after the base setup, so each row fill indexes
    /// cells directly.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        m_item_id_Idx = sheet.GetHeaderIndex(c_item_id);
        m_fill_awards_Idx = sheet.GetHeaderIndex(c_fill_awards);
        m_addition_awards_Idx = sheet.GetHeaderIndex(c_addition_awards);
        m_help_awards_Idx = sheet.GetHeaderIndex(c_help_awards);
        m_goto_cmds_Idx = sheet.GetHeaderIndex(c_goto_cmds);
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
    /// Copies row `index` into a GangCarryAwardsModel after the base fill, passing each field's
    /// current value as the fallback argument. `mb` must be a GangCarryAwardsModel, or the cast
    /// throws InvalidCastException.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        var modelTyped = (GangCarryAwardsModel)mb;
        modelTyped.item_id = GetIntEntryItemByIndex(index, m_item_id_Idx, modelTyped.item_id);
        // All three award columns are stored as raw strings. The addition_awards and help_awards
        // columns fill the singular fields addition_award and help_award.
        modelTyped.fill_awards = GetStringEntryItemByIndex(index, m_fill_awards_Idx, modelTyped.fill_awards);
        modelTyped.addition_award = GetStringEntryItemByIndex(index, m_addition_awards_Idx, modelTyped.addition_award);
        modelTyped.help_award = GetStringEntryItemByIndex(index, m_help_awards_Idx, modelTyped.help_award);
        // goto_cmds is kept as an unparsed string, separate from the integer gotoId read below.
        modelTyped.goto_cmds = GetStringEntryItemByIndex(index, m_goto_cmds_Idx, modelTyped.goto_cmds);
        modelTyped.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, modelTyped.cfgId);
        modelTyped.nameId = GetIntEntryItemByIndex(index, m_name_Idx, modelTyped.nameId);
        modelTyped.descId = GetIntEntryItemByIndex(index, m_desc_Idx, modelTyped.descId);
        modelTyped.icon = GetStringEntryItemByIndex(index, m_icon_Idx, modelTyped.icon);
        modelTyped.classify = GetIntEntryItemByIndex(index, m_classify_Idx, modelTyped.classify);
        modelTyped.level = GetIntEntryItemByIndex(index, m_level_Idx, modelTyped.level);
        // sort_weight is read as a 64-bit integer. According to its header comment, a larger value
        // places the tab earlier.
        modelTyped.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, modelTyped.sortWeight);
        modelTyped.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, modelTyped.gotoId);
        // These lookups follow the nameId and descId reads, so they resolve this row's ids and not
        // the model's previous ones.
        modelTyped.nameText = TextService.GetTextModel(modelTyped.nameId);
        modelTyped.descText = TextService.GetTextModel(modelTyped.descId);
    }

    #region 与策划配定义的提取特定key/index
    
    /// <summary>
    /// Accessors read a column by its header name on every call. ById picks the row by configured
    /// id, and ByIndex picks it by row position. When omitted, def is 0 for int and null for
    /// string.
    /// </summary>
    public int Getitem_idById(int id, int def = default(int)) { return GetEntryItem(id, c_item_id, def); }
    public int Getitem_idByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_item_id, def); }

    public string Getfill_awardsById(int id, string def = default(string)) { return GetEntryItem(id, c_fill_awards, def); }
    public string Getfill_awardsByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex(idx, c_fill_awards, def); }

    /// <summary>
    /// Despite their singular names, these accessors read the addition_awards and help_awards
    /// columns.
    /// </summary>
    public string Getaddition_awardById(int id, string def = default(string)) { return GetEntryItem(id, c_addition_awards, def); }
    public string Getaddition_awardByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex(idx, c_addition_awards, def); }

    public string Gethelp_awardById(int id, string def = default(string)) { return GetEntryItem(id, c_help_awards, def); }
    public string Gethelp_awardByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex(idx, c_help_awards, def); }

    public string Getgoto_cmdsById(int id, string def = default(string)) { return GetEntryItem(id, c_goto_cmds, def); }
    public string Getgoto_cmdsByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex(idx, c_goto_cmds, def); }

    public int GetcfgIdById(int id, int def = default(int)) { return GetEntryItem(id, c_id, def); }
    public int GetcfgIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_id, def); }

    public int GetnameIdById(int id, int def = default(int)) { return GetEntryItem(id, c_name, def); }
    public int GetnameIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_name, def); }

    public int GetdescIdById(int id, int def = default(int)) { return GetEntryItem(id, c_desc, def); }
    public int GetdescIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_desc, def); }

    public string GeticonById(int id, string def = default(string)) { return GetEntryItem(id, c_icon, def); }
    public string GeticonByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex(idx, c_icon, def); }

    public int GetclassifyById(int id, int def = default(int)) { return GetEntryItem(id, c_classify, def); }
    public int GetclassifyByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_classify, def); }

    public int GetlevelById(int id, int def = default(int)) { return GetEntryItem(id, c_level, def); }
    public int GetlevelByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_level, def); }

    /// <summary>
    /// The sort weight accessors return Int64, and def defaults to 0 when omitted.
    /// </summary>
    public Int64 GetsortWeightById(int id, Int64 def = default(Int64)) { return GetEntryItem(id, c_sort_weight, def); }
    public Int64 GetsortWeightByIndex(int idx, Int64 def = default(Int64)) { return GetEntryItemByIndex(idx, c_sort_weight, def); }

    public int GetgotoIdById(int id, int def = default(int)) { return GetEntryItem(id, c_gotoId, def); }
    public int GetgotoIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_gotoId, def); }

    #endregion
}

#endregion
