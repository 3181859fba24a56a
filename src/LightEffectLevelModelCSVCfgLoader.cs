/*
 * Maps one CSV sheet onto LightEffectLevelModel objects from thirteen named columns. These are the
 * eight shared with the level-gift loader plus type, score_condition, equip_suit_level,
 * cost_fashion and invalid_cmd. DoInit caches each header's column position in its index field.
 * DoFillModel copies one row into the model by those positions and resolves the name and
 * description ids through TextService. The ById and ByIndex accessors read single cells by header
 * name from the base loader. DoFillModel reads only the cached positions, so DoInit must come
 * first.
 */
using UnityEngine;

public class LightEffectLevelModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_type = "type";
    public const string c_score_condition = "score_condition";
    public const string c_equip_suit_level = "equip_suit_level";
    public const string c_cost_fashion = "cost_fashion";
    public const string c_invalid_cmd = "invalid_cmd";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// One cached position per header constant, -1 until DoInit assigns GetHeaderIndex's result.
    /// </summary>
    public int m_type_Idx = -1;
    public int m_score_condition_Idx = -1;
    public int m_equip_suit_level_Idx = -1;
    public int m_cost_fashion_Idx = -1;
    public int m_invalid_cmd_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    /// <summary>
    /// Header names are resolved once here so that per-row reads in DoFillModel go straight to a
    /// column position.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        m_type_Idx = this.sheet.GetHeaderIndex(c_type);
        m_score_condition_Idx = this.sheet.GetHeaderIndex(c_score_condition);
        m_equip_suit_level_Idx = this.sheet.GetHeaderIndex(c_equip_suit_level);
        m_cost_fashion_Idx = this.sheet.GetHeaderIndex(c_cost_fashion);
        m_invalid_cmd_Idx = this.sheet.GetHeaderIndex(c_invalid_cmd);
        m_id_Idx = this.sheet.GetHeaderIndex(c_id);
        m_name_Idx = this.sheet.GetHeaderIndex(c_name);
        m_desc_Idx = this.sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = this.sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = this.sheet.GetHeaderIndex(c_classify);
        m_level_Idx = this.sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = this.sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = this.sheet.GetHeaderIndex(c_gotoId);
    }

    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // mb must be a LightEffectLevelModel or the cast throws.
        LightEffectLevelModel m = (LightEffectLevelModel)mb;
        m.type = GetIntEntryItemByIndex(index, m_type_Idx, m.type);
        // score_condition and invalid_cmd are kept as raw strings; nothing in this loader parses
        // them.
        m.scoreCondition = GetStringEntryItemByIndex(index, m_score_condition_Idx, m.scoreCondition);
        m.equipSuitLevel = GetIntEntryItemByIndex(index, m_equip_suit_level_Idx, m.equipSuitLevel);
        // The cost_fashion header fills costFashionId, so the column name and the field name
        // differ.
        m.costFashionId = GetIntEntryItemByIndex(index, m_cost_fashion_Idx, m.costFashionId);
        m.invalidCmdStr = GetStringEntryItemByIndex(index, m_invalid_cmd_Idx, m.invalidCmdStr);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // 64-bit read into the long sortWeight; every other numeric column here is read as int.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);

        // Done after all reads, so the text models follow this row's nameId and descId.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }

    public int GettypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_type, def);
    }

    public int GettypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_type, def);
    }

    /// <summary>
    /// Returns the score_condition cell as stored, with null as the default.
    /// </summary>
    public string GetscoreConditionById(int id, string def = null)
    {
        return GetEntryItem(id, c_score_condition, def);
    }

    public string GetscoreConditionByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_score_condition, def);
    }

    public int GetequipSuitLevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_equip_suit_level, def);
    }

    public int GetequipSuitLevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_equip_suit_level, def);
    }

    /// <summary>
    /// Reads the cost_fashion column, the value DoFillModel puts in costFashionId.
    /// </summary>
    public int GetcostFashionIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_cost_fashion, def);
    }

    public int GetcostFashionIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_cost_fashion, def);
    }

    /// <summary>
    /// Reads the invalid_cmd column, the string DoFillModel puts in invalidCmdStr.
    /// </summary>
    public string GetinvalidCmdStrById(int id, string def = null)
    {
        return GetEntryItem(id, c_invalid_cmd, def);
    }

    public string GetinvalidCmdStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_invalid_cmd, def);
    }

    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_name, def);
    }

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
    /// Returns long to match the 64-bit sort weight read.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_gotoId, def);
    }

}
