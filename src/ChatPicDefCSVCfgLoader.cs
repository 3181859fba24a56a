/// <summary>
/// Maps rows of a chat-picture CSV sheet onto ChatPicDef models. DoInit finds each column's
/// position from its header name once, and DoFillModel then uses those cached positions to copy one
/// row into a model. It finishes by turning the name and description text ids into text models
/// through TextService. The Get…ById and Get…ByIndex accessors read single cells from the sheet by
/// header name, without a model or the cached positions.
/// </summary>
public class ChatPicDefCSVCfgLoader : CSVLiteModelCfgLoader
{
   
     /// <summary>
     /// Header names as they appear in the sheet. The name and desc columns hold integer text ids,
     /// not display strings.
     /// </summary>
     public const string c_id = "id";
     public const string c_name = "name";
     public const string c_desc = "desc";
     public const string c_icon = "icon";
     public const string c_classify = "classify";
     public const string c_level = "level";
     
    /// <summary>
    /// Column positions set by DoInit. Until DoInit runs they stay -1, so DoFillModel must not run
    /// before it.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
                    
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
        var model = (ChatPicDef) mb;
        // Each read passes the field's current value as the default argument, so the helper is
        // handed whatever the model held before this row was read.
        model.cfgId = this.GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = this.GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = this.GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = this.GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = this.GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = this.GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        
        
        // These lookups must come after nameId and descId are read from this row; placed earlier,
        // they would resolve the ids the model held beforehand.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
               
    /// <summary>
    /// ById accessors find the row by config id and the column by header name on each call. The
    /// typed def argument picks the overload, so the result here is an int.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_id, def);
    }
               
    /// <summary>
    /// ByIndex accessors take a row position instead of a config id and still look the column up by
    /// name.
    /// </summary>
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
