// 自动生成代码，请不要修改！！！

public class WarningModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// time is read as a float, color as UnityEngine.Color and prefab_name as a string stored in
    /// prefabName. The columns from id on are the same shared set used by the other loaders.
    /// </summary>
    public const string c_time = "time";
    public const string c_color = "color";
    public const string c_prefab_name = "prefab_name";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Each index stays -1 until DoInit sets it, and DoFillModel depends on these values.
    /// </summary>
    public int m_time_Idx = -1;
    public int m_color_Idx = -1;
    public int m_prefab_name_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    /// <summary>
    /// Resolves every header's column position once, so that DoFillModel reads each row by cached
    /// index.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();

        m_time_Idx = sheet.GetHeaderIndex(c_time);
        m_color_Idx = sheet.GetHeaderIndex(c_color);
        m_prefab_name_Idx = sheet.GetHeaderIndex(c_prefab_name);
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
    /// Fills one row into mb, which must be a WarningModel; any other ModelBase throws
    /// InvalidCastException at the cast.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        WarningModel model = (WarningModel)mb;

        // time goes through the float helper, with the model's current value as the fallback
        // argument.
        model.time = GetFloatEntryItemByIndex(index, m_time_Idx, model.time);
        // Color has no dedicated helper, so it uses the generic
        // GetEntryItemByIndex<UnityEngine.Color>. That call decides how the cell text becomes a
        // Color.
        model.color = GetEntryItemByIndex<UnityEngine.Color>(index, m_color_Idx, model.color);
        // The prefab_name column fills prefabName as a plain string.
        model.prefabName = GetStringEntryItemByIndex<string>(index, m_prefab_name_Idx, model.prefabName);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

        // The text models are resolved after nameId and descId are filled from this row, so they
        // reflect this row's ids.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }

    public float GettimeById(int id, float def = 0)
    {
        return GetEntryItem<float>(id, c_time, def);
    }

    public float GettimeByIndex(int idx, float def = 0)
    {
        return GetEntryItemByIndex<float>(idx, c_time, def);
    }

    /// <summary>
    /// default(UnityEngine.Color) has r, g, b and a all 0, so a caller passing no def gets fully
    /// transparent black as the fallback.
    /// </summary>
    public UnityEngine.Color GetcolorById(int id, UnityEngine.Color def = default(UnityEngine.Color))
    {
        return GetEntryItem<UnityEngine.Color>(id, c_color, def);
    }

    public UnityEngine.Color GetcolorByIndex(int idx, UnityEngine.Color def = default(UnityEngine.Color))
    {
        return GetEntryItemByIndex<UnityEngine.Color>(idx, c_color, def);
    }

    /// <summary>
    /// Reads the "prefab_name" column, which DoFillModel stores in prefabName.
    /// </summary>
    public string GetprefabNameById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_prefab_name, def);
    }

    public string GetprefabNameByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_prefab_name, def);
    }

    public int GetcfgIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_id, def);
    }

    public int GetcfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_name, def);
    }

    public int GetdescIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_desc, def);
    }

    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_desc, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon, def);
    }

    public int GetclassifyById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_classify, def);
    }

    public int GetclassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_classify, def);
    }

    public int GetlevelById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_level, def);
    }

    public int GetlevelByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_level, def);
    }

    /// <summary>
    /// Uses the long overload with default 0, matching the Int64 read used for sortWeight.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }

    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
}
