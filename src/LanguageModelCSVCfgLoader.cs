/*
 * Maps one CSV sheet onto LanguageModel objects from six named columns, one of them parsed into
 * Unity's SystemLanguage enum. DoInit caches each header's column position, DoFillModel copies one
 * row by those positions, and the accessors read single cells by header name through the base
 * loader. Unlike the item loader, no text models are resolved during the fill, so nameId stays a
 * raw id.
 */
using UnityEngine;

public class LanguageModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_icon = "icon";
    public const string c_language_id = "language_id";
    public const string c_cfg_file_name = "cfg_file_name";
    public const string c_res_root_path = "res_root_path";

    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_language_id_Idx = -1;
    public int m_cfg_file_name_Idx = -1;
    public int m_res_root_path_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = this.sheet.GetHeaderIndex(c_id);
        m_name_Idx = this.sheet.GetHeaderIndex(c_name);
        m_icon_Idx = this.sheet.GetHeaderIndex(c_icon);
        m_language_id_Idx = this.sheet.GetHeaderIndex(c_language_id);
        m_cfg_file_name_Idx = this.sheet.GetHeaderIndex(c_cfg_file_name);
        m_res_root_path_Idx = this.sheet.GetHeaderIndex(c_res_root_path);
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // mb must be a LanguageModel. The id column fills id here, not cfgId as in the other
        // loaders.
        LanguageModel m = (LanguageModel)mb;
        m.id = GetIntEntryItemByIndex(index, m_id_Idx, m.id);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon);
        // language_id is read through the generic enum helper with SystemLanguage as the type, so
        // the cell is turned into that enum rather than kept as an int or string.
        m.languageId = GetEnumEntryItemByIndex<SystemLanguage>(index, m_language_id_Idx, m.languageId);
        m.cfgFileName = GetStringEntryItemByIndex(index, m_cfg_file_name_Idx, m.cfgFileName);
        m.resRootPath = GetStringEntryItemByIndex(index, m_res_root_path_Idx, m.resRootPath);
    }

    public int GetidById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }

    public int GetidByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
    }

    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }

    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_name, def);
    }

    public string GeticonById(int id, string def = null)
    {
        return GetEntryItem(id, c_icon, def);
    }

    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_icon, def);
    }

    /// <summary>
    /// def = 0 relies on C#'s implicit conversion of the literal 0 to any enum, giving
    /// SystemLanguage's zero value as the default.
    /// </summary>
    public SystemLanguage GetlanguageIdById(int id, SystemLanguage def = 0)
    {
        return GetEntryItem(id, c_language_id, def);
    }

    public SystemLanguage GetlanguageIdByIndex(int idx, SystemLanguage def = 0)
    {
        return GetEntryItemByIndex(idx, c_language_id, def);
    }

    /// <summary>
    /// cfg_file_name and res_root_path come back as strings with a null default.
    /// </summary>
    public string GetcfgFileNameById(int id, string def = null)
    {
        return GetEntryItem(id, c_cfg_file_name, def);
    }

    public string GetcfgFileNameByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_cfg_file_name, def);
    }

    public string GetresRootPathById(int id, string def = null)
    {
        return GetEntryItem(id, c_res_root_path, def);
    }

    public string GetresRootPathByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_res_root_path, def);
    }

}
