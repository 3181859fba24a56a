/// <summary>
/// Maps rows of a ChengWei CSV sheet onto ChengWeiModel objects through CSVModelCfgLoader and
/// ModelBase. DoInit caches each column's position from its header, and DoFillModel reads one row
/// through those positions. That row supplies the tower and open levels, the next id, big icon and
/// color id, raw consume, attribute and goto-command text, the shared id, name, desc, icon,
/// classify and level columns, a 64-bit sort weight and a goto id. After those reads, TextService
/// resolves the name and desc text ids into text models. The getter pairs read a single cell by
/// config id or row position, naming the column by header each time.
/// </summary>
public class ChengWeiModelCSVCfgLoader : CSVModelCfgLoader
{
   
     /// <summary>
     /// Some headers differ from model fields. For example, consume_item_list fills consumeStr,
     /// attr_list fills attrsStr and gotoCmd fills goto_cmd.
     /// </summary>
     public const string c_tower_level = "tower_level";
     public const string c_icon_big = "icon_big";
     public const string c_open_level = "open_level";
     public const string c_next_id = "next_id";
     public const string c_consume_item_list = "consume_item_list";
     public const string c_attr_list = "attr_list";
     public const string c_color_id = "color_id";
     public const string c_gotoCmd = "gotoCmd";
     public const string c_id = "id";
     public const string c_name = "name";
     public const string c_desc = "desc";
     public const string c_icon = "icon";
     public const string c_classify = "classify";
     public const string c_level = "level";
     public const string c_sort_weight = "sort_weight";
     public const string c_gotoId = "gotoId";
     
    /// <summary>
    /// Positions set only by DoInit. Each is -1 beforehand, so DoInit has to run before any model
    /// is filled.
    /// </summary>
    public int m_tower_level_Idx = -1;
    public int m_icon_big_Idx = -1;
    public int m_open_level_Idx = -1;
    public int m_next_id_Idx = -1;
    public int m_consume_item_list_Idx = -1;
    public int m_attr_list_Idx = -1;
    public int m_color_id_Idx = -1;
    public int m_gotoCmd_Idx = -1;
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
                    
        m_tower_level_Idx = sheet.GetHeaderIndex(c_tower_level);
        m_icon_big_Idx = sheet.GetHeaderIndex(c_icon_big);
        m_open_level_Idx = sheet.GetHeaderIndex(c_open_level);
        m_next_id_Idx = sheet.GetHeaderIndex(c_next_id);
        m_consume_item_list_Idx = sheet.GetHeaderIndex(c_consume_item_list);
        m_attr_list_Idx = sheet.GetHeaderIndex(c_attr_list);
        m_color_id_Idx = sheet.GetHeaderIndex(c_color_id);
        m_gotoCmd_Idx = sheet.GetHeaderIndex(c_gotoCmd);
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
        // The cast throws InvalidCastException if mb is not a ChengWeiModel.
        var model = (ChengWeiModel) mb;
        // Every helper call passes the model's current field value as its default argument.
        model.towerLevel = this.GetIntEntryItemByIndex(index, m_tower_level_Idx, model.towerLevel);
        model.iconBig = this.GetStringEntryItemByIndex(index, m_icon_big_Idx, model.iconBig);
        model.openLevel = this.GetIntEntryItemByIndex(index, m_open_level_Idx, model.openLevel);
        // nextId is read as a plain int from next_id; nothing here checks that it names a row in
        // the sheet.
        model.nextId = this.GetIntEntryItemByIndex(index, m_next_id_Idx, model.nextId);
        // The consume and attribute lists are kept as raw strings; splitting them into items or
        // attributes is left to the code that reads these fields.
        model.consumeStr = this.GetStringEntryItemByIndex(index, m_consume_item_list_Idx, model.consumeStr);
        model.attrsStr = this.GetStringEntryItemByIndex(index, m_attr_list_Idx, model.attrsStr);
        model.colorId = this.GetIntEntryItemByIndex(index, m_color_id_Idx, model.colorId);
        // gotoCmd and gotoId are separate columns. The first is kept as text in goto_cmd, the
        // second as an int in gotoId.
        model.goto_cmd = this.GetStringEntryItemByIndex(index, m_gotoCmd_Idx, model.goto_cmd);
        model.cfgId = this.GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = this.GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = this.GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = this.GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = this.GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = this.GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight goes through the Int64 helper into sortWeight, while the other numeric
        // columns use the int helper.
        model.sortWeight = this.GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = this.GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        
        
        // Runs after nameId and descId are read, so the text models belong to this row, not to any
        // earlier ids.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
               
    /// <summary>
    /// Reads tower_level for the row with this config id. The int def selects the integer overload
    /// and defaults to 0.
    /// </summary>
    public int GettowerLevelById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_tower_level, def);
    }
               
    public int GettowerLevelByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_tower_level, def);
    }
    public string GeticonBigById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_icon_big, def);
    }
               
    public string GeticonBigByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_icon_big, def);
    }
    public int GetopenLevelById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_open_level, def);
    }
               
    public int GetopenLevelByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_open_level, def);
    }
    public int GetnextIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_next_id, def);
    }
               
    public int GetnextIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_next_id, def);
    }
    /// <summary>
    /// Returns consume_item_list as raw text, or def, which is null unless passed.
    /// </summary>
    public string GetconsumeStrById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_consume_item_list, def);
    }
               
    public string GetconsumeStrByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_consume_item_list, def);
    }
    public string GetattrsStrById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_attr_list, def);
    }
               
    public string GetattrsStrByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_attr_list, def);
    }
    public int GetcolorIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_color_id, def);
    }
               
    public int GetcolorIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_color_id, def);
    }
    /// <summary>
    /// Reads the gotoCmd column; the getter is named after the goto_cmd field.
    /// </summary>
    public string Getgoto_cmdById(int id, string def = null)
    {
        return this.GetEntryItem(id, c_gotoCmd, def);
    }
               
    public string Getgoto_cmdByIndex(int idx, string def = null)
    {
        return this.GetEntryItemByIndex(idx, c_gotoCmd, def);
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
    /// Returns sort_weight as a long, matching DoFillModel's Int64 read; def defaults to 0L.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0L)
    {
        return this.GetEntryItem(id, c_sort_weight, def);
    }
               
    public long GetsortWeightByIndex(int idx, long def = 0L)
    {
        return this.GetEntryItemByIndex(idx, c_sort_weight, def);
    }
    public int GetgotoIdById(int id, int def = 0)
    {
        return this.GetEntryItem(id, c_gotoId, def);
    }
               
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return this.GetEntryItemByIndex(idx, c_gotoId, def);
    }
}
