////////////////////////////////////////////////////////////////////////////////
//   
//     @Filename:   TriggerModelCSVCfgLoader.cs
//     @Created:    DATE:2016/8/18 2:57:53 
//     @FileType:   GeneratedFile csv2cs.py
//     @Purpose:    CSV Cfg Loader for TriggerModel
//     @Modify:
////////////////////////////////////////////////////////////////////////////////




/// <summary>
/// TriggerModelCSVCfgLoader带类型
/// </summary>
public class TriggerModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// The model member names differ from these column names: id feeds cfgId, name and desc feed
    /// nameId and descId, and sort_weight feeds sortWeight. When you trace a column, search by the
    /// constant rather than the member.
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
    /// These are column positions cached by DoInit and stay -1 until it runs. They are public, so
    /// an outside write changes which column DoFillModel reads for that member.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    public TriggerModelCSVCfgLoader()
        :base()
    {
    }

    protected override void DoInit()
    {
        base.DoInit();
        // The sheet is queried only after base.DoInit returns. Each header is looked up once per
        // init here, and not once per row.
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
        // The cast throws InvalidCastException if the model passed in is not a TriggerModel.
        TriggerModel model = (TriggerModel)mb;

        // Each call takes the row index, the cached column position and the member's current
        // value, and its result replaces that member. This gives the model's prior value as the
        // fallback argument.
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight goes through the Int64 getter, which matches the long type of sortWeight and
        // of the sort-weight getters below.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // These lines must stay after nameId and descId are filled. The text models are fetched
        // from the ids just read, and moving them earlier would use the ids the model held before
        // this row.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
    #region get value by entry's and column's "unique" id
    /// <summary>
    /// By-id getters find the column by name and ignore the cached positions. When def is left out,
    /// it is the type's default: 0 for int, null for string, 0 for long.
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
    public int GetcfgIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_id, def); }
    /// <summary>
    /// By-index getters take a row position instead of an entry id. Like the by-id ones, they find
    /// the column by name rather than through m_*_Idx.
    /// </summary>
    public int GetnameIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_name, def); }
    public int GetdescIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_desc, def); }
    public string GeticonByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex<string>(idx, c_icon, def); }
    public int GetclassifyByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_classify, def); }
    public int GetlevelByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_level, def); }
    /// <summary>
    /// This returns long to match sortWeight, which is filled from the same column through the
    /// Int64 getter.
    /// </summary>
    public long GetsortWeightByIndex(int idx, long def = default(long)) { return GetEntryItemByIndex<long>(idx, c_sort_weight, def); }
    public int GetgotoIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_gotoId, def); }
    #endregion
}
