using System.Runtime.CompilerServices;

/// <summary>
/// Loader for magical items. It reads sprite, prefab, particleId and tasks in addition to the
/// shared columns.
/// </summary>
public class MagicalModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// The four type-specific headers are matched exactly against the sheet, like the shared ones.
    /// </summary>
    public const string c_sprite = "sprite";
    public const string c_prefab = "prefab";
    public const string c_particleId = "particleId";
    public const string c_tasks = "tasks";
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
    public int m_sprite_Idx = -1;
    /// <summary>
    ///  标题行索引
    /// </summary>
    public int m_prefab_Idx = -1;
    /// <summary>
    ///  标题行索引
    /// </summary>
    public int m_particleId_Idx = -1;
    /// <summary>
    ///  标题行索引
    /// </summary>
    public int m_tasks_Idx = -1;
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
    /// Column positions are cached once here. Every index stays -1 until this runs.
    /// </summary>
    protected override void DoInit()
    {
        // The base setup runs before the lookups.
        base.DoInit();
        // Missing optional columns do not stop loading. Their fields fall back as described in
        // DoFillModel.
        m_sprite_Idx = sheet.GetHeaderIndex(c_sprite);
        m_prefab_Idx = sheet.GetHeaderIndex(c_prefab);
        m_particleId_Idx = sheet.GetHeaderIndex(c_particleId);
        m_tasks_Idx = sheet.GetHeaderIndex(c_tasks);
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
    /// Copies one row into a MagicalModel. Each field is read with its current value as the
    /// fallback, and nameText and descText are resolved only after nameId and descId are set.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        // Base fields are filled first, so any overlap ends up holding this table's values.
        base.DoFillModel(mb, index);
        // A model of any other type makes this cast throw.
        MagicalModel datMB = (MagicalModel)mb;
        // sprite
        datMB.sprite = GetStringEntryItemByIndex(index, m_sprite_Idx, datMB.sprite);
        // prefab
        datMB.prefab = GetStringEntryItemByIndex(index, m_prefab_Idx, datMB.prefab);
        // particleId
        datMB.particleId = GetIntEntryItemByIndex(index, m_particleId_Idx, datMB.particleId);
        // tasks
        datMB.tasks = GetStringEntryItemByIndex(index, m_tasks_Idx, datMB.tasks);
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
    /// spriteEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetspriteById(int id, string def = null)
    {
        // The sprite is returned as raw cell text, and null is the default.
        return GetEntryItem<string>( id, c_sprite, def );  
    }


    /// <summary>
    /// spriteEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetspriteByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>( idx, c_sprite, def );        
    }


    /// <summary>
    /// prefabEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetprefabById(int id, string def = null)
    {
        // The prefab is returned as a raw string. It is not loaded or checked here.
        return GetEntryItem<string>( id, c_prefab, def );  
    }


    /// <summary>
    /// prefabEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetprefabByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>( idx, c_prefab, def );        
    }


    /// <summary>
    /// particleIdEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetparticleIdById(int id, int def = 0)
    {
        // particleId is read as an int. A default of 0 cannot be told apart from a cell that
        // actually holds 0.
        return GetEntryItem<int>( id, c_particleId, def );  
    }


    /// <summary>
    /// particleIdEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetparticleIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>( idx, c_particleId, def );        
    }


    /// <summary>
    /// tasksEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GettasksById(int id, string def = null)
    {
        // Tasks are kept as one raw string. Any list format is left to the caller.
        return GetEntryItem<string>( id, c_tasks, def );  
    }


    /// <summary>
    /// tasksEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GettasksByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>( idx, c_tasks, def );        
    }


    /// <summary>
    /// cfgIdEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetcfgIdById(int id, int def = 0)
    {
        // This reads the "id" column for the row matched by id, the same value DoFillModel stores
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
        // This returns the numeric text id. The localized text is built only in DoFillModel.
        return GetEntryItem<int>( id, c_name, def );  
    }


    /// <summary>
    /// nameIdEntryItem 
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        // idx is a row position, not a configuration id.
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
        // Sort weight is read as a long, so large weights are not truncated to int.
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
        // The raw gotoId is returned, with 0 when the entry is not found.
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
