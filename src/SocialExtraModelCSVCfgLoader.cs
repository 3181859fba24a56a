/// <summary>
/// Maps the columns of a social extra sheet onto SocialExtraModel objects on the lite loader base.
/// DoInit caches each header's column position in an m_*_Idx field. DoFillModel copies one row
/// through those positions and, once nameId and descId are set, attaches their text models from
/// TextService. The public accessor pairs read a single cell by header name, for either an entry id
/// or a row index, and return the raw cell value. DoInit must run before DoFillModel, or every
/// cached position is still -1.
/// </summary>
public class SocialExtraModelCSVCfgLoader: CSVLiteModelCfgLoader
{
    /// <summary>
    /// Header names in the sheet. Several differ from the fields they fill: add_consume_item_list
    /// fills addConsumeStr, sex_name fills sexNameStr, and the succ_mes columns fill
    /// startSuccessMessage and endSuccessMessage.
    /// </summary>
    public const string c_add_consume_item_list = "add_consume_item_list";
    public const string c_del_consume_item_list = "del_consume_item_list";
    public const string c_sex_name = "sex_name";
    public const string c_start_message = "start_message";
    public const string c_start_succ_mes = "start_succ_mes";
    public const string c_be_start_message = "be_start_message";
    public const string c_be_end_message = "be_end_message";
    public const string c_end_cost_message = "end_cost_message";
    public const string c_end_succ_mes = "end_succ_mes";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    /// <summary>
    /// Column positions cached by DoInit, -1 until it runs. They are public, so outside writes
    /// change what DoFillModel reads.
    /// </summary>
    public int m_add_consume_item_list_Idx = -1;
    public int m_del_consume_item_list_Idx = -1;
    public int m_sex_name_Idx = -1;
    public int m_start_message_Idx = -1;
    public int m_start_succ_mes_Idx = -1;
    public int m_be_start_message_Idx = -1;
    public int m_be_end_message_Idx = -1;
    public int m_end_cost_message_Idx = -1;
    public int m_end_succ_mes_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    protected override void DoInit() {
        // Base initialisation runs before the header lookups that read sheet.
        base.DoInit();
        m_add_consume_item_list_Idx = sheet.GetHeaderIndex(c_add_consume_item_list);
        m_del_consume_item_list_Idx = sheet.GetHeaderIndex(c_del_consume_item_list);
        m_sex_name_Idx = sheet.GetHeaderIndex(c_sex_name);
        m_start_message_Idx = sheet.GetHeaderIndex(c_start_message);
        m_start_succ_mes_Idx = sheet.GetHeaderIndex(c_start_succ_mes);
        m_be_start_message_Idx = sheet.GetHeaderIndex(c_be_start_message);
        m_be_end_message_Idx = sheet.GetHeaderIndex(c_be_end_message);
        m_end_cost_message_Idx = sheet.GetHeaderIndex(c_end_cost_message);
        m_end_succ_mes_Idx = sheet.GetHeaderIndex(c_end_succ_mes);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
    }
    /// <summary>
    /// Copies the row at index into mb, which must be a SocialExtraModel or the cast below throws
    /// InvalidCastException. Each read gets the field's current value as its last argument, the
    /// same position the accessors use for def.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb,int index) 
    {
        base.DoFillModel(mb,index);
        var _temp = (SocialExtraModel)mb;
        // The consume item list and sex name columns are stored as unparsed strings; nothing in
        // this loader splits them.
        _temp.addConsumeStr = GetStringEntryItemByIndex<string>(index, m_add_consume_item_list_Idx, _temp.addConsumeStr);
        _temp.delConsumeStr = GetStringEntryItemByIndex<string>(index, m_del_consume_item_list_Idx, _temp.delConsumeStr);
        _temp.sexNameStr = GetStringEntryItemByIndex<string>(index, m_sex_name_Idx, _temp.sexNameStr);
        // The six message columns are read as integers, not as text.
        _temp.startMessage = GetIntEntryItemByIndex(index, m_start_message_Idx, _temp.startMessage);
        _temp.startSuccessMessage = GetIntEntryItemByIndex(index, m_start_succ_mes_Idx, _temp.startSuccessMessage);
        _temp.beStartMessage = GetIntEntryItemByIndex(index, m_be_start_message_Idx, _temp.beStartMessage);
        _temp.beEndMessage = GetIntEntryItemByIndex(index, m_be_end_message_Idx, _temp.beEndMessage);
        _temp.endCostMessage = GetIntEntryItemByIndex(index, m_end_cost_message_Idx, _temp.endCostMessage);
        _temp.endSuccessMessage = GetIntEntryItemByIndex(index, m_end_succ_mes_Idx, _temp.endSuccessMessage);
        // The id column fills cfgId; name and desc fill the integer nameId and descId.
        _temp.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _temp.cfgId);
        _temp.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _temp.nameId);
        _temp.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _temp.descId);
        _temp.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, _temp.icon);
        _temp.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _temp.classify);
        _temp.level = GetIntEntryItemByIndex(index, m_level_Idx, _temp.level);
        // These lookups must stay after the nameId and descId reads above. Moved earlier, they
        // would use the ids the model held before this row was applied.
        _temp.nameText = TextService.GetTextModel(_temp.nameId);
        _temp.descText = TextService.GetTextModel(_temp.descId);
    }

    /// <summary>
    /// Returns the raw add_consume_item_list string, null by default; the accessor does no parsing.
    /// </summary>
    public string GetaddConsumeStrById(int id, string def = default(string)) 
    {
        return GetEntryItem<string>(id, c_add_consume_item_list,def);
    }

    public string GetaddConsumeStrByIndex(int idx, string def = default(string)) 
    {
        return GetEntryItemByIndex<string>(idx, c_add_consume_item_list,def);
    }

    public string GetdelConsumeStrById(int id, string def = default(string)) 
    {
        return GetEntryItem<string>(id, c_del_consume_item_list,def);
    }

    public string GetdelConsumeStrByIndex(int idx, string def = default(string)) 
    {
        return GetEntryItemByIndex<string>(idx, c_del_consume_item_list,def);
    }

    public string GetsexNameStrById(int id, string def = default(string)) 
    {
        return GetEntryItem<string>(id, c_sex_name,def);
    }

    public string GetsexNameStrByIndex(int idx, string def = default(string)) 
    {
        return GetEntryItemByIndex<string>(idx, c_sex_name,def);
    }

    /// <summary>
    /// Returns the message column's integer as stored, not a text model.
    /// </summary>
    public int GetstartMessageById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_start_message,def);
    }

    public int GetstartMessageByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_start_message,def);
    }

    public int GetstartSuccessMessageById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_start_succ_mes,def);
    }

    public int GetstartSuccessMessageByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_start_succ_mes,def);
    }

    public int GetbeStartMessageById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_be_start_message,def);
    }

    public int GetbeStartMessageByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_be_start_message,def);
    }

    public int GetbeEndMessageById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_be_end_message,def);
    }

    public int GetbeEndMessageByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_be_end_message,def);
    }

    public int GetendCostMessageById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_end_cost_message,def);
    }

    public int GetendCostMessageByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_end_cost_message,def);
    }

    public int GetendSuccessMessageById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_end_succ_mes,def);
    }

    public int GetendSuccessMessageByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_end_succ_mes,def);
    }

    /// <summary>
    /// Reads the id column, the value DoFillModel stores in cfgId.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_id,def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_id,def);
    }

    /// <summary>
    /// Returns the integer text id from the name column; only DoFillModel resolves it through
    /// TextService.
    /// </summary>
    public int GetnameIdById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_name,def);
    }

    public int GetnameIdByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_name,def);
    }

    public int GetdescIdById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_desc,def);
    }

    public int GetdescIdByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_desc,def);
    }

    public string GeticonById(int id, string def = default(string)) 
    {
        return GetEntryItem<string>(id, c_icon,def);
    }

    public string GeticonByIndex(int idx, string def = default(string)) 
    {
        return GetEntryItemByIndex<string>(idx, c_icon,def);
    }

    public int GetclassifyById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_classify,def);
    }

    public int GetclassifyByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_classify,def);
    }

    /// <summary>
    /// This is the last accessor pair; it addresses the level column by header name, not through
    /// m_level_Idx.
    /// </summary>
    public int GetlevelById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_level,def);
    }

    public int GetlevelByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_level,def);
    }
}
