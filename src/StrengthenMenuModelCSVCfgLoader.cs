//auto generated, do not modify it

using UnityEngine;

/// <summary>
/// Maps one CSV sheet onto StrengthenMenuModel rows. Each column is named by a string constant,
/// DoInit turns every name into a column position once, and DoFillModel copies one row's cells
/// through those cached positions into a model. DoFillModel depends on DoInit having run first,
/// because the position fields start at -1. Once the raw cells are copied, the name and desc ids
/// are turned into text models, so those ids must already be filled. The paired Get…ById and
/// Get…ByIndex methods read single cells by column name and touch neither the cached positions nor
/// any model.
/// </summary>
public class StrengthenMenuModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Header names for the columns StrengthenMenuModel adds. Each string is passed to
    /// GetHeaderIndex and to the getters below, so renaming a sheet column means changing it here.
    /// </summary>
    public const string c_lvl_min = "lvl_min"; //最低等级
    public const string c_lvl_max = "lvl_max"; //最高等级
    public const string c_icon_sel = "icon_sel"; //进入图标
    public const string c_parent_classify = "parent_classify"; //父界面类型
    public const string c_cmd_type = "cmd_type"; //指令类型
    /// <summary>
    /// Shared columns, marked new so any same-named inherited constant is hidden and this loader
    /// binds to these strings. The id column fills cfgId, and name and desc fill the int ids nameId
    /// and descId, not display text.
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
    /// Cached column positions. They stay -1 until DoInit resolves them, and DoFillModel reads
    /// through them, so filling rows before DoInit would pass -1 for every column.
    /// </summary>
    public int m_lvl_min_Idx = -1;
    public int m_lvl_max_Idx = -1;
    public int m_icon_sel_Idx = -1;
    public int m_parent_classify_Idx = -1;
    public int m_cmd_type_Idx = -1;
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
        // Runs before the header lookups below, which read sheet.
        base.DoInit();

        // Each header name is resolved once here, so filling each row needs no name lookups.
        m_lvl_min_Idx = sheet.GetHeaderIndex(c_lvl_min);
        m_lvl_max_Idx = sheet.GetHeaderIndex(c_lvl_max);
        m_icon_sel_Idx = sheet.GetHeaderIndex(c_icon_sel);
        m_parent_classify_Idx = sheet.GetHeaderIndex(c_parent_classify);
        m_cmd_type_Idx = sheet.GetHeaderIndex(c_cmd_type);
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
        // The base fill runs first; the reads below then overwrite or keep each field.
        base.DoFillModel(mb, index);

        // A direct cast: any other ModelBase subtype throws InvalidCastException, and a null mb
        // fails at the first field access.
        StrengthenMenuModel m = (StrengthenMenuModel)mb;
        // Each read passes the model's current value as the fallback. Wherever the helper returns
        // that fallback, the field keeps whatever the base fill or the constructor left in it.
        m.lvlMin = GetIntEntryItemByIndex(index, m_lvl_min_Idx, m.lvlMin);
        m.lvlMax = GetIntEntryItemByIndex(index, m_lvl_max_Idx, m.lvlMax);
        m.iconSel = GetStringEntryItemByIndex(index, m_icon_sel_Idx, m.iconSel);
        m.parentClassify = GetIntEntryItemByIndex(index, m_parent_classify_Idx, m.parentClassify);
        m.cmdType = GetIntEntryItemByIndex(index, m_cmd_type_Idx, m.cmdType);
        m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
        m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
        // sort_weight is read as a 64-bit value, so a weight above int.MaxValue (2147483647), such
        // as 5000000000, still fits.
        m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
        m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);

        // The text lookups come last because they use the nameId and descId set above. Moved
        // earlier, they would resolve stale ids. For example, a row with name 1001 gets nameText =
        // TextService.GetTextModel(1001).
        m.nameText = TextService.GetTextModel(m.nameId);
        m.descText = TextService.GetTextModel(m.descId);

    }


    /// <summary>
    /// The getters read one cell by column name, independent of the cached positions and of any
    /// filled model. def is handed to the base lookup as the fallback value.
    /// </summary>
    public int GetlvlMinById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_lvl_min, def);
    }
    /// <summary>
    /// The ByIndex variant takes a row index in place of an id; it reads the same column with the
    /// same fallback.
    /// </summary>
    public int GetlvlMinByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_lvl_min, def);
    }
    public int GetlvlMaxById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_lvl_max, def);
    }
    public int GetlvlMaxByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_lvl_max, def);
    }
    /// <summary>
    /// String columns fall back to null by default, not to an empty string.
    /// </summary>
    public string GeticonSelById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_icon_sel, def);
    }
    public string GeticonSelByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_icon_sel, def);
    }
    public int GetparentClassifyById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_parent_classify, def);
    }
    public int GetparentClassifyByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_parent_classify, def);
    }
    public int GetcmdTypeById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_cmd_type, def);
    }
    public int GetcmdTypeByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_cmd_type, def);
    }

    /// <summary>
    /// Reads the id column itself, so GetcfgIdById is keyed by the same kind of value it returns.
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
    /// Typed long to match the sortWeight field and the GetInt64EntryItemByIndex read in
    /// DoFillModel.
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
    /// This header is camelCase gotoId, unlike the snake_case headers above, so the sheet column
    /// must be spelled that way.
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
