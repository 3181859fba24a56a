/*
 * Maps CSV rows onto ButtonModelBase objects. DoInit stores the position of every named column,
 * and DoFillModel copies one row's cells into the model through those positions before resolving
 * its name and description text. Besides the eight columns this loader has in common with the
 * others in this set (id, name, desc, icon, classify, level, sort_weight, gotoId), it reads three
 * button columns. btn_type is read as a ButtonModelBase.ButtonFunc enum, btn_func as a string and
 * win_param as an int. Paired ById and ByIndex accessors read a single cell by header name.
 */
using UnityEngine;

public class ButtonModelBaseCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// These three header strings map to buttonFuncType, buttonFunName and windowParam. Both DoInit
    /// and the accessors in this class refer to the columns only through these constants.
    /// </summary>
    public const string c_btn_type = "btn_type";
    public const string c_btn_func = "btn_func";
    public const string c_win_param = "win_param";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Column positions set by DoInit; each holds -1 until then. DoFillModel passes them straight
    /// to the row readers.
    /// </summary>
    public int m_btn_type_Idx = -1;
    public int m_btn_func_Idx = -1;
    public int m_win_param_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    
    public ButtonModelBaseCSVCfgLoader() : base()
    {
    }

    protected override void DoInit()
    {
        base.DoInit();

        // The button columns are resolved with the same GetHeaderIndex call as the common columns
        // that follow. Each result goes into its own field, and nothing else in this method
        // depends on those results.
        m_btn_type_Idx = sheet.GetHeaderIndex(c_btn_type);
        m_btn_func_Idx = sheet.GetHeaderIndex(c_btn_func);
        m_win_param_Idx = sheet.GetHeaderIndex(c_win_param);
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
        base.DoFillModel(mb, index);

        // mb must be a ButtonModelBase. For any other type the as cast gives null, and the first
        // field access would fail.
        ButtonModelBase model = mb as ButtonModelBase;
        // btn_type goes through the generic enum reader, typed as ButtonModelBase.ButtonFunc. The
        // model's current buttonFuncType is the fallback.
        model.buttonFuncType = GetEnumEntryItemByIndex<ButtonModelBase.ButtonFunc>(index, m_btn_type_Idx, model.buttonFuncType);
        model.buttonFunName = GetStringEntryItemByIndex(index, m_btn_func_Idx, model.buttonFunName);
        // From here on, each reader receives the field's present value as its last argument, so
        // the value held before the fill is what the reader is given as a default.
        model.windowParam = GetIntEntryItemByIndex(index, m_win_param_Idx, model.windowParam);
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight uses the 64-bit reader, which matches the long sortWeight accessors further
        // down.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // These lookups must stay after the nameId and descId reads. Otherwise they would resolve
        // ids left over from before this row was applied.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
    /// <summary>
    /// The enum accessors call the generic GetEntryItem&lt;T&gt; overloads, so they return
    /// ButtonFunc with no cast. def defaults to ButtonFunc.def.
    /// </summary>
    public ButtonModelBase.ButtonFunc GetbuttonFuncTypeById(int id, ButtonModelBase.ButtonFunc def= ButtonModelBase.ButtonFunc.def)
    {
        return GetEntryItem<ButtonModelBase.ButtonFunc>(id,c_btn_type, def);
    }
    
    /// <summary>
    /// This is the by-position version of the enum read; the column is still named by the btn_type
    /// header string.
    /// </summary>
    public ButtonModelBase.ButtonFunc GetbuttonFuncTypeByIndex(int idx, ButtonModelBase.ButtonFunc def= ButtonModelBase.ButtonFunc.def)
    {
        return GetEntryItemByIndex<ButtonModelBase.ButtonFunc>(idx,c_btn_type, def);
    }
    
    /// <summary>
    /// The remaining accessors call the untyped readers and cast the result to string, int or long.
    /// def is passed through unchanged as the fallback.
    /// </summary>
    public string GetbuttonFunNameById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_btn_func,def);
    }
    
    public string GetbuttonFunNameByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_btn_func,def);
    }
    
    /// <summary>
    /// win_param is read as an int here, the same type DoFillModel uses for windowParam.
    /// </summary>
    public int GetwindowParamById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_win_param,def);
    }
    
    public int GetwindowParamByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_win_param,def);
    }
    
    public int GetcfgIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_id,def);
    }
    
    public int GetcfgIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_id,def);
    }
    
    public int GetnameIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_name,def);
    }
    
    public int GetnameIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_name,def);
    }
    
    public int GetdescIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_desc,def);
    }
    
    public int GetdescIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_desc,def);
    }
    
    public string GeticonById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_icon,def);
    }
    
    public string GeticonByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_icon,def);
    }
    
    public int GetclassifyById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_classify,def);
    }
    
    public int GetclassifyByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_classify,def);
    }
    
    public int GetlevelById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_level,def);
    }
    
    public int GetlevelByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_level,def);
    }
    
    /// <summary>
    /// This is the only long-valued pair of accessors in this class.
    /// </summary>
    public long GetsortWeightById(int id, long def=0)
    {
        return (long)GetEntryItem(id,c_sort_weight,def);
    }
    
    public long GetsortWeightByIndex(int idx, long def=0)
    {
        return (long)GetEntryItemByIndex(idx,c_sort_weight,def);
    }
    
    public int GetgotoIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_gotoId,def);
    }
    
    public int GetgotoIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_gotoId,def);
    }
    
}
