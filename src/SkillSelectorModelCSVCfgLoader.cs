/// <summary>
/// Maps the columns of a skill selector sheet onto SkillSelectorModel objects, built on the lite
/// loader base, which hands DoFillModel a LiteModelBase. DoInit caches each header's column
/// position in an m_*_Idx field, and DoFillModel copies one row through those positions. The public
/// accessor pairs read single cells by header name, for either an entry id or a row index. DoInit
/// must run before DoFillModel, or every cached position is still -1. Unlike the skill loader,
/// nothing here resolves text through TextService.
/// </summary>
public class SkillSelectorModelCSVCfgLoader: CSVLiteModelCfgLoader
{
    /// <summary>
    /// Header names in the sheet. dst_type fills the targetType field, and range_args1 to
    /// range_args4 fill rangeArgs1 to rangeArgs4.
    /// </summary>
    public const string c_id = "id";
    public const string c_act_type = "act_type";
    public const string c_dst_type = "dst_type";
    public const string c_range_type = "range_type";
    public const string c_repair_pos = "repair_pos";
    public const string c_range_args1 = "range_args1";
    public const string c_range_args2 = "range_args2";
    public const string c_range_args3 = "range_args3";
    public const string c_range_args4 = "range_args4";
    public const string c_max_distance = "max_distance";
    public const string c_best_dist_percent = "best_dist_percent";
    /// <summary>
    /// Column positions cached by DoInit, -1 until it runs. They are public, so outside writes
    /// change what DoFillModel reads.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_act_type_Idx = -1;
    public int m_dst_type_Idx = -1;
    public int m_range_type_Idx = -1;
    public int m_repair_pos_Idx = -1;
    public int m_range_args1_Idx = -1;
    public int m_range_args2_Idx = -1;
    public int m_range_args3_Idx = -1;
    public int m_range_args4_Idx = -1;
    public int m_max_distance_Idx = -1;
    public int m_best_dist_percent_Idx = -1;
    protected override void DoInit() {
        // Base initialisation runs before the header lookups that read sheet.
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_act_type_Idx = sheet.GetHeaderIndex(c_act_type);
        m_dst_type_Idx = sheet.GetHeaderIndex(c_dst_type);
        m_range_type_Idx = sheet.GetHeaderIndex(c_range_type);
        m_repair_pos_Idx = sheet.GetHeaderIndex(c_repair_pos);
        m_range_args1_Idx = sheet.GetHeaderIndex(c_range_args1);
        m_range_args2_Idx = sheet.GetHeaderIndex(c_range_args2);
        m_range_args3_Idx = sheet.GetHeaderIndex(c_range_args3);
        m_range_args4_Idx = sheet.GetHeaderIndex(c_range_args4);
        m_max_distance_Idx = sheet.GetHeaderIndex(c_max_distance);
        m_best_dist_percent_Idx = sheet.GetHeaderIndex(c_best_dist_percent);
    }
    /// <summary>
    /// Copies the row at index into mb, which must be a SkillSelectorModel or the cast below throws
    /// InvalidCastException. Each read gets the field's current value as its last argument, the
    /// same position where the accessors take def.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb,int index) 
    {
        base.DoFillModel(mb,index);
        var _temp = (SkillSelectorModel)mb;
        // The id column lands in cfgId.
        _temp.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _temp.cfgId);
        // Three enum columns, each read into its own nested enum type of SkillSelectorModel.
        _temp.actType = GetEnumEntryItemByIndex<SkillSelectorModel.ActType>(index, m_act_type_Idx, _temp.actType);
        _temp.targetType = GetEnumEntryItemByIndex<SkillSelectorModel.TargetType>(index, m_dst_type_Idx, _temp.targetType);
        _temp.rangeType = GetEnumEntryItemByIndex<SkillSelectorModel.RangeType>(index, m_range_type_Idx, _temp.rangeType);
        // Every remaining column, from repair_pos through best_dist_percent, is read as a float.
        _temp.repairPos = GetFloatEntryItemByIndex(index, m_repair_pos_Idx, _temp.repairPos);
        _temp.rangeArgs1 = GetFloatEntryItemByIndex(index, m_range_args1_Idx, _temp.rangeArgs1);
        _temp.rangeArgs2 = GetFloatEntryItemByIndex(index, m_range_args2_Idx, _temp.rangeArgs2);
        _temp.rangeArgs3 = GetFloatEntryItemByIndex(index, m_range_args3_Idx, _temp.rangeArgs3);
        _temp.rangeArgs4 = GetFloatEntryItemByIndex(index, m_range_args4_Idx, _temp.rangeArgs4);
        _temp.maxDistance = GetFloatEntryItemByIndex(index, m_max_distance_Idx, _temp.maxDistance);
        _temp.bestDistPercent = GetFloatEntryItemByIndex(index, m_best_dist_percent_Idx, _temp.bestDistPercent);
    }

    public int GetcfgIdById(int id, int def = 0) 
    {
        return GetEntryItem<int>(id, c_id,def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0) 
    {
        return GetEntryItemByIndex<int>(idx, c_id,def);
    }

    /// <summary>
    /// Enum accessors default to the nil member of their enum when no def is passed.
    /// </summary>
    public SkillSelectorModel.ActType GetactTypeById(int id, SkillSelectorModel.ActType def = SkillSelectorModel.ActType.nil) 
    {
        return GetEntryItem<SkillSelectorModel.ActType>(id, c_act_type,def);
    }

    public SkillSelectorModel.ActType GetactTypeByIndex(int idx, SkillSelectorModel.ActType def = SkillSelectorModel.ActType.nil) 
    {
        return GetEntryItemByIndex<SkillSelectorModel.ActType>(idx, c_act_type,def);
    }

    /// <summary>
    /// Reads the dst_type column; the method is named after targetType, the field DoFillModel fills
    /// from it.
    /// </summary>
    public SkillSelectorModel.TargetType GettargetTypeById(int id, SkillSelectorModel.TargetType def = SkillSelectorModel.TargetType.nil) 
    {
        return GetEntryItem<SkillSelectorModel.TargetType>(id, c_dst_type,def);
    }

    public SkillSelectorModel.TargetType GettargetTypeByIndex(int idx, SkillSelectorModel.TargetType def = SkillSelectorModel.TargetType.nil) 
    {
        return GetEntryItemByIndex<SkillSelectorModel.TargetType>(idx, c_dst_type,def);
    }

    public SkillSelectorModel.RangeType GetrangeTypeById(int id, SkillSelectorModel.RangeType def = SkillSelectorModel.RangeType.nil) 
    {
        return GetEntryItem<SkillSelectorModel.RangeType>(id, c_range_type,def);
    }

    public SkillSelectorModel.RangeType GetrangeTypeByIndex(int idx, SkillSelectorModel.RangeType def = SkillSelectorModel.RangeType.nil) 
    {
        return GetEntryItemByIndex<SkillSelectorModel.RangeType>(idx, c_range_type,def);
    }

    public float GetrepairPosById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_repair_pos,def);
    }

    public float GetrepairPosByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_repair_pos,def);
    }

    /// <summary>
    /// The four rangeArgs pairs differ only in the header name they pass.
    /// </summary>
    public float GetrangeArgs1ById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_range_args1,def);
    }

    public float GetrangeArgs1ByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_range_args1,def);
    }

    public float GetrangeArgs2ById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_range_args2,def);
    }

    public float GetrangeArgs2ByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_range_args2,def);
    }

    public float GetrangeArgs3ById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_range_args3,def);
    }

    public float GetrangeArgs3ByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_range_args3,def);
    }

    public float GetrangeArgs4ById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_range_args4,def);
    }

    public float GetrangeArgs4ByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_range_args4,def);
    }

    public float GetmaxDistanceById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_max_distance,def);
    }

    public float GetmaxDistanceByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_max_distance,def);
    }

    /// <summary>
    /// This is the last accessor pair; like the others, it addresses the column by header name, not
    /// through m_best_dist_percent_Idx.
    /// </summary>
    public float GetbestDistPercentById(int id, float def = 0f) 
    {
        return GetEntryItem<float>(id, c_best_dist_percent,def);
    }

    public float GetbestDistPercentByIndex(int idx, float def = 0f) 
    {
        return GetEntryItemByIndex<float>(idx, c_best_dist_percent,def);
    }
}
