/// <summary>
/// Turns rows of an equipment CSV sheet into EquipModel objects and exposes typed reads of single
/// cells. Seven columns specific to equipment come first: position, career mask, config and model
/// paths, prefab flag, parent bones and material. They are followed by the id, name, desc, icon,
/// classify, level, sort_weight and gotoId columns. DoInit caches every column's header position,
/// and DoFillModel reads one row through those positions, then resolves the name and description
/// text. The ById/ByIndex getter pairs find cells by header name instead, so they do not depend on
/// the cache.
/// </summary>
public class EquipModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Exact header strings for the sheet. The same constant is used both for the cached lookup in
    /// DoInit and for the by-name getters.
    /// </summary>
    public const string c_equip_pos = "equip_pos";
    public const string c_career_mask = "career_mask";
    public const string c_cfg_path = "cfg_path";
    public const string c_model_path = "model_path";
    public const string c_is_prefab = "is_prefab";
    public const string c_parent_bones = "parent_bones";
    /// <summary>
    /// The "mat" column feeds the model's matName field and the GetmatName getters.
    /// </summary>
    public const string c_mat = "mat";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";


    /// <summary>
    /// Header positions filled by DoInit. They stay at -1 only until that call assigns them.
    /// </summary>
    public int m_equip_pos_Idx = -1;
    public int m_career_mask_Idx = -1;
    public int m_cfg_path_Idx = -1;
    public int m_model_path_Idx = -1;
    public int m_is_prefab_Idx = -1;
    public int m_parent_bones_Idx = -1;
    public int m_mat_Idx = -1;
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
        // The base setup comes before the lookups that read from sheet.
        base.DoInit();

        // The positions are resolved once per initialisation, so filling each row indexes cells
        // directly instead of searching by header name.
        m_equip_pos_Idx = sheet.GetHeaderIndex(c_equip_pos);
        m_career_mask_Idx = sheet.GetHeaderIndex(c_career_mask);
        m_cfg_path_Idx = sheet.GetHeaderIndex(c_cfg_path);
        m_model_path_Idx = sheet.GetHeaderIndex(c_model_path);
        m_is_prefab_Idx = sheet.GetHeaderIndex(c_is_prefab);
        m_parent_bones_Idx = sheet.GetHeaderIndex(c_parent_bones);
        m_mat_Idx = sheet.GetHeaderIndex(c_mat);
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
        // The base fill runs first, so every assignment below overrides whatever the base may have
        // set on the same members.
        base.DoFillModel(mb, index);
        
        // The cast throws InvalidCastException for any other model type, so the caller must hand
        // this loader an EquipModel.
        EquipModel m = (EquipModel)mb;
        
        // Each read passes the model's current value as the fallback argument. career_mask is read
        // as a plain int.
        m.equipPos = GetIntEntryItemByIndex(index, m_equip_pos_Idx, m.equipPos);
        m.careerMask = GetIntEntryItemByIndex(index, m_career_mask_Idx, m.careerMask);
        m.cfgPath = GetStringEntryItemByIndex(index, m_cfg_path_Idx, m.cfgPath);
        m.modelPath = GetStringEntryItemByIndex(index, m_model_path_Idx, m.modelPath);
        // The only read that uses the generic helper. Its type is inferred as bool from
        // m.isPrefab, which agrees with the bool returned by GetisPrefabById/ByIndex.
        m.isPrefab = GetEntryItemByIndex(index, m_is_prefab_Idx, m.isPrefab);
        m.parentBones = GetStringEntryItemByIndex(index, m_parent_bones_Idx, m.parentBones);
        // The material name is stored as a string taken straight from the cell.
        m.matName = GetStringEntryItemByIndex(index, m_mat_Idx, m.matName);
        // The "id" column is stored in cfgId. The name and desc columns are read as integers.
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // sort_weight is read as Int64, the only 64-bit column, which matches the long returned by
        // its getters.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);

        // Must follow the reads above, since the text is looked up from the nameId and descId just
        // filled from this row.
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);
    }


    /// <summary>
    /// The ById getters locate the record by id and the column by its header string. They do not
    /// use the m_*_Idx cache, so they also work before DoFillModel has run.
    /// </summary>
    public int GetequipPosById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_equip_pos, def);
    }

    /// <summary>
    /// The ByIndex form selects the row by its position in the sheet rather than by record id.
    /// </summary>
    public int GetequipPosByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_equip_pos, def);
    }

    public int GetcareerMaskById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_career_mask, def);
    }

    public int GetcareerMaskByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_career_mask, def);
    }

    /// <summary>
    /// Path getters default to null, not to an empty string.
    /// </summary>
    public string GetcfgPathById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_cfg_path, def);
    }

    public string GetcfgPathByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_cfg_path, def);
    }

    public string GetmodelPathById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_model_path, def);
    }

    public string GetmodelPathByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_model_path, def);
    }

    /// <summary>
    /// Defaults to false when the caller gives no default.
    /// </summary>
    public bool GetisPrefabById(int id, bool def = false)
    {
        return GetEntryItem<bool>(id, c_is_prefab, def);
    }

    public bool GetisPrefabByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_is_prefab, def);
    }

    public string GetparentBonesById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_parent_bones, def);
    }

    public string GetparentBonesByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_parent_bones, def);
    }

    /// <summary>
    /// Reads the "mat" column, even though the getter is named for matName.
    /// </summary>
    public string GetmatNameById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_mat, def);
    }

    public string GetmatNameByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_mat, def);
    }

    /// <summary>
    /// Reads the "id" column, which DoFillModel stores as cfgId.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }

    /// <summary>
    /// Returns long to match the Int64 read of sort_weight during filling.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }

}
