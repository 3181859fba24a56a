/// <summary>
/// Loads GoblinAdventureModel objects from a configuration sheet. This sheet has the most columns
/// in this group: type, validity, sub-type, description parameters, an NPC command, a bubble
/// message, a tip and its consumption, plus the shared id, name, desc, icon, classify, level,
/// sort_weight and gotoId set. DoInit caches the position of all sixteen headers, and DoFillModel
/// uses them to copy one row into a model before resolving name and description text. The paired
/// getters read any one column for a single row, by row id or by position, through the base
/// loader's name-based lookup.
/// </summary>
public class GoblinAdventureModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_type = "type";
    public const string c_valid_time = "valid_time";
    public const string c_sub_type = "sub_type";
    public const string c_desc_param = "desc_param";
    public const string c_npc_cmd = "npc_cmd";
    public const string c_bubblemessage = "bubblemessage";
    public const string c_tip_id = "tip_id";
    public const string c_tip_consume = "tip_consume";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    /// <summary>
    /// Each position is -1 until DoInit stores the result of sheet.GetHeaderIndex for the matching
    /// constant. DoFillModel reads through these stored values, so DoInit must run first.
    /// </summary>
    public int m_type_Idx = -1;
    public int m_valid_time_Idx = -1;
    public int m_sub_type_Idx = -1;
    public int m_desc_param_Idx = -1;
    public int m_npc_cmd_Idx = -1;
    public int m_bubblemessage_Idx = -1;
    public int m_tip_id_Idx = -1;
    public int m_tip_consume_Idx = -1;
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
        // The base initialisation runs before the sixteen header lookups below, which all read
        // from sheet.
        base.DoInit();
        m_type_Idx = sheet.GetHeaderIndex(c_type);
        m_valid_time_Idx = sheet.GetHeaderIndex(c_valid_time);
        m_sub_type_Idx = sheet.GetHeaderIndex(c_sub_type);
        m_desc_param_Idx = sheet.GetHeaderIndex(c_desc_param);
        m_npc_cmd_Idx = sheet.GetHeaderIndex(c_npc_cmd);
        m_bubblemessage_Idx = sheet.GetHeaderIndex(c_bubblemessage);
        m_tip_id_Idx = sheet.GetHeaderIndex(c_tip_id);
        m_tip_consume_Idx = sheet.GetHeaderIndex(c_tip_consume);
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
        base.DoFillModel(mb, index);

        // The cast throws InvalidCastException if this loader is given a model of another type.
        GoblinAdventureModel po = (GoblinAdventureModel)mb;
        // Every read passes the model's current field value as the fallback argument to the base
        // reader.
        po.type = GetIntEntryItemByIndex(index, m_type_Idx, po.type);
        po.validTime = GetIntEntryItemByIndex(index, m_valid_time_Idx, po.validTime);
        po.subType = GetIntEntryItemByIndex(index, m_sub_type_Idx, po.subType);
        // desc_param, npc_cmd and tip_consume are read as plain strings. Nothing in this loader
        // splits or parses them.
        po.descParamStr = GetStringEntryItemByIndex(index, m_desc_param_Idx, po.descParamStr);
        po.npcCmd = GetStringEntryItemByIndex(index, m_npc_cmd_Idx, po.npcCmd);
        // The "bubblemessage" column is stored as an int in bubbleMessageId, and "tip_id" goes to
        // tipsId on the next line.
        po.bubbleMessageId = GetIntEntryItemByIndex(index, m_bubblemessage_Idx, po.bubbleMessageId);
        po.tipsId = GetIntEntryItemByIndex(index, m_tip_id_Idx, po.tipsId);
        po.tipsConsume = GetStringEntryItemByIndex(index, m_tip_consume_Idx, po.tipsConsume);
        po.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, po.cfgId);
        po.nameId = GetIntEntryItemByIndex(index, m_name_Idx, po.nameId);
        po.descId = GetIntEntryItemByIndex(index, m_desc_Idx, po.descId);
        po.icon = GetStringEntryItemByIndex(index, m_icon_Idx, po.icon);
        po.classify = GetIntEntryItemByIndex(index, m_classify_Idx, po.classify);
        po.level = GetIntEntryItemByIndex(index, m_level_Idx, po.level);
        // The sort weight is the only 64-bit read in this method.
        po.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, po.sortWeight);
        po.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, po.gotoId);
        // The name and description text is resolved from the IDs assigned just above, so these
        // lines must stay after the nameId and descId reads.
        po.nameText = TextService.GetTextModel(po.nameId);
        po.descText = TextService.GetTextModel(po.descId);
    }

    public int GettypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_type, def);
    }

    public int GettypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_type, def);
    }

    public int GetvalidTimeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_valid_time, def);
    }

    public int GetvalidTimeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_valid_time, def);
    }

    public int GetsubTypeById(int id, int def = 0)
    {
        return GetEntryItem(id, c_sub_type, def);
    }

    public int GetsubTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_sub_type, def);
    }

    /// <summary>
    /// Returns the raw desc_param string for the row with this id, or the supplied default, which
    /// is null unless one is given.
    /// </summary>
    public string GetdescParamStrById(int id, string def = null)
    {
        return GetEntryItem(id, c_desc_param, def);
    }

    public string GetdescParamStrByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_desc_param, def);
    }

    public string GetnpcCmdById(int id, string def = null)
    {
        return GetEntryItem(id, c_npc_cmd, def);
    }

    public string GetnpcCmdByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_npc_cmd, def);
    }

    public int GetbubbleMessageIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_bubblemessage, def);
    }

    public int GetbubbleMessageIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_bubblemessage, def);
    }

    public int GettipsIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_tip_id, def);
    }

    public int GettipsIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_tip_id, def);
    }

    /// <summary>
    /// The null default makes GetEntryItem infer a string read of "tip_consume".
    /// </summary>
    public string GettipsConsumeById(int id, string def = null)
    {
        return GetEntryItem(id, c_tip_consume, def);
    }

    public string GettipsConsumeByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_tip_consume, def);
    }

    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }

    /// <summary>
    /// The long default and return type match the Int64 read used for sortWeight during filling.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_gotoId, def);
    }

    /// <summary>
    /// This getter addresses the row by position and reads "gotoId" as an int, with 0 as the
    /// default.
    /// </summary>
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
}
