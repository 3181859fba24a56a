/*
 * Turns rows of a sheet into GangCarryGoodsModel objects through the CSVModelCfgLoader and
 * ModelBase pair. DoInit resolves each header to a column position once, and DoFillModel copies
 * one row into a model through those cached positions. Name and description text are resolved from
 * the ids just read. The Get…ById and Get…ByIndex accessors read one cell by header name without
 * building a model. Rows hold a minimum fill count, a completion command string and a maximum help
 * count, along with the id, name, desc, icon, classify and level columns, a 64-bit sort weight and
 * a gotoId.
 */
#region Model

using System;

public class GangCarryGoodsModelCSVCfgLoader : CSVModelCfgLoader
{
    //提交多少个材料才算至少抢证了

    public const string c_min_fill_count = "min_fill_count";

    //以此为指引，点击可编辑指定完成条件的操作来进入界面

    public const string c_complete_cmd = "complete_cmd";

    //搬砖协助的次数

    public const string c_max_help_times = "max_help_times";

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
    /// Cached column positions, -1 until DoInit assigns them. DoFillModel reads through them, so
    /// DoInit has to run first.
    /// </summary>
    public int m_min_fill_count_Idx = -1;
    public int m_complete_cmd_Idx = -1;
    public int m_max_help_times_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    

    public GangCarryGoodsModelCSVCfgLoader()
    {
    }

    /// <summary>
    /// Resolves all eleven header names once, after the base setup, so row fills index cells
    /// directly.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        m_min_fill_count_Idx = sheet.GetHeaderIndex(c_min_fill_count);
        m_complete_cmd_Idx = sheet.GetHeaderIndex(c_complete_cmd);
        m_max_help_times_Idx = sheet.GetHeaderIndex(c_max_help_times);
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
    /// Copies row `index` into a GangCarryGoodsModel after the base fill, passing each field's
    /// current value as the fallback argument. `mb` must be a GangCarryGoodsModel, or the cast
    /// throws InvalidCastException.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        var modelTyped = (GangCarryGoodsModel)mb;
        // min_fill_count is read as an integer. Per its header comment, it is the number of
        // materials that must be submitted.
        modelTyped.min_fill_count = GetIntEntryItemByIndex(index, m_min_fill_count_Idx, modelTyped.min_fill_count);
        // complete_cmd is stored as an unparsed string.
        modelTyped.complete_cmd = GetStringEntryItemByIndex(index, m_complete_cmd_Idx, modelTyped.complete_cmd);
        // The max_help_times column fills maxHelpTimes as an integer.
        modelTyped.maxHelpTimes = GetIntEntryItemByIndex(index, m_max_help_times_Idx, modelTyped.maxHelpTimes);
        modelTyped.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, modelTyped.cfgId);
        modelTyped.nameId = GetIntEntryItemByIndex(index, m_name_Idx, modelTyped.nameId);
        modelTyped.descId = GetIntEntryItemByIndex(index, m_desc_Idx, modelTyped.descId);
        modelTyped.icon = GetStringEntryItemByIndex(index, m_icon_Idx, modelTyped.icon);
        modelTyped.classify = GetIntEntryItemByIndex(index, m_classify_Idx, modelTyped.classify);
        modelTyped.level = GetIntEntryItemByIndex(index, m_level_Idx, modelTyped.level);
        // The sort weight is read as Int64. Per its header comment, a larger value places the tab
        // earlier.
        modelTyped.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, modelTyped.sortWeight);
        modelTyped.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, modelTyped.gotoId);
        // These lookups come after nameId and descId are read, so they resolve this row's ids
        // rather than the model's earlier ones.
        modelTyped.nameText = TextService.GetTextModel(modelTyped.nameId);
        modelTyped.descText = TextService.GetTextModel(modelTyped.descId);
    }

    #region 与策划配定义的提取特定key/index
    
    /// <summary>
    /// Accessors look the column up by header name on each call. ById picks the row by configured
    /// id, and ByIndex picks it by row position. When omitted, def is 0 for numbers and null for
    /// strings.
    /// </summary>
    public int Getmin_fill_countById(int id, int def = default(int)) { return GetEntryItem(id, c_min_fill_count, def); }
    public int Getmin_fill_countByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_min_fill_count, def); }

    public string Getcomplete_cmdById(int id, string def = default(string)) { return GetEntryItem(id, c_complete_cmd, def); }
    public string Getcomplete_cmdByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex(idx, c_complete_cmd, def); }

    /// <summary>
    /// These accessors read the max_help_times column under the model's field name maxHelpTimes.
    /// </summary>
    public int GetmaxHelpTimesById(int id, int def = default(int)) { return GetEntryItem(id, c_max_help_times, def); }
    public int GetmaxHelpTimesByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_max_help_times, def); }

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

    public Int64 GetsortWeightById(int id, Int64 def = default(Int64)) { return GetEntryItem(id, c_sort_weight, def); }
    public Int64 GetsortWeightByIndex(int idx, Int64 def = default(Int64)) { return GetEntryItemByIndex(idx, c_sort_weight, def); }

    public int GetgotoIdById(int id, int def = default(int)) { return GetEntryItem(id, c_gotoId, def); }
    public int GetgotoIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_gotoId, def); }

    #endregion
}

#endregion
