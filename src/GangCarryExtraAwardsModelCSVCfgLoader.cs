/*
 * Turns rows of a sheet into GangCarryExtraAwardsModel objects through the CSVModelCfgLoader and
 * ModelBase pair. DoInit caches each header's column position once, and DoFillModel copies one row
 * into a model through those positions. The name and description text are resolved only after
 * their ids are read. The Get…ById and Get…ByIndex accessors read one cell by header name. Beyond
 * the id, name, desc, icon, classify and level columns, a 64-bit sort weight and a gotoId, rows
 * carry a material count, an awards string and an integer read from awards_show.
 */
#region Model

using System;

//搬砖额外积分
public class GangCarryExtraAwardsModelCSVCfgLoader : CSVModelCfgLoader
{
    //材料数量

    public const string c_goods_count = "goods_count";

    //奖励结构

    public const string c_awards = "awards";

    //奖励展示

    public const string c_awards_show = "awards_show";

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
    /// Cached column positions, -1 until DoInit fills them. The row fill reads through them, so
    /// DoInit must run before DoFillModel.
    /// </summary>
    public int m_goods_count_Idx = -1;
    public int m_awards_Idx = -1;
    public int m_awards_show_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;


    public GangCarryExtraAwardsModelCSVCfgLoader()
    {
    }

    /// <summary>
    /// Resolves all eleven header names once, after the base setup.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        m_goods_count_Idx = sheet.GetHeaderIndex(c_goods_count);
        m_awards_Idx = sheet.GetHeaderIndex(c_awards);
        m_awards_show_Idx = sheet.GetHeaderIndex(c_awards_show);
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
    /// Copies row `index` into a GangCarryExtraAwardsModel after the base fill, with each field's
    /// current value passed as the fallback argument. `mb` must be a GangCarryExtraAwardsModel, or
    /// the cast throws InvalidCastException.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        var modelTyped = (GangCarryExtraAwardsModel)mb;
        modelTyped.goods_count = GetIntEntryItemByIndex(index, m_goods_count_Idx, modelTyped.goods_count);
        // The awards column is kept as a raw string in awardsStr.
        modelTyped.awardsStr = GetStringEntryItemByIndex(index, m_awards_Idx, modelTyped.awardsStr);
        // The awards_show column is read as an integer into tipsId, so that cell has to hold a
        // number.
        modelTyped.tipsId = GetIntEntryItemByIndex(index, m_awards_show_Idx, modelTyped.tipsId);
        modelTyped.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, modelTyped.cfgId);
        modelTyped.nameId = GetIntEntryItemByIndex(index, m_name_Idx, modelTyped.nameId);
        modelTyped.descId = GetIntEntryItemByIndex(index, m_desc_Idx, modelTyped.descId);
        modelTyped.icon = GetStringEntryItemByIndex(index, m_icon_Idx, modelTyped.icon);
        modelTyped.classify = GetIntEntryItemByIndex(index, m_classify_Idx, modelTyped.classify);
        modelTyped.level = GetIntEntryItemByIndex(index, m_level_Idx, modelTyped.level);
        // The sort weight is read as Int64. Per its header comment, a larger value sorts earlier.
        modelTyped.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, modelTyped.sortWeight);
        modelTyped.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, modelTyped.gotoId);
        // The text lookups follow the id reads, so they use this row's name and description ids.
        modelTyped.nameText = TextService.GetTextModel(modelTyped.nameId);
        modelTyped.descText = TextService.GetTextModel(modelTyped.descId);
    }

    #region 与策划配定义的提取特定key/index
    
    /// <summary>
    /// Accessors read by header name on each call rather than through the cached index. ById
    /// selects the row by configured id, and ByIndex selects it by row position. When omitted, def
    /// is 0 for numbers and null for strings.
    /// </summary>
    public int Getgoods_countById(int id, int def = default(int)) { return GetEntryItem(id, c_goods_count, def); }
    public int Getgoods_countByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_goods_count, def); }

    public string GetawardsStrById(int id, string def = default(string)) { return GetEntryItem(id, c_awards, def); }
    public string GetawardsStrByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex(idx, c_awards, def); }

    /// <summary>
    /// These tipsId accessors read the awards_show column, matching the field that DoFillModel
    /// fills from it.
    /// </summary>
    public int GettipsIdById(int id, int def = default(int)) { return GetEntryItem(id, c_awards_show, def); }
    public int GettipsIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_awards_show, def); }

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
