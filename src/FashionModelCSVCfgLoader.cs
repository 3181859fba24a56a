

/// <summary>
/// Fills FashionModel objects from rows of a CSV sheet and offers lookups by column name into the
/// same sheet. DoInit turns each header name in the c_ constants into a column index and caches it
/// in the matching m_..._Idx field. DoFillModel uses those cached indices to copy one row, chosen
/// by index, into a FashionModel, and then resolves nameText and descText from the text ids it just
/// read. The paired ById/ByIndex getters skip the cache and pass the column name to the base
/// class's generic lookups. DoInit must run before DoFillModel, because every index field stays -1
/// until DoInit assigns it.
/// </summary>
public class FashionModelCSVCfgLoader:CSVModelCfgLoader
{  
    /// <summary>
    /// Each constant must match a CSV header exactly. DoInit looks it up once, and the getters
    /// below pass it by name on every call, so renaming one changes both paths.
    /// </summary>
    public  const  string c_attribute = "attribute";
    public  const  string c_light_effects = "light_effects";
    public  const  string c_show_confirmWin_types = "show_confirmWin_types";
    public  const  string c_quality = "quality";
    public  const  string c_unlock_1_consume = "unlock_1_consume";
    public  const  string c_unlock_2_consume = "unlock_2_consume";
    public  const  string c_unlock_3_consume = "unlock_3_consume";
    public  const  string c_career = "career";
    public  const  string c_sex = "sex";
    public  const  string c_cfg_path = "cfg_path";
    public  const  string c_model_path = "model_path";
    public  const  string c_equip_pos = "equip_pos";
    public  const  string c_id = "id";
    public  const  string c_name = "name";
    public  const  string c_desc = "desc";
    public  const  string c_icon = "icon";
    public  const  string c_classify = "classify";
    public  const  string c_level = "level";
    public  const  string c_sort_weight = "sort_weight";
    public  const  string c_gotoId = "gotoId";
    
    /// <summary>
    /// These are cached column positions. They hold -1 until DoInit replaces them with whatever
    /// sheet.GetHeaderIndex returns for the matching constant.
    /// </summary>
    public int m_attribute_Idx = -1;
    public int m_light_effects_Idx = -1;
    public int m_show_confirmWin_types_Idx = -1;
    public int m_quality_Idx = -1;
    public int m_unlock_1_consume_Idx = -1;
    public int m_unlock_2_consume_Idx = -1;
    public int m_unlock_3_consume_Idx = -1;
    public int m_career_Idx = -1;
    public int m_sex_Idx = -1;
    public int m_cfg_path_Idx = -1;
    public int m_model_path_Idx = -1;
    public int m_equip_pos_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    /// <summary>
    /// Nothing is set up here; the column indices are resolved later in DoInit.
    /// </summary>
    public FashionModelCSVCfgLoader ()
    {

    }


    /// <summary>
    /// Resolves every header once, so that filling many rows does not repeat the name lookups.
    /// </summary>
    protected override void DoInit()
    {   
        // The base setup runs first, so anything the base class prepares is in place before the
        // header lookups.
        base.DoInit();

        // Each assignment pairs one constant with its index field. A column added to the sheet
        // needs a constant, a field, a line here and a line in DoFillModel.
        m_attribute_Idx = sheet.GetHeaderIndex (c_attribute);
        m_light_effects_Idx = sheet.GetHeaderIndex (c_light_effects);
        m_show_confirmWin_types_Idx = sheet.GetHeaderIndex (c_show_confirmWin_types);
        m_quality_Idx = sheet.GetHeaderIndex (c_quality);
        m_unlock_1_consume_Idx = sheet.GetHeaderIndex (c_unlock_1_consume);
        m_unlock_2_consume_Idx = sheet.GetHeaderIndex (c_unlock_2_consume);
        m_unlock_3_consume_Idx = sheet.GetHeaderIndex (c_unlock_3_consume);
        m_career_Idx = sheet.GetHeaderIndex (c_career);
        m_sex_Idx = sheet.GetHeaderIndex (c_sex);
        m_cfg_path_Idx = sheet.GetHeaderIndex (c_cfg_path);
        m_model_path_Idx = sheet.GetHeaderIndex (c_model_path);
        m_equip_pos_Idx = sheet.GetHeaderIndex (c_equip_pos);
        m_id_Idx = sheet.GetHeaderIndex (c_id);
        m_name_Idx = sheet.GetHeaderIndex (c_name);
        m_desc_Idx = sheet.GetHeaderIndex (c_desc);
        m_icon_Idx = sheet.GetHeaderIndex (c_icon);
        m_classify_Idx = sheet.GetHeaderIndex (c_classify);
        m_level_Idx = sheet.GetHeaderIndex (c_level);
        m_sort_weight_Idx = sheet.GetHeaderIndex (c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex (c_gotoId);
        
    }

    /// <summary>
    /// Copies the row at index into mb, one column at a time, through the indices cached by DoInit.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {   
        // The base fill runs before the FashionModel-specific columns are written.
        base.DoFillModel(mb, index);

        // The direct cast throws InvalidCastException if mb is not a FashionModel, so callers must
        // pass the model type that matches this loader.
        FashionModel modelIns = (FashionModel)mb;
        // The third argument is the field's current value, passed in the same position the public
        // getters use for their default.
        modelIns.attribute=GetStringEntryItemByIndex(index, m_attribute_Idx,modelIns.attribute);
        modelIns.lightEffects=GetStringEntryItemByIndex(index, m_light_effects_Idx,modelIns.lightEffects);
        modelIns.showConfirmWinTypes=GetStringEntryItemByIndex(index, m_show_confirmWin_types_Idx,modelIns.showConfirmWinTypes);
        // quality, career, sex, equip_pos and the other int columns go through the int helper, and
        // the string columns through the string helper.
        modelIns.quality=GetIntEntryItemByIndex(index, m_quality_Idx,modelIns.quality);
        // The three unlock consumption columns are stored as raw strings; nothing in this method
        // parses them.
        modelIns.unlockConsumeStr1=GetStringEntryItemByIndex(index, m_unlock_1_consume_Idx,modelIns.unlockConsumeStr1);
        modelIns.unlockConsumeStr2=GetStringEntryItemByIndex(index, m_unlock_2_consume_Idx,modelIns.unlockConsumeStr2);
        modelIns.unlockConsumeStr3=GetStringEntryItemByIndex(index, m_unlock_3_consume_Idx,modelIns.unlockConsumeStr3);
        modelIns.career=GetIntEntryItemByIndex(index, m_career_Idx,modelIns.career);
        modelIns.sex=GetIntEntryItemByIndex(index, m_sex_Idx,modelIns.sex);
        modelIns.cfgPath=GetStringEntryItemByIndex(index, m_cfg_path_Idx,modelIns.cfgPath);
        modelIns.model_path=GetStringEntryItemByIndex(index, m_model_path_Idx,modelIns.model_path);
        modelIns.equipPos=GetIntEntryItemByIndex(index, m_equip_pos_Idx,modelIns.equipPos);
        // The id column is stored as cfgId, not under the name id.
        modelIns.cfgId=GetIntEntryItemByIndex(index, m_id_Idx,modelIns.cfgId);
        // The name and desc columns are read as ints and kept as text ids, not as display text.
        modelIns.nameId=GetIntEntryItemByIndex(index, m_name_Idx,modelIns.nameId);
        modelIns.descId=GetIntEntryItemByIndex(index, m_desc_Idx,modelIns.descId);
        modelIns.icon=GetStringEntryItemByIndex(index, m_icon_Idx,modelIns.icon);
        modelIns.classify=GetIntEntryItemByIndex(index, m_classify_Idx,modelIns.classify);
        modelIns.level=GetIntEntryItemByIndex(index, m_level_Idx,modelIns.level);
        // sort_weight is the only column read through the Int64 helper, so sortWeight holds a
        // long.
        modelIns.sortWeight=GetInt64EntryItemByIndex(index, m_sort_weight_Idx,modelIns.sortWeight);
        modelIns.gotoId=GetIntEntryItemByIndex(index, m_gotoId_Idx,modelIns.gotoId);
    
        // These two lookups must stay after the nameId and descId assignments; placed earlier,
        // they would resolve whatever ids the model held before this row.
        modelIns.nameText=TextService.GetTextModel(modelIns.nameId);
        modelIns.descText=TextService.GetTextModel(modelIns.descId);
        
    }
    
    

    /// attribute getters
    public string GetattributeById(int id,string def=null)
    {
        // ById passes the row id and the column name to GetEntryItem; def comes back as null when
        // the caller gives none.
        return GetEntryItem<string>(id, c_attribute, def);
    }
    public string GetattributeByIndex(int idx,string def=null)
    {
        // ByIndex passes a row position instead of an id, with the column name, not the cached
        // m_attribute_Idx.
        return GetEntryItemByIndex<string>(idx, c_attribute, def);
    }

    /// light_effects getters
    public string GetlightEffectsById(int id,string def=null)
    {
        return GetEntryItem<string>(id, c_light_effects, def);
    }
    public string GetlightEffectsByIndex(int idx,string def=null)
    {
        return GetEntryItemByIndex<string>(idx, c_light_effects, def);
    }

    /// show_confirmWin_types getters
    public string GetshowConfirmWinTypesById(int id,string def=null)
    {
        return GetEntryItem<string>(id, c_show_confirmWin_types, def);
    }
    public string GetshowConfirmWinTypesByIndex(int idx,string def=null)
    {
        return GetEntryItemByIndex<string>(idx, c_show_confirmWin_types, def);
    }

    /// quality getters
    public int GetqualityById(int id, int def=default(int))
    {
        // For int columns the default parameter is default(int), which is 0.
        return GetEntryItem<int>(id, c_quality, def);
    }
    public int GetqualityByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_quality, def);
    }

    /// unlock_1_consume getters
    public string GetunlockConsumeStr1ById(int id,string def=null)
    {
        // The three unlock getters return the raw consumption strings, just as DoFillModel stores
        // them.
        return GetEntryItem<string>(id, c_unlock_1_consume, def);
    }
    public string GetunlockConsumeStr1ByIndex(int idx,string def=null)
    {
        return GetEntryItemByIndex<string>(idx, c_unlock_1_consume, def);
    }

    /// unlock_2_consume getters
    public string GetunlockConsumeStr2ById(int id,string def=null)
    {
        return GetEntryItem<string>(id, c_unlock_2_consume, def);
    }
    public string GetunlockConsumeStr2ByIndex(int idx,string def=null)
    {
        return GetEntryItemByIndex<string>(idx, c_unlock_2_consume, def);
    }

    /// unlock_3_consume getters
    public string GetunlockConsumeStr3ById(int id,string def=null)
    {
        return GetEntryItem<string>(id, c_unlock_3_consume, def);
    }
    public string GetunlockConsumeStr3ByIndex(int idx,string def=null)
    {
        return GetEntryItemByIndex<string>(idx, c_unlock_3_consume, def);
    }

    /// career getters
    public int GetcareerById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_career, def);
    }
    public int GetcareerByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_career, def);
    }

    /// sex getters
    public int GetsexById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_sex, def);
    }
    public int GetsexByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_sex, def);
    }

    /// cfg_path getters
    public string GetcfgPathById(int id,string def=null)
    {
        return GetEntryItem<string>(id, c_cfg_path, def);
    }
    public string GetcfgPathByIndex(int idx,string def=null)
    {
        return GetEntryItemByIndex<string>(idx, c_cfg_path, def);
    }

    /// model_path getters
    public string Getmodel_pathById(int id,string def=null)
    {
        // Getmodel_path keeps the underscore form of the model field it mirrors.
        return GetEntryItem<string>(id, c_model_path, def);
    }
    public string Getmodel_pathByIndex(int idx,string def=null)
    {
        return GetEntryItemByIndex<string>(idx, c_model_path, def);
    }

    /// equip_pos getters
    public int GetequipPosById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_equip_pos, def);
    }
    public int GetequipPosByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_equip_pos, def);
    }

    /// id getters
    public int GetcfgIdById(int id, int def=default(int))
    {
        // The id column is exposed as cfgId, matching the model field.
        return GetEntryItem<int>(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    /// name getters
    public int GetnameIdById(int id, int def=default(int))
    {
        // This returns the int text id from the name column, not resolved text; resolution happens
        // only in DoFillModel.
        return GetEntryItem<int>(id, c_name, def);
    }
    public int GetnameIdByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    /// desc getters
    public int GetdescIdById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_desc, def);
    }
    public int GetdescIdByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    /// icon getters
    public string GeticonById(int id,string def=null)
    {
        return GetEntryItem<string>(id, c_icon, def);
    }
    public string GeticonByIndex(int idx,string def=null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    /// classify getters
    public int GetclassifyById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    /// level getters
    public int GetlevelById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def=default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }

    /// sort_weight getters
    public long GetsortWeightById(int id, long def=default(long))
    {
        // sort_weight getters use long, with default(long), which is 0, to match the Int64 read in
        // DoFillModel.
        return GetEntryItem<long>(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def=default(long))
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    /// gotoId getters
    public int GetgotoIdById(int id, int def=default(int))
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }
    public int GetgotoIdByIndex(int idx, int def=default(int))
    {
        // gotoId is read as an int by both the id path and the index path.
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
    


}
