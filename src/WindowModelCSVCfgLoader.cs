// 自动生成代码，请不要修改！！！

public class WindowModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// retain_on_close and not_as_top are booleans, and win_layer and win_type are WindowModel
    /// enums. res_path and board_style are strings, and title_id is an integer id.
    /// </summary>
    public const string c_retain_on_close = "retain_on_close";
    public const string c_res_path = "res_path";
    public const string c_title_id = "title_id";
    public const string c_board_style = "board_style";
    public const string c_win_layer = "win_layer";
    public const string c_win_type = "win_type";
    public const string c_not_as_top = "not_as_top";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Each index is -1 until DoInit looks it up, and DoFillModel reads rows only through these
    /// cached positions.
    /// </summary>
    public int m_retain_on_close_Idx = -1;
    public int m_res_path_Idx = -1;
    public int m_title_id_Idx = -1;
    public int m_board_style_Idx = -1;
    public int m_win_layer_Idx = -1;
    public int m_win_type_Idx = -1;
    public int m_not_as_top_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    /// <summary>
    /// Resolves each header's column position once, so that every DoFillModel call reads cells by
    /// index.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();

        m_retain_on_close_Idx = sheet.GetHeaderIndex(c_retain_on_close);
        m_res_path_Idx = sheet.GetHeaderIndex(c_res_path);
        m_title_id_Idx = sheet.GetHeaderIndex(c_title_id);
        m_board_style_Idx = sheet.GetHeaderIndex(c_board_style);
        m_win_layer_Idx = sheet.GetHeaderIndex(c_win_layer);
        m_win_type_Idx = sheet.GetHeaderIndex(c_win_type);
        m_not_as_top_Idx = sheet.GetHeaderIndex(c_not_as_top);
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
    /// Fills one row into mb, which must be a WindowModel or the cast throws InvalidCastException.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        WindowModel model = (WindowModel)mb;

        // The boolean columns use the generic GetEntryItemByIndex<bool>, with the model's current
        // value as the fallback argument.
        model.retainOnClose = GetEntryItemByIndex<bool>(index, m_retain_on_close_Idx, model.retainOnClose);
        model.resPath = GetStringEntryItemByIndex<string>(index, m_res_path_Idx, model.resPath);
        // title_id is stored as an integer id only. Unlike name and desc, this method resolves no
        // text for it.
        model.titleId = GetIntEntryItemByIndex(index, m_title_id_Idx, model.titleId);
        model.boardStyle = GetStringEntryItemByIndex<string>(index, m_board_style_Idx, model.boardStyle);
        // The enum columns go through GetEnumEntryItemByIndex, typed with the enum, so the cell is
        // converted to a WindowLayer or WindowType value. The current field value is passed as the
        // fallback.
        model.winLayer = GetEnumEntryItemByIndex<WindowModel.WindowLayer>(index, m_win_layer_Idx, model.winLayer);
        model.winType = GetEnumEntryItemByIndex<WindowModel.WindowType>(index, m_win_type_Idx, model.winType);
        model.notAsTop = GetEntryItemByIndex<bool>(index, m_not_as_top_Idx, model.notAsTop);
        // The columns from here to gotoId are the shared set, filled the same way as in the other
        // loaders.
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

        // The text models are fetched only after nameId and descId hold this row's values, so they
        // match this row.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }

    /// <summary>
    /// Returns false unless the caller gives another def.
    /// </summary>
    public bool GetretainOnCloseById(int id, bool def = false)
    {
        return GetEntryItem<bool>(id, c_retain_on_close, def);
    }

    public bool GetretainOnCloseByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_retain_on_close, def);
    }

    /// <summary>
    /// Reads res_path as a raw string, with null as the default fallback.
    /// </summary>
    public string GetresPathById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_res_path, def);
    }

    public string GetresPathByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_res_path, def);
    }

    public int GettitleIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_title_id, def);
    }

    public int GettitleIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_title_id, def);
    }

    public string GetboardStyleById(int id, string def = null)
    {
        return GetEntryItem<string>(id, c_board_style, def);
    }

    public string GetboardStyleByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex<string>(idx, c_board_style, def);
    }

    /// <summary>
    /// When the caller gives no def, this returns wlNormal. The getters read through
    /// GetEntryItem&lt;WindowModel.WindowLayer&gt;, not the enum helper that DoFillModel uses.
    /// </summary>
    public WindowModel.WindowLayer GetwinLayerById(int id, WindowModel.WindowLayer def = WindowModel.WindowLayer.wlNormal)
    {
        return GetEntryItem<WindowModel.WindowLayer>(id, c_win_layer, def);
    }

    public WindowModel.WindowLayer GetwinLayerByIndex(int idx, WindowModel.WindowLayer def = WindowModel.WindowLayer.wlNormal)
    {
        return GetEntryItemByIndex<WindowModel.WindowLayer>(idx, c_win_layer, def);
    }

    /// <summary>
    /// When the caller gives no def, this returns staticWin. The ByIndex variant below uses the
    /// same default.
    /// </summary>
    public WindowModel.WindowType GetwinTypeById(int id, WindowModel.WindowType def = WindowModel.WindowType.staticWin)
    {
        return GetEntryItem<WindowModel.WindowType>(id, c_win_type, def);
    }

    public WindowModel.WindowType GetwinTypeByIndex(int idx, WindowModel.WindowType def = WindowModel.WindowType.staticWin)
    {
        return GetEntryItemByIndex<WindowModel.WindowType>(idx, c_win_type, def);
    }

    /// <summary>
    /// Reads not_as_top as a bool, with false as the default.
    /// </summary>
    public bool GetnotAsTopById(int id, bool def = false)
    {
        return GetEntryItem<bool>(id, c_not_as_top, def);
    }

    public bool GetnotAsTopByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex<bool>(idx, c_not_as_top, def);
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
    /// Uses the long overload with default 0, matching the Int64 read used for sortWeight in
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

    public int GetgotoIdById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }

    public int GetgotoIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
}
