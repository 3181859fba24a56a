

/// <summary>
/// Fills FriendModelByBase objects from the eight shared columns: id, name, desc, icon, classify,
/// level, sort_weight and gotoId. DoInit caches each header's column index. DoFillModel then copies
/// the row at index into the model through those indices and resolves nameText and descText from
/// the ids it read. The ById/ByIndex getters pass the column name to the base lookups. DoInit must
/// run before DoFillModel, because the index fields start at -1.
/// </summary>
public class FriendModelByBaseCSVCfgLoader : CSVModelCfgLoader
{
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Each of these stays -1 until DoInit stores the index found for its header.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    public FriendModelByBaseCSVCfgLoader()
    {

    }


    protected override void DoInit()
    {
        // The base setup runs before the header lookups.
        base.DoInit();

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
    /// Copies one row into mb, passing each field's current value as the third argument.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        // The cast throws InvalidCastException unless mb is a FriendModelByBase.
        FriendModelByBase modelIns = (FriendModelByBase)mb;
        // The id column becomes cfgId; name and desc are read as int text ids.
        modelIns.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, modelIns.cfgId);
        modelIns.nameId = GetIntEntryItemByIndex(index, m_name_Idx, modelIns.nameId);
        modelIns.descId = GetIntEntryItemByIndex(index, m_desc_Idx, modelIns.descId);
        modelIns.icon = GetStringEntryItemByIndex(index, m_icon_Idx, modelIns.icon);
        modelIns.classify = GetIntEntryItemByIndex(index, m_classify_Idx, modelIns.classify);
        modelIns.level = GetIntEntryItemByIndex(index, m_level_Idx, modelIns.level);
        // sort_weight is read through the Int64 helper into a long.
        modelIns.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, modelIns.sortWeight);
        modelIns.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, modelIns.gotoId);

        // These must follow the nameId and descId reads so that they resolve this row's ids.
        modelIns.nameText = TextService.GetTextModel(modelIns.nameId);
        modelIns.descText = TextService.GetTextModel(modelIns.descId);

    }



    /// id getters
    public int GetcfgIdById(int id, int def = default(int))
    {
        // By id, this passes the column name to GetEntryItem, and an int default of 0 applies when
        // none is given.
        return GetEntryItem<int>(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = default(int))
    {
        // By index, this uses the column name, not the cached m_id_Idx.
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    /// name getters
    public int GetnameIdById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_name, def);
    }
    public int GetnameIdByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    /// desc getters
    public int GetdescIdById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_desc, def);
    }
    public int GetdescIdByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    /// icon getters
    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_icon, def);
    }
    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    /// classify getters
    public int GetclassifyById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_classify, def);
    }
    public int GetclassifyByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    /// level getters
    public int GetlevelById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_level, def);
    }
    public int GetlevelByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }

    /// sort_weight getters
    public long GetsortWeightById(int id, long def = default(long))
    {
        // The sort_weight getters return long, matching DoFillModel.
        return GetEntryItem<long>(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def = default(long))
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    /// gotoId getters
    public int GetgotoIdById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }
    public int GetgotoIdByIndex(int idx, int def = default(int))
    {
        // gotoId is read as an int on both paths.
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }



}
