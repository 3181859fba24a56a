using System.Runtime.CompilerServices;

/// <summary>
/// Loader for the light effect table. It caches each column's position once in DoInit and then
/// copies one row at a time into a LightEffectModel in DoFillModel. The ById and ByIndex getters
/// read single cells straight from the sheet by column name, so they do not depend on the cached
/// positions.
/// </summary>
public class LightEffectModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// 是否是有效特效（资源上有特效资源表示是有效的)
    /// </summary>
    public const string c_valid_effct = "valid_effct";
    /// <summary>
    /// 解锁条件任务列表
    /// </summary>
    public const string c_condition_list = "condition_list";
    /// <summary>
    /// 资源参数表索引
    /// </summary>
    public const string c_view_index = "view_index";
    /// <summary>
    /// 解锁条件1参数1,1类型记录为物品-表示道具ID-参数1是消耗道具数量
    /// </summary>
    public const string c_unlock_1_consume = "unlock_1_consume";
    /// <summary>
    /// 解锁条件1参数2类型，1记录为物品-表示道具ID-参数2是消耗道具数量
    /// </summary>
    public const string c_unlock_2_consume = "unlock_2_consume";
    /// <summary>
    /// 解锁条件1参数3类型，1记录为物品-表示道具ID-参数3是消耗道具数量
    /// </summary>
    public const string c_unlock_3_consume = "unlock_3_consume";
    /// <summary>
    /// 试用职业
    /// </summary>
    public const string c_career = "career";
    /// <summary>
    /// 性别     若配置了3，代表两个性别都能用
    /// </summary>
    public const string c_sex = "sex";
    /// <summary>
    /// 特效配置路径
    /// </summary>
    public const string c_cfg_path = "cfg_path";
    /// <summary>
    /// 模型资源路径
    /// </summary>
    public const string c_model_path = "model_path";
    /// <summary>
    /// 装备部位     1头部    2腰部    3腿部     4脚部      5所有部位（杀气效果装备用）
    /// </summary>
    public const string c_equip_pos = "equip_pos";
    /// <summary>
    /// The shared columns start here. The other three loaders use the same header names and the
    /// same model fields for id, name, desc, icon, classify, level, sort_weight and gotoId.
    /// Renaming one of these headers in a sheet needs the matching change in every loader that
    /// reads it.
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
    /// 是否是有效特效（资源上有特效资源表示是有效的) 标题行索引
    /// </summary>
    public int m_valid_effct_Idx = -1;
    /// <summary>
    /// 解锁条件任务列表 标题行索引
    /// </summary>
    public int m_condition_list_Idx = -1;
    /// <summary>
    /// 资源参数表索引 标题行索引
    /// </summary>
    public int m_view_index_Idx = -1;
    /// <summary>
    /// 解锁条件1参数1,1类型记录为物品-表示道具ID-参数1是消耗道具数量 标题行索引
    /// </summary>
    public int m_unlock_1_consume_Idx = -1;
    /// <summary>
    /// 解锁条件1参数2类型，1记录为物品-表示道具ID-参数2是消耗道具数量 标题行索引
    /// </summary>
    public int m_unlock_2_consume_Idx = -1;
    /// <summary>
    /// 解锁条件1参数3类型，1记录为物品-表示道具ID-参数3是消耗道具数量 标题行索引
    /// </summary>
    public int m_unlock_3_consume_Idx = -1;
    /// <summary>
    /// 试用职业 标题行索引
    /// </summary>
    public int m_career_Idx = -1;
    /// <summary>
    /// 性别     若配置了3，代表两个性别都能用 标题行索引
    /// </summary>
    public int m_sex_Idx = -1;
    /// <summary>
    /// 特效配置路径 标题行索引
    /// </summary>
    public int m_cfg_path_Idx = -1;
    /// <summary>
    /// 模型资源路径 标题行索引
    /// </summary>
    public int m_model_path_Idx = -1;
    /// <summary>
    /// 装备部位     1头部    2腰部    3腿部     4脚部      5所有部位（杀气效果装备用） 标题行索引
    /// </summary>
    public int m_equip_pos_Idx = -1;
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
    /// Turns each header name into a column position. Every cached index stays -1 until this runs,
    /// so DoFillModel must not be reached before DoInit. A header that is absent from the sheet
    /// leaves whatever GetHeaderIndex returns for a miss.
    /// </summary>
    protected override void DoInit()
    {
        // The base setup runs before any header lookup, so anything it prepares for the sheet is
        // in place first.
        base.DoInit();
        // Each lookup is keyed by the exact header text in the constants above. A spelling change
        // in the sheet header, such as "valid_effct", must be mirrored in the constant, or the
        // column is no longer found.
        m_valid_effct_Idx = sheet.GetHeaderIndex(c_valid_effct);
        m_condition_list_Idx = sheet.GetHeaderIndex(c_condition_list);
        m_view_index_Idx = sheet.GetHeaderIndex(c_view_index);
        m_unlock_1_consume_Idx = sheet.GetHeaderIndex(c_unlock_1_consume);
        m_unlock_2_consume_Idx = sheet.GetHeaderIndex(c_unlock_2_consume);
        m_unlock_3_consume_Idx = sheet.GetHeaderIndex(c_unlock_3_consume);
        m_career_Idx = sheet.GetHeaderIndex(c_career);
        m_sex_Idx = sheet.GetHeaderIndex(c_sex);
        m_cfg_path_Idx = sheet.GetHeaderIndex(c_cfg_path);
        m_model_path_Idx = sheet.GetHeaderIndex(c_model_path);
        m_equip_pos_Idx = sheet.GetHeaderIndex(c_equip_pos);
        // The "id" column is cached like any other here. This loader does not check it for
        // duplicates or zero.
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
    /// Fills one model from row index. Each field is read with its current value passed as the
    /// fallback, so a model that arrives pre-filled keeps those values where the helper falls back.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        // Base fields are filled before this type's own fields, so any field set both there and
        // here ends up with the value set here.
        base.DoFillModel(mb, index);
        // This is a direct cast, so passing a model of any other type throws InvalidCastException
        // instead of skipping the row.
        LightEffectModel datMB = (LightEffectModel)mb;
        // validEffect
        datMB.validEffect = GetEntryItemByIndex<bool>(index, m_valid_effct_Idx, datMB.validEffect);
        // conditions
        datMB.conditions = GetStringEntryItemByIndex(index, m_condition_list_Idx, datMB.conditions);
        // viewIndex
        datMB.viewIndex = GetIntEntryItemByIndex(index, m_view_index_Idx, datMB.viewIndex);
        // unlockConsumeStr1
        datMB.unlockConsumeStr1 = GetStringEntryItemByIndex(index, m_unlock_1_consume_Idx, datMB.unlockConsumeStr1);
        // unlockConsumeStr2
        datMB.unlockConsumeStr2 = GetStringEntryItemByIndex(index, m_unlock_2_consume_Idx, datMB.unlockConsumeStr2);
        // unlockConsumeStr3
        datMB.unlockConsumeStr3 = GetStringEntryItemByIndex(index, m_unlock_3_consume_Idx, datMB.unlockConsumeStr3);
        // career
        datMB.career = GetIntEntryItemByIndex(index, m_career_Idx, datMB.career);
        // sex
        datMB.sex = GetIntEntryItemByIndex(index, m_sex_Idx, datMB.sex);
        // cfgPath
        datMB.cfgPath = GetStringEntryItemByIndex(index, m_cfg_path_Idx, datMB.cfgPath);
        // model_path
        datMB.model_path = GetStringEntryItemByIndex(index, m_model_path_Idx, datMB.model_path);
        // equipPos
        datMB.equipPos = GetIntEntryItemByIndex(index, m_equip_pos_Idx, datMB.equipPos);        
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
    /// validEffectEntryItem 是否是有效特效（资源上有特效资源表示是有效的)
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public bool GetvalidEffectById(int id, bool def = false)
    {
        // Looks up the row by configuration id and reads the column by header name on every call.
        // It returns def when the helper cannot supply a value. Here def is false.
        return GetEntryItem<bool>( id, c_valid_effct, def );  
    }


    /// <summary>
    /// validEffectEntryItem 是否是有效特效（资源上有特效资源表示是有效的)
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public bool GetvalidEffectByIndex(int idx, bool def = false)
    {
        // Here idx is a row position, not the value of the id column. Passing a cfgId will read
        // the wrong row or hit the default.
        return GetEntryItemByIndex<bool>( idx, c_valid_effct, def );        
    }


    /// <summary>
    /// conditionsEntryItem 解锁条件任务列表
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetconditionsById(int id, string def = null)
    {
        // The condition list comes back as the raw cell text. Any splitting into separate tasks
        // has to be done by the caller.
        return GetEntryItem<string>( id, c_condition_list, def );  
    }


    /// <summary>
    /// conditionsEntryItem 解锁条件任务列表
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetconditionsByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>( idx, c_condition_list, def );        
    }


    /// <summary>
    /// viewIndexEntryItem 资源参数表索引
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetviewIndexById(int id, int def = 0)
    {
        return GetEntryItem<int>( id, c_view_index, def );  
    }


    /// <summary>
    /// viewIndexEntryItem 资源参数表索引
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetviewIndexByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>( idx, c_view_index, def );        
    }


    /// <summary>
    /// unlockConsumeStr1EntryItem 解锁条件1参数1,1类型记录为物品-表示道具ID-参数1是消耗道具数量
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetunlockConsumeStr1ById(int id, string def = null)
    {
        // The three unlock consume columns are kept as raw strings. Nothing in this loader parses
        // the item id or the count out of them.
        return GetEntryItem<string>( id, c_unlock_1_consume, def );  
    }


    /// <summary>
    /// unlockConsumeStr1EntryItem 解锁条件1参数1,1类型记录为物品-表示道具ID-参数1是消耗道具数量
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetunlockConsumeStr1ByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>( idx, c_unlock_1_consume, def );        
    }


    /// <summary>
    /// unlockConsumeStr2EntryItem 解锁条件1参数2类型，1记录为物品-表示道具ID-参数2是消耗道具数量
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetunlockConsumeStr2ById(int id, string def = null)
    {
        return GetEntryItem<string>( id, c_unlock_2_consume, def );  
    }


    /// <summary>
    /// unlockConsumeStr2EntryItem 解锁条件1参数2类型，1记录为物品-表示道具ID-参数2是消耗道具数量
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetunlockConsumeStr2ByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>( idx, c_unlock_2_consume, def );        
    }


    /// <summary>
    /// unlockConsumeStr3EntryItem 解锁条件1参数3类型，1记录为物品-表示道具ID-参数3是消耗道具数量
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetunlockConsumeStr3ById(int id, string def = null)
    {
        return GetEntryItem<string>( id, c_unlock_3_consume, def );  
    }


    /// <summary>
    /// unlockConsumeStr3EntryItem 解锁条件1参数3类型，1记录为物品-表示道具ID-参数3是消耗道具数量
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetunlockConsumeStr3ByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>( idx, c_unlock_3_consume, def );        
    }


    /// <summary>
    /// careerEntryItem 试用职业
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetcareerById(int id, int def = 0)
    {
        // This column holds an int. A cell that is not numeric falls to whatever the generic
        // helper does for int, and def only covers the not-found case.
        return GetEntryItem<int>( id, c_career, def );  
    }


    /// <summary>
    /// careerEntryItem 试用职业
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetcareerByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>( idx, c_career, def );        
    }


    /// <summary>
    /// sexEntryItem 性别     若配置了3，代表两个性别都能用
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetsexById(int id, int def = 0)
    {
        // Because this is an int, the value 3 for "both sexes" is passed through unchanged. Any
        // mask or equality test against it belongs to the caller.
        return GetEntryItem<int>( id, c_sex, def );  
    }


    /// <summary>
    /// sexEntryItem 性别     若配置了3，代表两个性别都能用
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetsexByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>( idx, c_sex, def );        
    }


    /// <summary>
    /// cfgPathEntryItem 特效配置路径
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetcfgPathById(int id, string def = null)
    {
        return GetEntryItem<string>( id, c_cfg_path, def );  
    }


    /// <summary>
    /// cfgPathEntryItem 特效配置路径
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string GetcfgPathByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>( idx, c_cfg_path, def );        
    }


    /// <summary>
    /// model_pathEntryItem 模型资源路径
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string Getmodel_pathById(int id, string def = null)
    {
        return GetEntryItem<string>( id, c_model_path, def );  
    }


    /// <summary>
    /// model_pathEntryItem 模型资源路径
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public string Getmodel_pathByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>( idx, c_model_path, def );        
    }


    /// <summary>
    /// equipPosEntryItem 装备部位     1头部    2腰部    3腿部     4脚部      5所有部位（杀气效果装备用）
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetequipPosById(int id, int def = 0)
    {
        // Values 1 to 5 follow the header comment. The loader does no range check, so a 0 or an
        // out-of-range number reaches the model as it is.
        return GetEntryItem<int>( id, c_equip_pos, def );  
    }


    /// <summary>
    /// equipPosEntryItem 装备部位     1头部    2腰部    3腿部     4脚部      5所有部位（杀气效果装备用）
    /// </summary>
    /// <param name="idx">索引id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetequipPosByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>( idx, c_equip_pos, def );        
    }


    /// <summary>
    /// cfgIdEntryItem 
    /// </summary>
    /// <param name="id">id</param>
    /// <param name="def">默认值，如果找不到</param>
    public int GetcfgIdById(int id, int def = 0)
    {
        // The method name says cfgId, but the column read is "id", so this returns the same number
        // that DoFillModel stores in cfgId.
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
        // This returns the text id stored in the "name" column, not the localized name. The text
        // itself comes from TextService in DoFillModel.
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
        // This returns the numeric desc text id. With the default def of 0, a missing entry gives
        // id 0, which is then also what TextService would be asked for.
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
        // Icon is stored as a string, so the cell text is returned as it stands. Unlike the int
        // getters, the default here is null rather than 0.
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
        // Sort weight is read as long, so values past the int range, for example 3000000000,
        // survive. DoFillModel matches this with GetInt64EntryItemByIndex.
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
        // This returns the raw gotoId number. What it jumps to is decided elsewhere.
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
