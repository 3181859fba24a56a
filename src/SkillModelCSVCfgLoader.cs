/// <summary>
/// Maps the columns of a skill sheet onto SkillModel objects and offers reads of single cells.
/// DoInit resolves each header name in the c_ constants to a column position and caches it in the
/// matching m_*_Idx field. DoFillModel uses those cached positions to copy one row into a
/// SkillModel, then attaches name and description text models from TextService once their ids are
/// known. The public Get*ById and Get*ByIndex pairs pass the header name straight to the base class
/// lookups, each typed the same way DoFillModel reads that column. DoInit must run before
/// DoFillModel, because until then every cached position still holds -1.
/// </summary>
public class SkillModelCSVCfgLoader: CSVModelCfgLoader
{
    /// <summary>
    /// Header names as they appear in the sheet. Several differ from the SkillModel field they
    /// fill: name and desc fill the integer nameId and descId, id fills cfgId, and movemask fills
    /// moveMask. Renaming a constant changes which column is read, both in DoInit and in the
    /// accessors below.
    /// </summary>
    public const string c_skill_type = "skill_type";
    public const string c_group_id = "group_id";
    public const string c_group_idx = "group_idx";
    public const string c_mp = "mp";
    public const string c_sing_time = "sing_time";
    public const string c_act_time = "act_time";
    public const string c_cd_time = "cd_time";
    public const string c_movemask = "movemask";
    public const string c_act_layer = "act_layer";
    public const string c_act_break_mask = "act_break_mask";
    public const string c_speed = "speed";
    public const string c_raise_act = "raise_act";
    public const string c_loop_act = "loop_act";
    public const string c_floor_act = "floor_act";
    public const string c_view_cmd = "view_cmd";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    /// <summary>
    /// Cached column positions, one per header constant, set only by DoInit and -1 before it runs.
    /// They are public, so code outside the class can overwrite them and change which column
    /// DoFillModel reads.
    /// </summary>
    public int m_skill_type_Idx = -1;
    public int m_group_id_Idx = -1;
    public int m_group_idx_Idx = -1;
    public int m_mp_Idx = -1;
    public int m_sing_time_Idx = -1;
    public int m_act_time_Idx = -1;
    public int m_cd_time_Idx = -1;
    public int m_movemask_Idx = -1;
    public int m_act_layer_Idx = -1;
    public int m_act_break_mask_Idx = -1;
    public int m_speed_Idx = -1;
    public int m_raise_act_Idx = -1;
    public int m_loop_act_Idx = -1;
    public int m_floor_act_Idx = -1;
    public int m_view_cmd_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    /// <summary>
    /// Resolves every header name to a column position once, so that DoFillModel can address
    /// columns by position instead of by name.
    /// </summary>
    protected override void DoInit() {
        // Base initialisation runs before any header lookup; the lookups read sheet, which this
        // class does not declare itself.
        base.DoInit();
        m_skill_type_Idx = sheet.GetHeaderIndex(c_skill_type);
        m_group_id_Idx = sheet.GetHeaderIndex(c_group_id);
        m_group_idx_Idx = sheet.GetHeaderIndex(c_group_idx);
        m_mp_Idx = sheet.GetHeaderIndex(c_mp);
        m_sing_time_Idx = sheet.GetHeaderIndex(c_sing_time);
        m_act_time_Idx = sheet.GetHeaderIndex(c_act_time);
        m_cd_time_Idx = sheet.GetHeaderIndex(c_cd_time);
        m_movemask_Idx = sheet.GetHeaderIndex(c_movemask);
        m_act_layer_Idx = sheet.GetHeaderIndex(c_act_layer);
        m_act_break_mask_Idx = sheet.GetHeaderIndex(c_act_break_mask);
        m_speed_Idx = sheet.GetHeaderIndex(c_speed);
        m_raise_act_Idx = sheet.GetHeaderIndex(c_raise_act);
        m_loop_act_Idx = sheet.GetHeaderIndex(c_loop_act);
        m_floor_act_Idx = sheet.GetHeaderIndex(c_floor_act);
        m_view_cmd_Idx = sheet.GetHeaderIndex(c_view_cmd);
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
    /// Copies the row at index into mb, one column at a time, through the positions cached by
    /// DoInit. mb must be a SkillModel, otherwise the cast below throws InvalidCastException.
    /// </summary>
    protected override void DoFillModel(ModelBase mb,int index) 
    {
        // Base fields are filled before the skill-specific ones, so any field set by both ends up
        // with the value read here.
        base.DoFillModel(mb,index);
        var _temp = (SkillModel)mb;
        // Each read is handed the field's current value as its last argument, in the same position
        // where the accessors below take their def value. The skill type is read as the
        // SkillModel.SkillType enum.
        _temp.skillType = GetEnumEntryItemByIndex<SkillModel.SkillType>(index, m_skill_type_Idx, _temp.skillType);
        _temp.groupId = GetIntEntryItemByIndex(index, m_group_id_Idx, _temp.groupId);
        _temp.groupIdx = GetIntEntryItemByIndex(index, m_group_idx_Idx, _temp.groupIdx);
        // mp, sing_time, act_time, cd_time and speed are read as floats, while the mask and layer
        // columns are read as integers.
        _temp.mp = GetFloatEntryItemByIndex(index, m_mp_Idx, _temp.mp);
        _temp.singTime = GetFloatEntryItemByIndex(index, m_sing_time_Idx, _temp.singTime);
        _temp.actTime = GetFloatEntryItemByIndex(index, m_act_time_Idx, _temp.actTime);
        _temp.cdTime = GetFloatEntryItemByIndex(index, m_cd_time_Idx, _temp.cdTime);
        _temp.moveMask = GetIntEntryItemByIndex(index, m_movemask_Idx, _temp.moveMask);
        _temp.actLayer = GetIntEntryItemByIndex(index, m_act_layer_Idx, _temp.actLayer);
        _temp.actBreakMask = GetIntEntryItemByIndex(index, m_act_break_mask_Idx, _temp.actBreakMask);
        _temp.speed = GetFloatEntryItemByIndex(index, m_speed_Idx, _temp.speed);
        // The three action columns and the view column are kept as raw strings.
        _temp.raiseActName = GetStringEntryItemByIndex<string>(index, m_raise_act_Idx, _temp.raiseActName);
        _temp.loopActName = GetStringEntryItemByIndex<string>(index, m_loop_act_Idx, _temp.loopActName);
        _temp.floorActName = GetStringEntryItemByIndex<string>(index, m_floor_act_Idx, _temp.floorActName);
        _temp.viewCmd = GetStringEntryItemByIndex<string>(index, m_view_cmd_Idx, _temp.viewCmd);
        // The id column lands in cfgId, not in a field named id.
        _temp.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _temp.cfgId);
        // name and desc hold integer text ids rather than the text itself; the text is resolved at
        // the end of the method.
        _temp.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _temp.nameId);
        _temp.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _temp.descId);
        _temp.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, _temp.icon);
        _temp.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _temp.classify);
        _temp.level = GetIntEntryItemByIndex(index, m_level_Idx, _temp.level);
        // sort_weight is the only column read as a 64-bit integer, matching the long returned by
        // GetsortWeightById and GetsortWeightByIndex.
        _temp.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _temp.sortWeight);
        _temp.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _temp.gotoId);
        // These two lookups must stay after the nameId and descId reads above. Moved earlier, they
        // would resolve whatever ids the model held before this row was applied.
        _temp.nameText = TextService.GetTextModel(_temp.nameId);
        _temp.descText = TextService.GetTextModel(_temp.descId);
    }

    /// <summary>
    /// Reads the skill_type cell for the entry with the given id by passing the header name to
    /// GetEntryItem, not through the cached m_skill_type_Idx. def defaults to SkillType.nil.
    /// </summary>
    public SkillModel.SkillType GetskillTypeById(int id, SkillModel.SkillType def = SkillModel.SkillType.nil) 
    {
        return GetEntryItem<SkillModel.SkillType>(id, c_skill_type,def);
    }

    /// <summary>
    /// Reads the same column addressed by row index idx instead of by id. The remaining pairs below
    /// follow this ById/ByIndex pattern for their own column.
    /// </summary>
    public SkillModel.SkillType GetskillTypeByIndex(int idx, SkillModel.SkillType def = SkillModel.SkillType.nil) 
    {
        return GetEntryItemByIndex<SkillModel.SkillType>(idx, c_skill_type,def);
    }

    public int GetgroupIdById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_group_id,def);
    }

    public int GetgroupIdByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_group_id,def);
    }

    public int GetgroupIdxById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_group_idx,def);
    }

    public int GetgroupIdxByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_group_idx,def);
    }

    public float GetmpById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_mp,def);
    }

    public float GetmpByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_mp,def);
    }

    public float GetsingTimeById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_sing_time,def);
    }

    public float GetsingTimeByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_sing_time,def);
    }

    public float GetactTimeById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_act_time,def);
    }

    public float GetactTimeByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_act_time,def);
    }

    public float GetcdTimeById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_cd_time,def);
    }

    public float GetcdTimeByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_cd_time,def);
    }

    public int GetmoveMaskById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_movemask,def);
    }

    public int GetmoveMaskByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_movemask,def);
    }

    public int GetactLayerById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_act_layer,def);
    }

    public int GetactLayerByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_act_layer,def);
    }

    public int GetactBreakMaskById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_act_break_mask,def);
    }

    public int GetactBreakMaskByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_act_break_mask,def);
    }

    public float GetspeedById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_speed,def);
    }

    public float GetspeedByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_speed,def);
    }

    /// <summary>
    /// String accessors default to null, which is what default(string) evaluates to.
    /// </summary>
    public string GetraiseActNameById(int id, string def = default(string)) 
    {
        return GetEntryItem<string>(id, c_raise_act,def);
    }

    public string GetraiseActNameByIndex(int idx, string def = default(string)) 
    {
        return GetEntryItemByIndex<string>(idx, c_raise_act,def);
    }

    public string GetloopActNameById(int id, string def = default(string)) 
    {
        return GetEntryItem<string>(id, c_loop_act,def);
    }

    public string GetloopActNameByIndex(int idx, string def = default(string)) 
    {
        return GetEntryItemByIndex<string>(idx, c_loop_act,def);
    }

    public string GetfloorActNameById(int id, string def = default(string)) 
    {
        return GetEntryItem<string>(id, c_floor_act,def);
    }

    public string GetfloorActNameByIndex(int idx, string def = default(string)) 
    {
        return GetEntryItemByIndex<string>(idx, c_floor_act,def);
    }

    public string GetviewCmdById(int id, string def = default(string)) 
    {
        return GetEntryItem<string>(id, c_view_cmd,def);
    }

    public string GetviewCmdByIndex(int idx, string def = default(string)) 
    {
        return GetEntryItemByIndex<string>(idx, c_view_cmd,def);
    }

    /// <summary>
    /// Reads the id column, the same value DoFillModel stores in cfgId.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_id,def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_id,def);
    }

    /// <summary>
    /// Returns the integer text id from the name column, not the resolved text; only DoFillModel
    /// turns it into a text model through TextService.
    /// </summary>
    public int GetnameIdById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_name,def);
    }

    public int GetnameIdByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_name,def);
    }

    public int GetdescIdById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_desc,def);
    }

    public int GetdescIdByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_desc,def);
    }

    public string GeticonById(int id, string def = default(string)) 
    {
        return GetEntryItem<string>(id, c_icon,def);
    }

    public string GeticonByIndex(int idx, string def = default(string)) 
    {
        return GetEntryItemByIndex<string>(idx, c_icon,def);
    }

    public int GetclassifyById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_classify,def);
    }

    public int GetclassifyByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_classify,def);
    }

    public int GetlevelById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_level,def);
    }

    public int GetlevelByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_level,def);
    }

    /// <summary>
    /// The long def and GetEntryItem&lt;long&gt; keep this column at 64 bits, matching how
    /// DoFillModel reads it.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0) 
    {
        return GetEntryItem<long>(id, c_sort_weight,def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0) 
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight,def);
    }

    /// <summary>
    /// gotoId is the last column. Adding a column means adding a new constant, an index field, a
    /// line in DoInit, a line in DoFillModel and an accessor pair.
    /// </summary>
    public int GetgotoIdById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_gotoId,def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId,def);
    }
}
