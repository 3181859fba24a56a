/// <summary>
/// Maps rows of a chat-voice-menu CSV sheet onto ChatVoiceMenuModel objects. DoInit resolves the
/// column positions from header names once, and DoFillModel uses them to copy one row into a model.
/// It reads a 64-bit sort weight, a send channel and raw validity-condition text on top of the
/// shared id, name, desc, icon, classify and level columns. It then resolves the name and desc text
/// ids through TextService. The getter pairs fetch one cell by config id or row position and look
/// up the column by header name each call.
/// </summary>
public class ChatVoiceMenuModelCSVCfgLoader : CSVLiteModelCfgLoader
{
   
     /// <summary>
     /// valid_cond is stored as raw text in validCondStr; this loader does not parse it.
     /// </summary>
     public const string c_sort_weight = "sort_weight";
     public const string c_send_channel = "send_channel";
     public const string c_valid_cond = "valid_cond";
     public const string c_id = "id";
     public const string c_name = "name";
     public const string c_desc = "desc";
     public const string c_icon = "icon";
     public const string c_classify = "classify";
     public const string c_level = "level";
     
    /// <summary>
    /// Positions cached by DoInit. They start at -1 and are set only there, so DoFillModel must
    /// follow DoInit.
    /// </summary>
    public int m_sort_weight_Idx = -1;
    public int m_send_channel_Idx = -1;
    public int m_valid_cond_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
                    
        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        m_send_channel_Idx = sheet.GetHeaderIndex(c_send_channel);
        m_valid_cond_Idx = sheet.GetHeaderIndex(c_valid_cond);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
    }
    
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // The cast throws InvalidCastException if mb is a different model type.
        var model = (ChatVoiceMenuModel) mb;
        // Read with the Int64 helper into sortWeight. Like every read here, it passes the field's
        // current value as the default.
        model.sortWeight = this.GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.sendChannel = this.GetIntEntryItemByIndex(index, m_send_channel_Idx, model.sendChannel);
        // The condition text is copied unchanged, so an empty cell and a missing column are not
        // told apart here.
        model.validCondStr = this.GetStringEntryItemByIndex(index, m_valid_cond_Idx, model.validCondStr);
        model.cfgId = this.GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = this.GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = this.GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = this.GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = this.GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = this.GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        
        
        // Must follow the nameId and descId reads; placed earlier, these lines would resolve
        // whatever ids the model held before this row.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
               
    /// <summary>
    /// Returns sort_weight as a long for the row with this config id, with 0L unless the caller
    /// supplies def.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0L)
    {
        return this.GetEntryItem(id, c_sort_weight, def);
    }
               
    public long GetsortWeightByIndex(int idx, long def = 0L)
    {
        return this.GetEntryItemByIndex(idx, c_sort_weight, def);
    }
    public int GetsendChannelById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_send_channel, def);
    }
               
    public int GetsendChannelByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_send_channel, def);
    }
    /// <summary>
    /// Returns the raw valid_cond text for a config id; def is null unless given.
    /// </summary>
    public string GetvalidCondStrById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_valid_cond, def);
    }
               
    public string GetvalidCondStrByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_valid_cond, def);
    }
    public int GetcfgIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_id, def);
    }
               
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_id, def);
    }
    public int GetnameIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_name, def);
    }
               
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_desc, def);
    }
               
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_desc, def);
    }
    public string GeticonById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_icon, def);
    }
               
    public string GeticonByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_classify, def);
    }
               
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_level, def);
    }
               
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_level, def);
    }
}
