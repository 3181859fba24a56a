/// <summary>
/// Builds PreviewNewModel objects from a CSV sheet that combines placement columns (pos,
/// camera_rot, scale, random_stand) with descriptive ones (id, name, desc, icon, classify, level,
/// sort_weight, gotoId). Unlike the lite loaders beside it, it derives from CSVModelCfgLoader and
/// fills a ModelBase. DoInit caches one column index per header. DoFillModel copies a row into the
/// model through those indexes and then resolves the name and desc ids into text models. The Get...
/// accessors read single cells by header name, keyed either by row id or by row index.
/// </summary>
public class PreviewNewModelCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_pos = "pos";
    public const string c_camera_rot = "camera_rot";
    public const string c_scale = "scale";
    public const string c_random_stand = "random_stand";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    /// <summary>
    /// Column indexes start at -1 and are assigned only in DoInit, after base.DoInit returns.
    /// </summary>
    public int m_pos_Idx = -1;
    public int m_camera_rot_Idx = -1;
    public int m_scale_Idx = -1;
    public int m_random_stand_Idx = -1;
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
        m_pos_Idx = sheet.GetHeaderIndex(c_pos);
        m_camera_rot_Idx = sheet.GetHeaderIndex(c_camera_rot);
        m_scale_Idx = sheet.GetHeaderIndex(c_scale);
        m_random_stand_Idx = sheet.GetHeaderIndex(c_random_stand);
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
        var model = mb as PreviewNewModel;
        // The pos and camera_rot cells are parsed as Vector3 values, and the camera_rot column
        // lands in the model field rot.
        model.pos = GetVector3EntryItemByIndex(index, m_pos_Idx, model.pos);
        model.rot = GetVector3EntryItemByIndex(index, m_camera_rot_Idx, model.rot);
        model.scale = GetFloatEntryItemByIndex(index, m_scale_Idx, model.scale);
        // random_stand goes through the untyped GetEntryItemByIndex, with the model's current
        // value as the final argument. The accessors below read the same column as bool.
        model.randomStand = GetEntryItemByIndex(index, m_random_stand_Idx, model.randomStand);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is read as a 64-bit integer, matching the long returned by the sort weight
        // accessors.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // These lookups must follow the nameId and descId assignments above, or they would resolve
        // whatever ids the model held before this row was read.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    /// <summary>
    /// Reads the pos cell of the row with this id, passing def as the fallback argument; def
    /// defaults to the zero vector.
    /// </summary>
    public UnityEngine.Vector3 GetposById(int id, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
    {
        return GetEntryItem(id, c_pos, def);
    }
    public UnityEngine.Vector3 GetposByIndex(int idx, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
    {
        return GetEntryItemByIndex(idx, c_pos, def);
    }
    /// <summary>
    /// This accessor is named after the model field rot, but it reads the camera_rot column.
    /// </summary>
    public UnityEngine.Vector3 GetrotById(int id, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
    {
        return GetEntryItem(id, c_camera_rot, def);
    }
    public UnityEngine.Vector3 GetrotByIndex(int idx, UnityEngine.Vector3 def = default(UnityEngine.Vector3))
    {
        return GetEntryItemByIndex(idx, c_camera_rot, def);
    }
    public float GetscaleById(int id, float def = 0)
    {
        return GetEntryItem(id, c_scale, def);
    }
    public float GetscaleByIndex(int idx, float def = 0)
    {
        return GetEntryItemByIndex(idx, c_scale, def);
    }
    public bool GetrandomStandById(int id, bool def = false)
    {
        return GetEntryItem(id, c_random_stand, def);
    }
    public bool GetrandomStandByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex(idx, c_random_stand, def);
    }
    /// <summary>
    /// The cfgId accessors read the id column, which is the one DoFillModel stores in model.cfgId.
    /// </summary>
    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
    }
    /// <summary>
    /// Returns the numeric text id from the name column, not resolved text, because only
    /// DoFillModel does the TextService step.
    /// </summary>
    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_name, def);
    }
    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_desc, def);
    }
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_desc, def);
    }
    public string GeticonById(int id, string def = default(string))
    {
        return GetEntryItem(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex(idx, c_icon, def);
    }
    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_classify, def);
    }
    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_level, def);
    }
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex(idx, c_sort_weight, def);
    }
    /// <summary>
    /// Reads the gotoId column, whose header is written in camel case, unlike the others.
    /// </summary>
    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_gotoId, def);
    }
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_gotoId, def);
    }
}
