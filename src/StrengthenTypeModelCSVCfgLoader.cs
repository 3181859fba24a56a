//auto generated, do not modify it

using UnityEngine;

/// <summary>
/// Loads StrengthenTypeModel rows from a CSV sheet in two phases. DoInit caches each named column's
/// position, then DoFillModel reads one row through those positions into a model and resolves its
/// name and desc ids to text models. The cached positions start at -1, so DoInit has to precede any
/// fill. Separately, each Get…ById / Get…ByIndex pair reads a single cell by its header name,
/// returning the caller's def as the fallback. Five columns are specific to this model; the other
/// eight mirror the common set used by the sibling loaders.
/// </summary>
public class StrengthenTypeModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Type-specific headers. goto_cmds and classify_type are kept as raw strings; nothing in this
    /// loader parses them.
    /// </summary>
    public const string c_goto_cmds = "goto_cmds"; //指令系统跳转值
    public const string c_system_classify = "system_classify"; //系统分类类型
    /// <summary>
    /// The mask is stored and returned as a plain int; no bit testing happens here.
    /// </summary>
    public const string c_valid_view_mask = "valid_view_mask"; //有效界面掩码
    /// <summary>
    /// Kept as an int rather than a bool, so both the field and the getter return the raw cell
    /// number.
    /// </summary>
    public const string c_is_in_choose_win = "is_in_choose_win"; //是否在主界面上出现
    public const string c_classify_type = "classify_type"; //子界面显示类型
    /// <summary>
    /// new hides any inherited constant of the same name. id fills cfgId, while name and desc fill
    /// the int text ids nameId and descId.
    /// </summary>
    public new const string c_id = "id"; //ID
    public new const string c_name = "name"; //名字
    public new const string c_desc = "desc"; //描述
    public new const string c_icon = "icon"; //小标(名字前面的icon)
    public new const string c_classify = "classify"; //分类
    public new const string c_level = "level"; //等级
    public new const string c_sort_weight = "sort_weight"; //排序权重
    public new const string c_gotoId = "gotoId"; //条件


    /// <summary>
    /// Column positions, left at -1 until DoInit runs; every read in DoFillModel goes through them.
    /// </summary>
    public int m_goto_cmds_Idx = -1;
    public int m_system_classify_Idx = -1;
    public int m_valid_view_mask_Idx = -1;
    public int m_is_in_choose_win_Idx = -1;
    public int m_classify_type_Idx = -1;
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
        // The base setup runs before sheet is queried below.
        base.DoInit();

        // Resolving names once here means the per-row fill only indexes by number.
        m_goto_cmds_Idx = sheet.GetHeaderIndex(c_goto_cmds);
        m_system_classify_Idx = sheet.GetHeaderIndex(c_system_classify);
        m_valid_view_mask_Idx = sheet.GetHeaderIndex(c_valid_view_mask);
        m_is_in_choose_win_Idx = sheet.GetHeaderIndex(c_is_in_choose_win);
        m_classify_type_Idx = sheet.GetHeaderIndex(c_classify_type);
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
        // The base fill runs before the type-specific reads, which may overwrite what it set.
        base.DoFillModel(mb, index);

        // A cast to the concrete type: a model of another type throws InvalidCastException, and a
        // null model fails on the next line.
        StrengthenTypeModel m = (StrengthenTypeModel)mb;
        // Each read falls back to the field's present value, so a field is left unchanged whenever
        // the helper returns that fallback.
        m.gotoCmds = GetStringEntryItemByIndex(index, m_goto_cmds_Idx, m.gotoCmds);
        // These field names keep the sheet's snake_case, which is why their getters are named
        // Getsystem_classifyById and so on.
        m.system_classify = GetIntEntryItemByIndex(index, m_system_classify_Idx, m.system_classify);
        m.valid_view_mask = GetIntEntryItemByIndex(index, m_valid_view_mask_Idx, m.valid_view_mask);
        m.is_in_choose_win = GetIntEntryItemByIndex(index, m_is_in_choose_win_Idx, m.is_in_choose_win);
        m.classify_type = GetStringEntryItemByIndex(index, m_classify_type_Idx, m.classify_type);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // Read as Int64 to match the long sortWeight field.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);

        // This must follow the id reads above, since it resolves the freshly read nameId and
        // descId; for example, desc 2002 gives descText = TextService.GetTextModel(2002).
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);

    }


    /// <summary>
    /// Cell getters look the column up by header name on every call rather than using the cached
    /// positions, so they work without reference to any filled model.
    /// </summary>
    public string GetgotoCmdsById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_goto_cmds, def);
    }
    /// <summary>
    /// Same column as the ById form, but the row is chosen by the index idx.
    /// </summary>
    public string GetgotoCmdsByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_goto_cmds, def);
    }
    public int Getsystem_classifyById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_system_classify, def);
    }
    public int Getsystem_classifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_system_classify, def);
    }
    public int Getvalid_view_maskById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_valid_view_mask, def);
    }
    public int Getvalid_view_maskByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_valid_view_mask, def);
    }
    /// <summary>
    /// Returns the raw int from the cell; def (0) is the fallback value.
    /// </summary>
    public int Getis_in_choose_winById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_is_in_choose_win, def);
    }
    public int Getis_in_choose_winByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_is_in_choose_win, def);
    }
    public string Getclassify_typeById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_classify_type, def);
    }
    public string Getclassify_typeByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_classify_type, def);
    }
    /// <summary>
    /// Reads the same id column that DoFillModel stores in cfgId.
    /// </summary>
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
    /// long on both the parameter and the return, like the sortWeight field.
    /// </summary>
    public long GetsortWeightById(int id, long def = 0)
    {
        return GetEntryItem<long>(id, c_sort_weight, def);
    }
    public long GetsortWeightByIndex(int idx, long def = 0)
    {
        return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
    }
    /// <summary>
    /// The header here is camelCase gotoId, not snake_case like the rest.
    /// </summary>
    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }
    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }

}
