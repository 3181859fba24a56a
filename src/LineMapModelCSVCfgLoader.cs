using System.Runtime.CompilerServices;

/// <summary>
/// Loader for the line map table. It carries only the eight shared columns, and its order and
/// fallback rules are the same as in the light effect loader.
/// </summary>
public class LineMapModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// These header strings must match the sheet exactly. They are kept in sync by hand with the
    /// identical constants in the other loaders.
    /// </summary>
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    ///  标题行索引
    /// </summary>
    public int m_id_Idx = -1;
    /// <summary>
    ///  标题行索引
    /// </summary>
    public int m_name_Idx = -1;
    /// <summary>
    ///  标题行索引
    /// </summary>
    public int m_desc_Idx = -1;
    /// <summary>
    ///  标题行索引
    /// </summary>
    public int m_icon_Idx = -1;
    /// <summary>
    ///  标题行索引
    /// </summary>
    public int m_classify_Idx = -1;
    /// <summary>
    ///  标题行索引
    /// </summary>
    public int m_level_Idx = -1;
    /// <summary>
    ///  标题行索引
    /// </summary>
    public int m_sort_weight_Idx = -1;
    /// <summary>
    ///  标题行索引
    /// </summary>
    public int m_gotoId_Idx = -1;


    /// <summary>
    /// Column positions are cached here once. All indices stay -1 until this runs, and DoFillModel
    /// relies on them.
    /// </summary>
    protected override void DoInit()
    {
        // The base setup runs before the header lookups.
        base.DoInit();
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
    /// Copies one row into a LineMapModel. Each field falls back to its current value.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        // Base fields come first, so any field that is also set below is overwritten by the value
        // from this table.
        base.DoFillModel(mb, index);
        // A model of any other type makes this cast throw.
        LineMapModel datMB = (LineMapModel)mb;
        // cfgId
        datMB.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, datMB.cfgId);
        // nameId
        datMB.nameId = GetIntEntryItemByIndex(index, m_name_Idx, datMB.nameId);
        // descId
        datMB.descId = GetIntEntryItemByIndex(index, m_desc_Idx, datMB.descId);
        // icon
        datMB.icon = GetStringEntryItemByIndex(index, m_icon_Idx, datMB.icon);
        // classify
        datMB.classify = GetIntEntryItemByIndex(index, m_classify_Idx, datMB.classify);
        // level
        datMB.level = GetIntEntryItemByIndex(index, m_level_Idx, datMB.level);
        // sortWeight
        datMB.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, datMB.sortWeight);
        // gotoId
        datMB.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, datMB.gotoId);        
        // nameText
        datMB.nameText = TextService.GetTextModel(datMB.nameId);
        // descText
        datMB.descText = TextService.GetTextModel(datMB.descId);
    }
		
    /// <summary>
    /// cfgIdEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetcfgIdById(int id, int def = 0)
    {
        // The lookup is by configuration id and the column by header name. This reads the sheet
        // directly rather than using m_id_Idx.
        return GetEntryItem<int>( id, c_id, def );  
    }


    /// <summary>
    /// cfgIdEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>( idx, c_id, def );        
    }


    /// <summary>
    /// nameIdEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetnameIdById(int id, int def = 0)
    {
        // The numeric "name" text id is returned here, not its text.
        return GetEntryItem<int>( id, c_name, def );  
    }


    /// <summary>
    /// nameIdEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        // idx is a row position, so row 0 is the first data row the helper exposes, whatever its
        // id.
        return GetEntryItemByIndex<int>( idx, c_name, def );        
    }


    /// <summary>
    /// descIdEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem<int>( id, c_desc, def );  
    }


    /// <summary>
    /// descIdEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>( idx, c_desc, def );        
    }


    /// <summary>
    /// iconEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem<string>( id, c_icon, def );  
    }


    /// <summary>
    /// iconEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>( idx, c_icon, def );        
    }


    /// <summary>
    /// classifyEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem<int>( id, c_classify, def );  
    }


    /// <summary>
    /// classifyEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>( idx, c_classify, def );        
    }


    /// <summary>
    /// levelEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem<int>( id, c_level, def );  
    }


    /// <summary>
    /// levelEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>( idx, c_level, def );        
    }


    /// <summary>
    /// sortWeightEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public long GetsortWeightById(int id, long def = 0L)
    {
        // This is a long read, in line with the Int64 read used in DoFillModel.
        return GetEntryItem<long>( id, c_sort_weight, def );  
    }


    /// <summary>
    /// sortWeightEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public long GetsortWeightByIndex(int idx, long def = 0L)
    {
        return GetEntryItemByIndex<long>( idx, c_sort_weight, def );        
    }


    /// <summary>
    /// gotoIdEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetgotoIdById(int id, int def = 0)
    {
        // The default of 0 is returned both when the row is not found and when the column is
        // absent.
        return GetEntryItem<int>( id, c_gotoId, def );  
    }


    /// <summary>
    /// gotoIdEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>( idx, c_gotoId, def );        
    }

}
