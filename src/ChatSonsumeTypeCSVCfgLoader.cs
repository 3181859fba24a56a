/// <summary>
/// Maps rows of a chat-consume-type CSV sheet onto ChatSonsumeType models. DoInit resolves every
/// column's position from its header once, and DoFillModel uses those positions to fill one model
/// per row. It reads the send-button message, channel and raw cost text on top of the shared id,
/// name, desc, icon, classify and level columns, then resolves the name and desc text ids through
/// TextService. The paired getters read single cells by header name, by config id or by row
/// position, and do not depend on DoInit's cached positions.
/// </summary>
public class ChatSonsumeTypeCSVCfgLoader : CSVLiteModelCfgLoader
{
   
     /// <summary>
     /// The cost column is read as raw text into costStr; nothing here splits or parses it.
     /// </summary>
     public const string c_send_btn_message = "send_btn_message";
     public const string c_channel = "channel";
     public const string c_cost = "cost";
     public const string c_id = "id";
     public const string c_name = "name";
     public const string c_desc = "desc";
     public const string c_icon = "icon";
     public const string c_classify = "classify";
     public const string c_level = "level";
     
    /// <summary>
    /// Positions cached by DoInit. Each starts at -1, so DoFillModel relies on DoInit having run
    /// first.
    /// </summary>
    public int m_send_btn_message_Idx = -1;
    public int m_channel_Idx = -1;
    public int m_cost_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
                    
        m_send_btn_message_Idx = sheet.GetHeaderIndex(c_send_btn_message);
        m_channel_Idx = sheet.GetHeaderIndex(c_channel);
        m_cost_Idx = sheet.GetHeaderIndex(c_cost);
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
        // The cast throws InvalidCastException if mb is not a ChatSonsumeType.
        var model = (ChatSonsumeType) mb;
        // The current field value is handed to each helper as its default, so a value already in
        // the model is what the helper receives for this column.
        model.sendBtnMessage = this.GetIntEntryItemByIndex(index, m_send_btn_message_Idx, model.sendBtnMessage);
        model.channel = this.GetIntEntryItemByIndex(index, m_channel_Idx, model.channel);
        // costStr keeps the cell's text unchanged. Any structure in it is left for code that reads
        // costStr.
        model.costStr = this.GetStringEntryItemByIndex(index, m_cost_Idx, model.costStr);
        model.cfgId = this.GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = this.GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = this.GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = this.GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = this.GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = this.GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        
        
        // This runs only after the ids above are read, so the text models match this row's nameId
        // and descId rather than stale ones.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
               
    /// <summary>
    /// Reads the send_btn_message cell for the row with this config id. The int def selects the
    /// integer overload.
    /// </summary>
    public int GetsendBtnMessageById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_send_btn_message, def);
    }
               
    public int GetsendBtnMessageByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_send_btn_message, def);
    }
    public int GetchannelById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_channel, def);
    }
               
    public int GetchannelByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_channel, def);
    }
    /// <summary>
    /// Returns the raw cost text for a config id, or def, which is null unless the caller passes
    /// one.
    /// </summary>
    public string GetcostStrById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_cost, def);
    }
               
    public string GetcostStrByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_cost, def);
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
