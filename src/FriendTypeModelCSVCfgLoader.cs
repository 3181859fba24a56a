


/// <summary>
/// Fills FriendTypeModel objects from six columns: id, type, name, sort, target_type and is_show.
/// DoInit caches each header's column index. DoFillModel reads the row at index through those
/// indices and resolves nameTxt from the name id. The ById/ByIndex getters look columns up by name,
/// and the is_show pair returns bool. DoInit must run first, because the index fields start at -1.
/// </summary>
public class FriendTypeModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_id = "id";
    public const string c_type = "type";
    public const string c_name = "name";
    public const string c_sort = "sort";
    public const string c_target_type = "target_type";
    public const string c_is_show = "is_show";

    /// <summary>
    /// These hold -1 until DoInit assigns them.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_type_Idx = -1;
    public int m_name_Idx = -1;
    public int m_sort_Idx = -1;
    public int m_target_type_Idx = -1;
    public int m_is_show_Idx = -1;

    public FriendTypeModelCSVCfgLoader()
    {

    }


    protected override void DoInit()
    {
        // The base setup runs before the header lookups.
        base.DoInit();

        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_type_Idx = sheet.GetHeaderIndex(c_type);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_sort_Idx = sheet.GetHeaderIndex(c_sort);
        m_target_type_Idx = sheet.GetHeaderIndex(c_target_type);
        m_is_show_Idx = sheet.GetHeaderIndex(c_is_show);

    }

    /// <summary>
    /// Copies the row at index into mb and passes each field's current value as the third argument.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        // The cast throws InvalidCastException unless mb is a FriendTypeModel.
        FriendTypeModel modelIns = (FriendTypeModel)mb;
        modelIns.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, modelIns.cfgId);
        // The type column is stored as friendType, and target_type as targetType.
        modelIns.friendType = GetIntEntryItemByIndex(index, m_type_Idx, modelIns.friendType);
        modelIns.nameId = GetIntEntryItemByIndex(index, m_name_Idx, modelIns.nameId);
        modelIns.sort = GetIntEntryItemByIndex(index, m_sort_Idx, modelIns.sort);
        modelIns.targetType = GetIntEntryItemByIndex(index, m_target_type_Idx, modelIns.targetType);
        // is_show is read through the generic GetEntryItemByIndex<bool> with the cached column
        // index. The getters below pass the column name instead.
        modelIns.isShow = GetEntryItemByIndex<bool>(index, m_is_show_Idx, modelIns.isShow);

        // This must follow the nameId read. Only the name is resolved here, into nameTxt, since
        // this loader has no desc column.
        modelIns.nameTxt = TextService.GetTextModel(modelIns.nameId);

    }



    /// id getters
    public int GetcfgIdById(int id, int def = default(int))
    {
        // By id, this passes the column name, and the int default is 0.
        return GetEntryItem<int>(id, c_id, def);
    }
    public int GetcfgIdByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    /// type getters
    public int GetfriendTypeById(int id, int def = default(int))
    {
        // The type column is exposed as friendType, matching the model field.
        return GetEntryItem<int>(id, c_type, def);
    }
    public int GetfriendTypeByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_type, def);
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

    /// sort getters
    public int GetsortById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_sort, def);
    }
    public int GetsortByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_sort, def);
    }

    /// target_type getters
    public int GettargetTypeById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_target_type, def);
    }
    public int GettargetTypeByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_target_type, def);
    }

    /// is_show getters
    public bool GetisShowById(int id, bool def = default(bool))
    {
        // For is_show, the default is default(bool), which is false, when the caller gives none.
        return GetEntryItem<bool>(id, c_is_show, def);
    }
    public bool GetisShowByIndex(int idx, bool def = default(bool))
    {
        // By index, this passes the column name c_is_show rather than m_is_show_Idx.
        return GetEntryItemByIndex<bool>(idx, c_is_show, def);
    }



}
