using System.Runtime.CompilerServices;

/// <summary>
/// Loader for list view entries. It reads the shared columns plus itemPrefab.
/// </summary>
public class ListViewModelBaseCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// The header is "itemPrefab", but the model field is itemPrefabPath. Keep both names in mind
    /// when renaming either one.
    /// </summary>
    public const string c_itemPrefab = "itemPrefab";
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
    public int m_itemPrefab_Idx = -1;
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
    /// Column positions are cached once here. itemPrefab is resolved alongside the shared headers,
    /// and indices stay -1 until this runs.
    /// </summary>
    protected override void DoInit()
    {
        // The base setup runs before the lookups.
        base.DoInit();
        // A sheet without an itemPrefab column still loads. That field then depends on the
        // helper's not-found behaviour and the fallback passed in.
        m_itemPrefab_Idx = sheet.GetHeaderIndex(c_itemPrefab);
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
    /// Copies one row into a ListViewModelBase. The prefab path is read first, and the text models
    /// are built last from the already filled ids.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        // Base fields come first, so this table's values override any field set in both places.
        base.DoFillModel(mb, index);
        // This direct cast throws for any model that is not a ListViewModelBase, or a type derived
        // from it.
        ListViewModelBase datMB = (ListViewModelBase)mb;
        // itemPrefabPath
        datMB.itemPrefabPath = GetStringEntryItemByIndex(index, m_itemPrefab_Idx, datMB.itemPrefabPath);        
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
    /// itemPrefabPathEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetitemPrefabPathById(int id, string def = null)
    {
        // The prefab path is returned as raw cell text. Whether it can be loaded is not checked
        // here.
        return GetEntryItem<string>( id, c_itemPrefab, def );  
    }


    /// <summary>
    /// itemPrefabPathEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetitemPrefabPathByIndex(int idx, string def = null)
    {
        // idx is a row position, not a configuration id.
        return GetEntryItemByIndex<string>(idx, c_itemPrefab, def);
    }



    /// <summary>
    /// cfgIdEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetcfgIdById(int id, int def = 0)
    {
        // This reads the "id" column by name for that row, the same value that DoFillModel stores
        // as cfgId.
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
        // The "name" text id is returned as an int. Localization happens only in DoFillModel.
        return GetEntryItem<int>( id, c_name, def );  
    }


    /// <summary>
    /// nameIdEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetnameIdByIndex(int idx, int def = 0)
    {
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
        // Sort weight is a long, which matches GetInt64EntryItemByIndex in the fill.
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
