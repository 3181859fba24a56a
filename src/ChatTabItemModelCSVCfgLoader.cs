/// <summary>
/// Maps rows of a chat-tab CSV sheet onto ChatTabItemModel objects. Unlike the lite loaders, it
/// derives from CSVModelCfgLoader and fills a ModelBase. DoInit turns each header name into a
/// cached column position, and DoFillModel reads one row through those positions into the model.
/// That row supplies the receive and send channels, five flags, the shared id, name, desc, icon,
/// classify and level columns, a 64-bit sort weight and a goto id; the loader then resolves name
/// and desc text through TextService. The accessor pairs read one cell by config id or row
/// position, looking the column up by header name each time.
/// </summary>
public class ChatTabItemModelCSVCfgLoader : CSVModelCfgLoader
{
   
     /// <summary>
     /// Column names may differ from model fields. For example, can_filter_bubble fills
     /// filterBubble and receive_channels fills receiveChannelStrs.
     /// </summary>
     public const string c_receive_channels = "receive_channels";
     public const string c_send_channel = "send_channel";
     public const string c_auto_play_voice = "auto_play_voice";
     public const string c_receive_at_main_win = "receive_at_main_win";
     public const string c_filter_at_main_win = "filter_at_main_win";
     public const string c_can_filter_bubble = "can_filter_bubble";
     public const string c_filter_battle = "filter_battle";
     public const string c_id = "id";
     public const string c_name = "name";
     public const string c_desc = "desc";
     public const string c_icon = "icon";
     public const string c_classify = "classify";
     public const string c_level = "level";
     public const string c_sort_weight = "sort_weight";
     public const string c_gotoId = "gotoId";
     
    /// <summary>
    /// Positions filled by DoInit from the header row. They stay -1 until then, which is why DoInit
    /// must run before any DoFillModel call.
    /// </summary>
    public int m_receive_channels_Idx = -1;
    public int m_send_channel_Idx = -1;
    public int m_auto_play_voice_Idx = -1;
    public int m_receive_at_main_win_Idx = -1;
    public int m_filter_at_main_win_Idx = -1;
    public int m_can_filter_bubble_Idx = -1;
    public int m_filter_battle_Idx = -1;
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
        base.DoInit();
                    
        m_receive_channels_Idx = sheet.GetHeaderIndex(c_receive_channels);
        m_send_channel_Idx = sheet.GetHeaderIndex(c_send_channel);
        m_auto_play_voice_Idx = sheet.GetHeaderIndex(c_auto_play_voice);
        m_receive_at_main_win_Idx = sheet.GetHeaderIndex(c_receive_at_main_win);
        m_filter_at_main_win_Idx = sheet.GetHeaderIndex(c_filter_at_main_win);
        m_can_filter_bubble_Idx = sheet.GetHeaderIndex(c_can_filter_bubble);
        m_filter_battle_Idx = sheet.GetHeaderIndex(c_filter_battle);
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
    /// Fills a ModelBase rather than a LiteModelBase, matching the CSVModelCfgLoader base of this
    /// class.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // The cast throws InvalidCastException if a model of another type is passed.
        var model = (ChatTabItemModel) mb;
        // The receive channel list is kept as one raw string; any splitting into channel numbers
        // happens outside this loader.
        model.receiveChannelStrs = this.GetStringEntryItemByIndex(index, m_receive_channels_Idx, model.receiveChannelStrs);
        // Each helper gets the field's current value as its default. For example, a SendChannel
        // already set on the model is what GetIntEntryItemByIndex receives here.
        model.SendChannel = this.GetIntEntryItemByIndex(index, m_send_channel_Idx, model.SendChannel);
        // The flags use the generic GetEntryItemByIndex. The bool default passed in selects the
        // bool overload, so each result is a bool.
        model.autoPlayVoice = this.GetEntryItemByIndex(index, m_auto_play_voice_Idx, model.autoPlayVoice);
        model.receiveAtMainWin = this.GetEntryItemByIndex(index, m_receive_at_main_win_Idx, model.receiveAtMainWin);
        model.filterAtMainWin = this.GetEntryItemByIndex(index, m_filter_at_main_win_Idx, model.filterAtMainWin);
        model.filterBubble = this.GetEntryItemByIndex(index, m_can_filter_bubble_Idx, model.filterBubble);
        model.filter_battle = this.GetEntryItemByIndex(index, m_filter_battle_Idx, model.filter_battle);
        model.cfgId = this.GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = this.GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = this.GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = this.GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = this.GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = this.GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is read with the Int64 helper into sortWeight, so it can hold values beyond
        // the int range that the other numeric columns use.
        model.sortWeight = this.GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = this.GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        
        
        // This follows the id reads on purpose, so the text models come from this row's nameId and
        // descId.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
               
    /// <summary>
    /// Returns the raw receive_channels text for the row with this config id; def defaults to null.
    /// </summary>
    public string GetreceiveChannelStrsById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_receive_channels, def);
    }
               
    public string GetreceiveChannelStrsByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_receive_channels, def);
    }
    public int GetSendChannelById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_send_channel, def);
    }
               
    public int GetSendChannelByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_send_channel, def);
    }
    /// <summary>
    /// The bool getters read the same flag columns as DoFillModel. The bool def picks the overload
    /// and is false unless the caller supplies one.
    /// </summary>
    public bool GetautoPlayVoiceById(int id, bool def = false)
    {
        return this.GetEntryItem(id, c_auto_play_voice, def);
    }
               
    public bool GetautoPlayVoiceByIndex(int idx, bool def = false)
    {
        return this.GetEntryItemByIndex(idx, c_auto_play_voice, def);
    }
    public bool GetreceiveAtMainWinById(int id, bool def = false)
    {
        return this.GetEntryItem(id, c_receive_at_main_win, def);
    }
               
    public bool GetreceiveAtMainWinByIndex(int idx, bool def = false)
    {
        return this.GetEntryItemByIndex(idx, c_receive_at_main_win, def);
    }
    public bool GetfilterAtMainWinById(int id, bool def = false)
    {
        return this.GetEntryItem(id, c_filter_at_main_win, def);
    }
               
    public bool GetfilterAtMainWinByIndex(int idx, bool def = false)
    {
        return this.GetEntryItemByIndex(idx, c_filter_at_main_win, def);
    }
    /// <summary>
    /// Reads the can_filter_bubble column; the getter is named after the model field, not the
    /// header.
    /// </summary>
    public bool GetfilterBubbleById(int id, bool def = false)
    {
        return this.GetEntryItem(id, c_can_filter_bubble, def);
    }
               
    public bool GetfilterBubbleByIndex(int idx, bool def = false)
    {
        return this.GetEntryItemByIndex(idx, c_can_filter_bubble, def);
    }
    public bool Getfilter_battleById(int id, bool def = false)
    {
        return this.GetEntryItem(id, c_filter_battle, def);
    }
               
    public bool Getfilter_battleByIndex(int idx, bool def = false)
    {
        return this.GetEntryItemByIndex(idx, c_filter_battle, def);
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
    /// <summary>
    /// Returns sort_weight as a long, matching the Int64 read in DoFillModel; def is 0L.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0L)
    {
        return this.GetEntryItem(id, c_sort_weight, def);
    }
               
    public long GetsortWeightByIndex(int idx, long def = 0L)
    {
        return this.GetEntryItemByIndex(idx, c_sort_weight, def);
    }
    /// <summary>
    /// The gotoId getters read the column whose header is gotoId, the same one DoFillModel stores
    /// in model.gotoId.
    /// </summary>
    public int GetgotoIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_gotoId, def);
    }
               
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_gotoId, def);
    }
}
