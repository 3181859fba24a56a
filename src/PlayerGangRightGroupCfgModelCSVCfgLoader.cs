/// <summary>
/// Fills PlayerGangRightGroupCfgModel lite models with an id and a name id from a CSV sheet. Both
/// column positions are stored in DoInit, which must run before DoFillModel. The name id is then
/// turned into a text model through TextService.
/// </summary>
public class PlayerGangRightGroupCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{

    #region 表头字符串
    public const string c_id = "id";
    public const string c_name = "name";
    #endregion
    #region 表头索引
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    #endregion
    protected override void DoInit()
    {
        base.DoInit();
        // sheet 类对象存于 CSVLiteModelCfgLoader.sheet
        this.m_id_Idx = sheet.GetHeaderIndex(c_id);
        this.m_name_Idx = sheet.GetHeaderIndex(c_name);
    }
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        var _model = (PlayerGangRightGroupCfgModel)mb;
        _model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
        _model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);

        // This must follow the nameId read above; otherwise the text model would come from the id
        // the model held before this row.
        _model.nameTxt = TextService.GetTextModel(_model.nameId);
    }

    #region 属性访问器
    /// <summary>
    /// Reads by header name; the name column gives an int id, not text.
    /// </summary>
    public int GetcfgIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_id, def);

    public int GetcfgIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_id, def);

    public int GetnameIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_name, def);

    public int GetnameIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_name, def);
    #endregion
}
