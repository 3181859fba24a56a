/// <summary>
/// Builds PlayerGangSkillLevelModel objects from a CSV sheet with sixteen columns. Eight of them
/// are specific to this table: type, hone_level, group_id, hone_building_type, hone_building_level,
/// exp, hone_consume and next_id. The other eight are shared with the other gang model loaders.
/// DoInit finds each column position once. DoFillModel copies a row through those positions into
/// fields that often have names unlike their headers, then builds text models from the name and
/// desc ids. DoInit has to run first because every position starts at -1. The accessors read single
/// cells by header name and are named after the model fields, not the columns.
/// </summary>
public class PlayerGangSkillLevelModelCSVCfgLoader : CSVModelCfgLoader
{
    #region 表头字符串
    /// <summary>
    /// Header names and model fields do not match one to one. hone_level fills needPlayerLv,
    /// group_id fills skillGroup, hone_building_type fills buildType, hone_building_level fills
    /// buildLv, hone_consume fills consumeStr and next_id fills nextId. Search by header string
    /// when tracing a field back to the sheet.
    /// </summary>
    public const string c_type = "type";
    public const string c_hone_level = "hone_level";
    public const string c_group_id = "group_id";
    public const string c_hone_building_type = "hone_building_type";
    public const string c_hone_building_level = "hone_building_level";
    public const string c_exp = "exp";
    public const string c_hone_consume = "hone_consume";
    public const string c_next_id = "next_id";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";
    #endregion
    #region 表头索引
    /// <summary>
    /// DoInit sets each column position from the header row; each is -1 until then.
    /// </summary>
    public int m_type_Idx = -1;
    public int m_hone_level_Idx = -1;
    public int m_group_id_Idx = -1;
    public int m_hone_building_type_Idx = -1;
    public int m_hone_building_level_Idx = -1;
    public int m_exp_Idx = -1;
    public int m_hone_consume_Idx = -1;
    public int m_next_id_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    #endregion
    protected override void DoInit()
    {
        // Base initialisation runs first, before the sixteen lookups below read this.sheet.
        base.DoInit();
        // sheet 类对象存于 CSVModelCfgLoader.sheet
        this.m_type_Idx = sheet.GetHeaderIndex(c_type);
        this.m_hone_level_Idx = sheet.GetHeaderIndex(c_hone_level);
        this.m_group_id_Idx = sheet.GetHeaderIndex(c_group_id);
        this.m_hone_building_type_Idx = sheet.GetHeaderIndex(c_hone_building_type);
        this.m_hone_building_level_Idx = sheet.GetHeaderIndex(c_hone_building_level);
        this.m_exp_Idx = sheet.GetHeaderIndex(c_exp);
        this.m_hone_consume_Idx = sheet.GetHeaderIndex(c_hone_consume);
        this.m_next_id_Idx = sheet.GetHeaderIndex(c_next_id);
        this.m_id_Idx = sheet.GetHeaderIndex(c_id);
        this.m_name_Idx = sheet.GetHeaderIndex(c_name);
        this.m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        this.m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        this.m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        this.m_level_Idx = sheet.GetHeaderIndex(c_level);
        this.m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        this.m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        var _model = (PlayerGangSkillLevelModel)mb;
        // Every read is given the row index, the stored column position and the field's current
        // value as its last argument. All columns here are ints except hone_consume, icon and
        // sort_weight.
        _model.type = GetIntEntryItemByIndex(index, m_type_Idx, _model.type);
        // The hone_level column goes into needPlayerLv, not into level; level is filled from its
        // own level column further down.
        _model.needPlayerLv = GetIntEntryItemByIndex(index, m_hone_level_Idx, _model.needPlayerLv);
        _model.skillGroup = GetIntEntryItemByIndex(index, m_group_id_Idx, _model.skillGroup);
        // The two hone_building columns become buildType and buildLv; both are plain ints that
        // this loader does not check against anything.
        _model.buildType = GetIntEntryItemByIndex(index, m_hone_building_type_Idx, _model.buildType);
        _model.buildLv = GetIntEntryItemByIndex(index, m_hone_building_level_Idx, _model.buildLv);
        _model.exp = GetIntEntryItemByIndex(index, m_exp_Idx, _model.exp);
        // hone_consume is kept as the raw string consumeStr; nothing in this loader parses it.
        _model.consumeStr = GetStringEntryItemByIndex(index, m_hone_consume_Idx, _model.consumeStr);
        // next_id is read as a plain int into nextId; this loader does not follow it to another
        // row.
        _model.nextId = GetIntEntryItemByIndex(index, m_next_id_Idx, _model.nextId);
        _model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
        _model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);
        _model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _model.descId);
        _model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, _model.icon);
        _model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _model.classify);
        _model.level = GetIntEntryItemByIndex(index, m_level_Idx, _model.level);
        // sort_weight is the only 64-bit column and is read with the Int64 reader into a long.
        _model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _model.sortWeight);
        _model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _model.gotoId);
        // descTxt and descText are both filled from the same descId, so each row makes two text
        // lookups for its desc. All three lookups sit after the id reads so they see this row's
        // ids and not the model's earlier ones.
        _model.descTxt = TextService.GetTextModel(_model.descId);
        _model.nameText = TextService.GetTextModel(_model.nameId);
        _model.descText = TextService.GetTextModel(_model.descId);
    }
    #region 属性访问器

    /// <summary>
    /// Each accessor pairs a header constant with either an id or an index, reads by header name
    /// rather than the stored position, and hands def on unchanged.
    /// </summary>
    public int GettypeById(int id, int def = default(int)) => GetEntryItem<int>(id, c_type, def);

    public int GettypeByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_type, def);

    /// <summary>
    /// This is named after the model field but reads the hone_level column.
    /// </summary>
    public int GetneedPlayerLvById(int id, int def = default(int)) => GetEntryItem<int>(id, c_hone_level, def);

    public int GetneedPlayerLvByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_hone_level, def);

    public int GetskillGroupById(int id, int def = default(int)) => GetEntryItem<int>(id, c_group_id, def);

    public int GetskillGroupByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_group_id, def);

    /// <summary>
    /// GetbuildType and GetbuildLv read the hone_building_type and hone_building_level columns.
    /// </summary>
    public int GetbuildTypeById(int id, int def = default(int)) => GetEntryItem<int>(id, c_hone_building_type, def);

    public int GetbuildTypeByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_hone_building_type, def);

    public int GetbuildLvById(int id, int def = default(int)) => GetEntryItem<int>(id, c_hone_building_level, def);

    public int GetbuildLvByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_hone_building_level, def);

    public int GetexpById(int id, int def = default(int)) => GetEntryItem<int>(id, c_exp, def);

    public int GetexpByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_exp, def);

    /// <summary>
    /// GetconsumeStr returns the hone_consume cell as a string, the same raw text DoFillModel
    /// stores in consumeStr.
    /// </summary>
    public string GetconsumeStrById(int id, string def = default(string)) => GetEntryItem<string>(id, c_hone_consume, def);

    public string GetconsumeStrByIndex(int idx, string def = default(string)) => GetEntryItemByIndex<string>(idx, c_hone_consume, def);

    public int GetnextIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_next_id, def);

    public int GetnextIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_next_id, def);

    public int GetcfgIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_id, def);

    public int GetcfgIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_id, def);

    public int GetnameIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_name, def);

    public int GetnameIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_name, def);

    public int GetdescIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_desc, def);

    public int GetdescIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_desc, def);

    public string GeticonById(int id, string def = default(string)) => GetEntryItem<string>(id, c_icon, def);

    public string GeticonByIndex(int idx, string def = default(string)) => GetEntryItemByIndex<string>(idx, c_icon, def);

    public int GetclassifyById(int id, int def = default(int)) => GetEntryItem<int>(id, c_classify, def);

    public int GetclassifyByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_classify, def);

    public int GetlevelById(int id, int def = default(int)) => GetEntryItem<int>(id, c_level, def);

    public int GetlevelByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_level, def);

    /// <summary>
    /// Like DoFillModel, these read sort_weight as long, so a default passed as def is a long as
    /// well.
    /// </summary>
    public long GetsortWeightById(int id, long def = default(long)) => GetEntryItem<long>(id, c_sort_weight, def);

    public long GetsortWeightByIndex(int idx, long def = default(long)) => GetEntryItemByIndex<long>(idx, c_sort_weight, def);

    public int GetgotoIdById(int id, int def = default(int)) => GetEntryItem<int>(id, c_gotoId, def);

    public int GetgotoIdByIndex(int idx, int def = default(int)) => GetEntryItemByIndex<int>(idx, c_gotoId, def);

    #endregion
}
