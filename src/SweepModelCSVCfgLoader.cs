//auto generated, do not modify it

using UnityEngine;

/// <summary>
/// Turns a CSV sheet into SweepModel rows. Column names are string constants; DoInit converts each
/// into a cached position, and DoFillModel uses those positions to copy one row into a model. The
/// name and desc ids are then turned into text models via TextService. Because the position fields
/// begin at -1, rows should only be filled after DoInit. Per-cell getters cover every column in
/// ById and ByIndex forms; they look columns up by name, so they rely on neither the cached
/// positions nor any filled model.
/// </summary>
public class SweepModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Sweep-specific headers. The award_list and consume cells are stored as raw strings; nothing
    /// in this loader splits or parses them.
    /// </summary>
    public const string c_open_level = "open_level"; //开放等级
    public const string c_award_list = "award_list"; //奖励列表
    public const string c_item_id = "item_id"; //道具ID
    public const string c_consume = "consume"; //消耗
    /// <summary>
    /// message_id and not_level_enougth hold int ids. Unlike name and desc, DoFillModel does not
    /// resolve them through TextService.
    /// </summary>
    public const string c_message_id = "message_id"; //弹窗说明
    /// <summary>
    /// The header keeps the spelling enougth, so the sheet column must be spelled the same way.
    /// </summary>
    public const string c_not_level_enougth = "not_level_enougth"; //子功能未开启文本
    /// <summary>
    /// new hides any inherited constant of the same name. The id column feeds cfgId, and name and
    /// desc feed the int ids nameId and descId.
    /// </summary>
    public new const string c_id = "id"; //ID
    public new const string c_name = "name"; //名字
    public new const string c_desc = "desc"; //描述
    public new const string c_icon = "icon"; //小标(名字前面的icon)
    public new const string c_classify = "classify"; //分类
    public new const string c_level = "level"; //等级
    public new const string c_sort_weight = "sort_weight"; //排序权重
    public new const string c_gotoId = "gotoId"; //条件


    /// <summary>
    /// Positions start at -1 and are set only in DoInit; DoFillModel indexes cells through them.
    /// </summary>
    public int m_open_level_Idx = -1;
    public int m_award_list_Idx = -1;
    public int m_item_id_Idx = -1;
    public int m_consume_Idx = -1;
    public int m_message_id_Idx = -1;
    public int m_not_level_enougth_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    protected override void DoInit()
    {
        // The base setup precedes the sheet lookups below.
        base.DoInit();

        // Every header is resolved once, so filling many rows repeats no name searches.
        m_open_level_Idx = sheet.GetHeaderIndex(c_open_level);
        m_award_list_Idx = sheet.GetHeaderIndex(c_award_list);
        m_item_id_Idx = sheet.GetHeaderIndex(c_item_id);
        m_consume_Idx = sheet.GetHeaderIndex(c_consume);
        m_message_id_Idx = sheet.GetHeaderIndex(c_message_id);
        m_not_level_enougth_Idx = sheet.GetHeaderIndex(c_not_level_enougth);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }

    protected override void DoFillModel(ModelBase mb, int index)
    {
        // The base fill comes first; the reads below may replace what it set.
        base.DoFillModel(mb, index);

        // Any model that is not a SweepModel throws InvalidCastException here, and a null one
        // fails at the next field access.
        SweepModel m = (SweepModel)mb;
        // The current field value is the fallback for each read, so a field whose read returns
        // that fallback is left as it was.
        m.openLevel = GetIntEntryItemByIndex(index, m_open_level_Idx, m.openLevel);
        // The field names add a Str suffix that the headers lack: award_list fills awardListStr
        // and consume fills consumeStr.
        m.awardListStr = GetStringEntryItemByIndex(index, m_award_list_Idx, m.awardListStr);
        m.itemId = GetIntEntryItemByIndex(index, m_item_id_Idx, m.itemId);
        m.consumeStr = GetStringEntryItemByIndex(index, m_consume_Idx, m.consumeStr);
        m.messageId = GetIntEntryItemByIndex(index, m_message_id_Idx, m.messageId);
        m.notLevelEnougth = GetIntEntryItemByIndex(index, m_not_level_enougth_Idx, m.notLevelEnougth);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // A 64-bit read, so a sortWeight such as 3000000000 (above int.MaxValue) is kept intact.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);

        // This runs after the id reads because it needs the new nameId and descId; a row with name
        // 3003 gets nameText = TextService.GetTextModel(3003).
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);

    }


    /// <summary>
    /// Single-cell getters that find the column by header name at call time. def is returned as the
    /// fallback value.
    /// </summary>
    public int GetopenLevelById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_open_level, def);
    }
    /// <summary>
    /// Takes a row index in place of an id; same column and fallback.
    /// </summary>
    public int GetopenLevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_open_level, def);
    }
    /// <summary>
    /// The getter name follows the field (awardListStr), while the lookup uses the award_list
    /// header.
    /// </summary>
    public string GetawardListStrById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_award_list, def);
    }
    public string GetawardListStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_award_list, def);
    }
    public int GetitemIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_item_id, def);
    }
    public int GetitemIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_item_id, def);
    }
    public string GetconsumeStrById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_consume, def);
    }
    public string GetconsumeStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_consume, def);
    }
    public int GetmessageIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_message_id, def);
    }
    public int GetmessageIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_message_id, def);
    }
    /// <summary>
    /// Returns the raw int id, not a resolved text model.
    /// </summary>
    public int GetnotLevelEnougthById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_not_level_enougth, def);
    }
    public int GetnotLevelEnougthByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_not_level_enougth, def);
    }
    /// <summary>
    /// Reads the id column, the value DoFillModel stores in cfgId.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }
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
    /// long on both the fallback and the return, matching the sortWeight field.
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
    /// Uses the camelCase gotoId header, unlike the snake_case ones used elsewhere in this loader.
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
