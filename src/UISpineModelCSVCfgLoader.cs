////////////////////////////////////////////////////////////////////////////////
//   
//     @Filename:   UISpineModelCSVCfgLoader.cs
//     @Created:    DATE:2016/8/18 2:57:53 
//     @FileType:   GeneratedFile csv2cs.py
//     @Purpose:    CSV Cfg Loader for UISpineModel
//     @Modify:
////////////////////////////////////////////////////////////////////////////////




/// <summary>
/// UISpineModelCSVCfgLoader带类型
/// </summary>
public class UISpineModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// These keys name the spine-specific columns. respath fills resPath, and the underscored names
    /// map to camelCase members: animation_name to animationName, begin_anims to beginAnims, and so
    /// on.
    /// </summary>
    public const string c_respath = "respath";
    public const string c_animation_name = "animation_name";
    public const string c_begin_anims = "begin_anims";
    public const string c_end_anims = "end_anims";
    public const string c_play_time = "play_time";
    public const string c_end_time = "end_time";
    public const string c_begin_to_setup = "begin_to_setup";
    public const string c_end_to_setup = "end_to_setup";
    /// <summary>
    /// The trailing eight keys, id through gotoId, are the shared columns also handled by the
    /// trigger and effect loaders. They feed the same members.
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
    /// These are cached column positions, -1 until DoInit assigns them. DoFillModel depends on them
    /// being set first, and being public they can be overwritten from outside.
    /// </summary>
    public int m_respath_Idx = -1;
    public int m_animation_name_Idx = -1;
    public int m_begin_anims_Idx = -1;
    public int m_end_anims_Idx = -1;
    public int m_play_time_Idx = -1;
    public int m_end_time_Idx = -1;
    public int m_begin_to_setup_Idx = -1;
    public int m_end_to_setup_Idx = -1;
    /// <summary>
    /// These are the positions of the eight shared columns. They are filled by the same lookups as
    /// in the other model loaders.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    public UISpineModelCSVCfgLoader()
        :base()
    {
    }

    protected override void DoInit()
    {
        // Header lookups on sheet begin only after base.DoInit has finished.
        base.DoInit();
        // Each spine column gets one lookup per init. A new column also needs its own constant,
        // field and fill line, or it will be read with the -1 it started with.
        m_respath_Idx = sheet.GetHeaderIndex(c_respath);
        m_animation_name_Idx = sheet.GetHeaderIndex(c_animation_name);
        m_begin_anims_Idx = sheet.GetHeaderIndex(c_begin_anims);
        m_end_anims_Idx = sheet.GetHeaderIndex(c_end_anims);
        m_play_time_Idx = sheet.GetHeaderIndex(c_play_time);
        m_end_time_Idx = sheet.GetHeaderIndex(c_end_time);
        m_begin_to_setup_Idx = sheet.GetHeaderIndex(c_begin_to_setup);
        m_end_to_setup_Idx = sheet.GetHeaderIndex(c_end_to_setup);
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
        // The cast throws InvalidCastException if the model passed in is not a UISpineModel.
        UISpineModel model = (UISpineModel)mb;

        // respath fills resPath. Each string is read through the generic string getter, and the
        // member's current value is passed as the last argument.
        model.resPath = GetStringEntryItemByIndex<string>(index, m_respath_Idx, model.resPath);
        model.animationName = GetStringEntryItemByIndex<string>(index, m_animation_name_Idx, model.animationName);
        // begin_anims and end_anims are each read as a single string, not as a list of names.
        model.beginAnims = GetStringEntryItemByIndex<string>(index, m_begin_anims_Idx, model.beginAnims);
        model.endAnims = GetStringEntryItemByIndex<string>(index, m_end_anims_Idx, model.endAnims);
        // play_time and end_time are read as floats. They are the only fractional columns in this
        // loader.
        model.playTime = GetFloatEntryItemByIndex(index, m_play_time_Idx, model.playTime);
        model.endTime = GetFloatEntryItemByIndex(index, m_end_time_Idx, model.endTime);
        // begin_to_setup and end_to_setup are read through the generic getter with bool.
        model.beginToSetup = GetEntryItemByIndex<bool>(index, m_begin_to_setup_Idx, model.beginToSetup);
        model.endToSetup = GetEntryItemByIndex<bool>(index, m_end_to_setup_Idx, model.endToSetup);
        // From here on, the order and the calls match the shared-column block in
        // TriggerModelCSVCfgLoader.
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // The Int64 getter matches the long sortWeight member.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // These must come after nameId and descId are filled, because the text models are fetched
        // by the ids just read for this row.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
    #region get value by entry's and column's "unique" id
    /// <summary>
    /// By-id getters resolve the column by name on each call and skip the cached positions. Strings
    /// fall back to null when def is omitted.
    /// </summary>
    public string GetresPathById(int id, string def = default(string)) { return GetEntryItem<string>(id, c_respath, def); }
    public string GetanimationNameById(int id, string def = default(string)) { return GetEntryItem<string>(id, c_animation_name, def); }
    public string GetbeginAnimsById(int id, string def = default(string)) { return GetEntryItem<string>(id, c_begin_anims, def); }
    public string GetendAnimsById(int id, string def = default(string)) { return GetEntryItem<string>(id, c_end_anims, def); }
    /// <summary>
    /// These return floats for play_time and end_time, matching the float reads in DoFillModel.
    /// </summary>
    public float GetplayTimeById(int id, float def = default(float)) { return GetEntryItem<float>(id, c_play_time, def); }
    public float GetendTimeById(int id, float def = default(float)) { return GetEntryItem<float>(id, c_end_time, def); }
    /// <summary>
    /// The two setup flags are read as bool, with false as the fallback when def is left out.
    /// </summary>
    public bool GetbeginToSetupById(int id, bool def = default(bool)) { return GetEntryItem<bool>(id, c_begin_to_setup, def); }
    public bool GetendToSetupById(int id, bool def = default(bool)) { return GetEntryItem<bool>(id, c_end_to_setup, def); }
    /// <summary>
    /// The by-id getters for the shared columns mirror those in TriggerModelCSVCfgLoader.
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
    public string GetresPathByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex<string>(idx, c_respath, def); }
    /// <summary>
    /// By-index getters take a row position, not an entry id, and look the column up by name.
    /// </summary>
    public string GetanimationNameByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex<string>(idx, c_animation_name, def); }
    public string GetbeginAnimsByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex<string>(idx, c_begin_anims, def); }
    public string GetendAnimsByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex<string>(idx, c_end_anims, def); }
    /// <summary>
    /// This is the float reader for play_time by row position, with 0 as the fallback when def is
    /// omitted.
    /// </summary>
    public float GetplayTimeByIndex(int idx, float def = default(float)) { return GetEntryItemByIndex<float>(idx, c_play_time, def); }
    public float GetendTimeByIndex(int idx, float def = default(float)) { return GetEntryItemByIndex<float>(idx, c_end_time, def); }
    public bool GetbeginToSetupByIndex(int idx, bool def = default(bool)) { return GetEntryItemByIndex<bool>(idx, c_begin_to_setup, def); }
    public bool GetendToSetupByIndex(int idx, bool def = default(bool)) { return GetEntryItemByIndex<bool>(idx, c_end_to_setup, def); }
    /// <summary>
    /// The by-index getters for the shared columns match the other model loaders, with the same
    /// column keys and return types.
    /// </summary>
    public int GetcfgIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_id, def); }
    public int GetnameIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_name, def); }
    public int GetdescIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_desc, def); }
    public string GeticonByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex<string>(idx, c_icon, def); }
    public int GetclassifyByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_classify, def); }
    public int GetlevelByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_level, def); }
    /// <summary>
    /// This returns long, matching the Int64 read of sort_weight into sortWeight.
    /// </summary>
    public long GetsortWeightByIndex(int idx, long def = default(long)) { return GetEntryItemByIndex<long>(idx, c_sort_weight, def); }
    public int GetgotoIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_gotoId, def); }
    #endregion
}
