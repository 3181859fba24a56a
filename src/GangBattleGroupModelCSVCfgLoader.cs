#region Model


//战队信息
public class GangBattleGroupModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    //配置ID

    public const string c_id = "id";

    //队名称

    public const string c_name = "name";

    //队描述

    public const string c_desc = "desc";

    //图标id

    public const string c_icon = "icon";

    //战队类型

    public const string c_classify = "classify";

    //战队等级

    public const string c_level = "level";


    /// <summary>
    /// Column positions for each header, assigned by DoInit and left at -1 until it runs.
    /// DoFillModel reads every row through these cached positions instead of looking each header up
    /// by name.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;

    public GangBattleGroupModelCSVCfgLoader()
    {

    }

    /// <summary>
    /// Resolves all six header names against the sheet once, after the base setup, so the per-row
    /// fill can reach cells by position.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
    }

    /// <summary>
    /// Copies row `index` into a GangBattleGroupModel after the base fill. Each read passes the
    /// model's current field value as the fallback argument. `mb` must really be a
    /// GangBattleGroupModel, or the cast throws InvalidCastException.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        var modelTyped = (GangBattleGroupModel)mb;
        modelTyped.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, modelTyped.cfgId);
        modelTyped.nameId = GetIntEntryItemByIndex(index, m_name_Idx, modelTyped.nameId);
        modelTyped.descId = GetIntEntryItemByIndex(index, m_desc_Idx, modelTyped.descId);
        modelTyped.icon = GetStringEntryItemByIndex(index, m_icon_Idx, modelTyped.icon);
        modelTyped.classify = GetIntEntryItemByIndex(index, m_classify_Idx, modelTyped.classify);
        modelTyped.level = GetIntEntryItemByIndex(index, m_level_Idx, modelTyped.level);
        // The text lookups come after nameId and descId are read from this row. Placed earlier,
        // they would resolve whatever ids the model held before.
        modelTyped.nameText = TextService.GetTextModel(modelTyped.nameId);
        modelTyped.descText = TextService.GetTextModel(modelTyped.descId);
    }
    #region 与策划配定义的提取特定key/index
    
    /// <summary>
    /// These accessors look a column up by its header name on every call rather than through the
    /// cached index. The ById form picks the row by configured id, and the ByIndex form picks it by
    /// row position. When omitted, def is 0 for int and null for string.
    /// </summary>
    public int GetcfgIdById(int id, int def = default(int)) { return GetEntryItem(id, c_id, def); }
    public int GetcfgIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_id, def); }

    public int GetnameIdById(int id, int def = default(int)) { return GetEntryItem(id, c_name, def); }
    public int GetnameIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_name, def); }

    public int GetdescIdById(int id, int def = default(int)) { return GetEntryItem(id, c_desc, def); }
    public int GetdescIdByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_desc, def); }

    public string GeticonById(int id, string def = default(string)) { return GetEntryItem(id, c_icon, def); }
    public string GeticonByIndex(int idx, string def = default(string)) { return GetEntryItemByIndex(idx, c_icon, def); }

    public int GetclassifyById(int id, int def = default(int)) { return GetEntryItem(id, c_classify, def); }
    public int GetclassifyByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_classify, def); }

    public int GetlevelById(int id, int def = default(int)) { return GetEntryItem(id, c_level, def); }
    public int GetlevelByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex(idx, c_level, def); }


    #endregion
}
#endregion
