/// <summary>
/// Fills PlayerGangRightCfgModel lite models from a CSV sheet. DoInit stores the positions of the
/// id, name, right_group, right_type and args columns. DoFillModel reads one row through those
/// positions and then turns the name id into a text model. The stored positions start at -1 and
/// only DoInit sets them, so it must run before any row is filled. The accessors read single cells
/// by header name instead.
/// </summary>
public class PlayerGangRightCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{

    #region 表头字符串
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_right_group = "right_group";
    public const string c_right_type = "right_type";
    public const string c_args = "args";
    #endregion
    #region 表头索引
    /// <summary>
    /// DoInit sets these from the header row; they stay -1 until it does.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_right_group_Idx = -1;
    public int m_right_type_Idx = -1;
    public int m_args_Idx = -1;
    #endregion

    protected override void DoInit()
    {
        base.DoInit();
        // sheet 类对象存于 CSVLiteModelCfgLoader.sheet
        this.m_id_Idx = sheet.GetHeaderIndex(c_id);
        this.m_name_Idx = sheet.GetHeaderIndex(c_name);
        this.m_right_group_Idx = sheet.GetHeaderIndex(c_right_group);
        this.m_right_type_Idx = sheet.GetHeaderIndex(c_right_type);
        this.m_args_Idx = sheet.GetHeaderIndex(c_args);
    }
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        var _model = (PlayerGangRightCfgModel)mb;
        // The args column stays a raw string in argsStr; nothing in this loader splits or parses
        // it.
        _model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
        _model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);
        _model.rightGroup = GetIntEntryItemByIndex(index, m_right_group_Idx, _model.rightGroup);
        _model.rightType = GetIntEntryItemByIndex(index, m_right_type_Idx, _model.rightType);
        _model.argsStr = GetStringEntryItemByIndex(index, m_args_Idx, _model.argsStr);
        // This comes after the nameId assignment so the text lookup uses this row's id.
        _model.nameTxt = TextService.GetTextModel(_model.nameId);
    }

    #region 属性访问器
    /// <summary>
    /// Both kinds of accessor find the column by its header name, so they do not depend on the
    /// positions stored in DoInit.
    /// </summary>
    public int GetcfgIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_id, def);

    public int GetcfgIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_id, def);

    public int GetnameIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_name, def);

    public int GetnameIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_name, def);

    public int GetrightGroupById(int id, int def = default(int)) => GetEntryItem<int>(id, c_right_group, def);

    public int GetrightGroupByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_right_group, def);

    public int GetrightTypeById(int id, int def = default(int)) => GetEntryItem<int>(id, c_right_type, def);

    public int GetrightTypeByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_right_type, def);

    public string GetargsStrById(int id, string def = default(string)) => GetEntryItem<string>(id, c_args, def);

    public string GetargsStrByIndex(int idx, string def = default(string)) => GetEntryItemByIndex<string>(idx, c_args, def);

    #endregion

}
