////////////////////////////////////////////////////////////////////////////////
//   
//     @Filename:   UIEffectModelCSVCfgLoader.cs
//     @Created:    DATE:2016/8/18 2:57:53 
//     @FileType:   GeneratedFile csv2cs.py
//     @Purpose:    CSV Cfg Loader for UIEffectModel
//     @Modify:
////////////////////////////////////////////////////////////////////////////////




/// <summary>
/// UIEffectModelCSVCfgLoader带类型
/// </summary>
public class UIEffectModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// The keys from type through respath are the effect-specific columns. Several feed members
    /// with different names: type feeds effectType, shader feeds ShaderName, the pos_ and offset_
    /// keys feed posX..offsetY, and ctrl feeds ctrlled.
    /// </summary>
    public const string c_type = "type";
    public const string c_shader = "shader";
    public const string c_priority = "priority";
    public const string c_time = "time";
    public const string c_sound = "sound";
    public const string c_pos_x = "pos_x";
    public const string c_pos_y = "pos_y";
    public const string c_pos_z = "pos_z";
    public const string c_offset_x = "offset_x";
    public const string c_offset_y = "offset_y";
    public const string c_ctrl = "ctrl";
    public const string c_respath = "respath";
    /// <summary>
    /// The last eight keys, id through gotoId, are the same columns that TriggerModelCSVCfgLoader
    /// handles. They feed the same members in the same way further down.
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
    /// These are cached column positions, -1 until DoInit assigns them. They are public fields, so
    /// any outside change alters which column DoFillModel reads.
    /// </summary>
    public int m_type_Idx = -1;
    public int m_shader_Idx = -1;
    public int m_priority_Idx = -1;
    public int m_time_Idx = -1;
    public int m_sound_Idx = -1;
    public int m_pos_x_Idx = -1;
    public int m_pos_y_Idx = -1;
    public int m_pos_z_Idx = -1;
    public int m_offset_x_Idx = -1;
    public int m_offset_y_Idx = -1;
    public int m_ctrl_Idx = -1;
    public int m_respath_Idx = -1;
    /// <summary>
    /// These are the positions for the eight shared columns. They are resolved and used exactly as
    /// in TriggerModelCSVCfgLoader.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    public UIEffectModelCSVCfgLoader()
        :base()
    {
    }

    protected override void DoInit()
    {
        // The base init completes before any header lookup on sheet.
        base.DoInit();
        // Adding a column takes four edits: a constant, an index field, a lookup line here and a
        // fill line in DoFillModel. If the lookup is left out, the field stays -1 when it is
        // filled.
        m_type_Idx = sheet.GetHeaderIndex(c_type);
        m_shader_Idx = sheet.GetHeaderIndex(c_shader);
        m_priority_Idx = sheet.GetHeaderIndex(c_priority);
        m_time_Idx = sheet.GetHeaderIndex(c_time);
        m_sound_Idx = sheet.GetHeaderIndex(c_sound);
        m_pos_x_Idx = sheet.GetHeaderIndex(c_pos_x);
        m_pos_y_Idx = sheet.GetHeaderIndex(c_pos_y);
        m_pos_z_Idx = sheet.GetHeaderIndex(c_pos_z);
        m_offset_x_Idx = sheet.GetHeaderIndex(c_offset_x);
        m_offset_y_Idx = sheet.GetHeaderIndex(c_offset_y);
        m_ctrl_Idx = sheet.GetHeaderIndex(c_ctrl);
        m_respath_Idx = sheet.GetHeaderIndex(c_respath);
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
        // The cast throws InvalidCastException if any model other than a UIEffectModel is passed
        // in.
        UIEffectModel model = (UIEffectModel)mb;

        // The type column is read through the enum getter as an EffectType. The current effectType
        // goes in as the last argument, and the result overwrites it.
        model.effectType = GetEnumEntryItemByIndex<EffectType>(index, m_type_Idx, model.effectType);
        // shader fills ShaderName, the only member here with a leading capital. The string getter
        // takes an explicit type argument.
        model.ShaderName = GetStringEntryItemByIndex<string>(index, m_shader_Idx, model.ShaderName);
        model.priority = GetIntEntryItemByIndex(index, m_priority_Idx, model.priority);
        // time is the only float among the effect columns. The other numeric effect columns are
        // read as int.
        model.time = GetFloatEntryItemByIndex(index, m_time_Idx, model.time);
        model.sound = GetStringEntryItemByIndex<string>(index, m_sound_Idx, model.sound);
        // The three pos_ columns and the two offset_ columns are all read as whole numbers through
        // the int getter.
        model.posX = GetIntEntryItemByIndex(index, m_pos_x_Idx, model.posX);
        model.posY = GetIntEntryItemByIndex(index, m_pos_y_Idx, model.posY);
        model.posZ = GetIntEntryItemByIndex(index, m_pos_z_Idx, model.posZ);
        model.offsetX = GetIntEntryItemByIndex(index, m_offset_x_Idx, model.offsetX);
        model.offsetY = GetIntEntryItemByIndex(index, m_offset_y_Idx, model.offsetY);
        // ctrl fills ctrlled through the generic getter with bool, because no bool-specific getter
        // is called in this loader.
        model.ctrlled = GetEntryItemByIndex<bool>(index, m_ctrl_Idx, model.ctrlled);
        model.respath = GetStringEntryItemByIndex<string>(index, m_respath_Idx, model.respath);
        // From here down, the order and the getters match TriggerModelCSVCfgLoader's DoFillModel
        // for the same eight columns.
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight uses the Int64 getter, the same as in the trigger loader, which matches the
        // long sortWeight member.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // These must stay after nameId and descId are filled. Otherwise the text lookups would use
        // the ids the model held before this row was read.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
    #region get value by entry's and column's "unique" id
    /// <summary>
    /// The fallback for the enum getter is EffectType.none when def is omitted. Every other getter
    /// here falls back to its type's default.
    /// </summary>
    public EffectType GeteffectTypeById(int id, EffectType def = EffectType.none) { return GetEntryItem<EffectType>(id, c_type, def); }
    public string GetShaderNameById(int id, string def = default(string)) { return GetEntryItem<string>(id, c_shader, def); }
    public int GetpriorityById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_priority, def); }
    /// <summary>
    /// The float getter matches how time is read in DoFillModel through GetFloatEntryItemByIndex.
    /// </summary>
    public float GettimeById(int id, float def = default(float)) { return GetEntryItem<float>(id, c_time, def); }
    public string GetsoundById(int id, string def = default(string)) { return GetEntryItem<string>(id, c_sound, def); }
    public int GetposXById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_pos_x, def); }
    public int GetposYById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_pos_y, def); }
    public int GetposZById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_pos_z, def); }
    public int GetoffsetXById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_offset_x, def); }
    public int GetoffsetYById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_offset_y, def); }
    /// <summary>
    /// The bool getter for the ctrl column returns false when def is omitted.
    /// </summary>
    public bool GetctrlledById(int id, bool def = default(bool)) { return GetEntryItem<bool>(id, c_ctrl, def); }
    public string GetrespathById(int id, string def = default(string)) { return GetEntryItem<string>(id, c_respath, def); }
    /// <summary>
    /// The by-id getters for the eight shared columns behave the same as their counterparts in
    /// TriggerModelCSVCfgLoader, resolving columns by name.
    /// </summary>
    public int GetcfgIdById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_id, def); }
    public int GetnameIdById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_name, def); }
    public int GetdescIdById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_desc, def); }
    public string GeticonById(int id, string def = default(string)) { return GetEntryItem<string>(id, c_icon, def); }
    public int GetclassifyById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_classify, def); }
    public int GetlevelById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_level, def); }
    public long GetsortWeightById(int id, long def = default(long)) { return GetEntryItem<long>(id, c_sort_weight, def); }
    public int GetgotoIdById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_gotoId, def); }
    #endregion

    #region get value by entry's index (sequence)
	// 可以通过配置文件对应列的第1行表头的备注看到本列对应的value有什么含义
    public EffectType GeteffectTypeByIndex(int idx, EffectType def = EffectType.none) { return GetEntryItemByIndex<EffectType>(idx, c_type, def); }
    /// <summary>
    /// The by-index getters take a row position, not an entry id. They resolve the column by its
    /// name constant instead of through the cached indices.
    /// </summary>
    public string GetShaderNameByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex<string>(idx, c_shader, def); }
    public int GetpriorityByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_priority, def); }
    public float GettimeByIndex(int idx, float def = default(float)) { return GetEntryItemByIndex<float>(idx, c_time, def); }
    public string GetsoundByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex<string>(idx, c_sound, def); }
    public int GetposXByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_pos_x, def); }
    public int GetposYByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_pos_y, def); }
    public int GetposZByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_pos_z, def); }
    public int GetoffsetXByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_offset_x, def); }
    public int GetoffsetYByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_offset_y, def); }
    /// <summary>
    /// This reads the ctrl column as bool by row position, with false as the fallback when def is
    /// omitted.
    /// </summary>
    public bool GetctrlledByIndex(int idx, bool def = default(bool)) { return GetEntryItemByIndex<bool>(idx, c_ctrl, def); }
    public string GetrespathByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex<string>(idx, c_respath, def); }
    public int GetcfgIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_id, def); }
    public int GetnameIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_name, def); }
    public int GetdescIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_desc, def); }
    public string GeticonByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex<string>(idx, c_icon, def); }
    public int GetclassifyByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_classify, def); }
    public int GetlevelByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_level, def); }
    /// <summary>
    /// This returns long for sort_weight, matching the Int64 read used when filling sortWeight.
    /// </summary>
    public long GetsortWeightByIndex(int idx, long def = default(long)) { return GetEntryItemByIndex<long>(idx, c_sort_weight, def); }
    public int GetgotoIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_gotoId, def); }
    #endregion
}
