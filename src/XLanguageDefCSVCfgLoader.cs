/*
 * Binds rows of a language-definition sheet to XLanguageDef objects through the lite-model loader.
 * DoInit caches the position of each of the seven headers, DoFillModel copies one row into an
 * XLanguageDef through those positions, and the getters read a cell by header name for a row id or
 * row index. Two columns are parsed as enums, and unlike the other loaders shown, no localised
 * text is resolved.
 */
using UnityEngine;

public class XLanguageDefCSVCfgLoader : CSVLiteModelCfgLoader {
    public const string c_id = "id";
    public const string c_key = "key";
    public const string c_cfgfile = "cfgfile";
    public const string c_col = "col";
    public const string c_type = "type";
    public const string c_header_name = "header_name";
    public const string c_object_type = "object_type";
    public int m_id_Idx = -1;
    public int m_key_Idx = -1;
    public int m_cfgfile_Idx = -1;
    public int m_col_Idx = -1;
    public int m_type_Idx = -1;
    public int m_header_name_Idx = -1;
    public int m_object_type_Idx = -1;

    protected override void DoInit() {
        base.DoInit();
        m_id_Idx  = sheet.GetHeaderIndex(c_id);
        m_key_Idx  = sheet.GetHeaderIndex(c_key);
        m_cfgfile_Idx  = sheet.GetHeaderIndex(c_cfgfile);
        m_col_Idx  = sheet.GetHeaderIndex(c_col);
        m_type_Idx  = sheet.GetHeaderIndex(c_type);
        m_header_name_Idx  = sheet.GetHeaderIndex(c_header_name);
        m_object_type_Idx  = sheet.GetHeaderIndex(c_object_type);
    }

    /// <summary>
    /// The cast requires mb to be an XLanguageDef. Every read passes the field's current value as
    /// its fallback.
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index) {
        base.DoFillModel(mb, index);
        XLanguageDef item = (XLanguageDef)mb;
        // id is stored as text, so GetidById takes an int to pick the row but returns the string
        // cell.
        item.id = GetStringEntryItemByIndex(index, m_id_Idx, item.id);
        item.key = GetStringEntryItemByIndex(index, m_key_Idx, item.key);
        item.cfgFile = GetStringEntryItemByIndex(index, m_cfgfile_Idx, item.cfgFile);
        item.col = GetStringEntryItemByIndex(index, m_col_Idx, item.col);
        // The enum reader's type is inferred from the item.type field, so the column's text is
        // read as an XLanguageDef.xlangType.
        item.type = GetEnumEntryItemByIndex(index, m_type_Idx, item.type);
        item.headerName = GetStringEntryItemByIndex(index, m_header_name_Idx, item.headerName);
        item.objectType = GetEnumEntryItemByIndex(index, m_object_type_Idx, item.objectType);
    }

    public string GetidById(int id, string def = null) {
        return GetEntryItem(id, c_id, def);
    }

    public string GetidByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_id, def);
    }
    public string GetkeyById(int id, string def = null) {
        return GetEntryItem(id, c_key, def);
    }

    public string GetkeyByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_key, def);
    }
    public string GetcfgFileById(int id, string def = null) {
        return GetEntryItem(id, c_cfgfile, def);
    }

    public string GetcfgFileByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_cfgfile, def);
    }
    public string GetcolById(int id, string def = null) {
        return GetEntryItem(id, c_col, def);
    }

    public string GetcolByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_col, def);
    }
    /// <summary>
    /// When the caller omits def, the fallback passed on is the xlangType.unkown member.
    /// </summary>
    public XLanguageDef.xlangType GettypeById(int id, XLanguageDef.xlangType def = XLanguageDef.xlangType.unkown) {
        return GetEntryItem(id, c_type, def);
    }

    public XLanguageDef.xlangType GettypeByIndex(int idx, XLanguageDef.xlangType def = XLanguageDef.xlangType.unkown) {
        return GetEntryItemByIndex(idx, c_type, def);
    }
    public string GetheaderNameById(int id, string def = null) {
        return GetEntryItem(id, c_header_name, def);
    }

    public string GetheaderNameByIndex(int idx, string def = null) {
        return GetEntryItemByIndex(idx, c_header_name, def);
    }
    /// <summary>
    /// default(XLanguageDef.ObjectType) is the enum's zero value, which need not be a named member.
    /// </summary>
    public XLanguageDef.ObjectType GetobjectTypeById(int id, XLanguageDef.ObjectType def = default(XLanguageDef.ObjectType)) {
        return GetEntryItem(id, c_object_type, def);
    }

    public XLanguageDef.ObjectType GetobjectTypeByIndex(int idx, XLanguageDef.ObjectType def = default(XLanguageDef.ObjectType)) {
        return GetEntryItemByIndex(idx, c_object_type, def);
    }
}
