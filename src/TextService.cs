using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Looks up the texts of the current language. The language table is chosen by ChangeLanguage
/// (one CSV sheet per language); text models are made on first use and dropped when the table
/// changes, so they are filled again from the new table.
/// </summary>
public class TextService : Singleton<TextService>
{
    /// <summary>
    /// Name of the sheet in use, or null before a language is chosen.
    /// </summary>
    public static string currCfgName { get; private set; }

    /// <summary>
    /// Loads the text sheet cfgName from the CSV folder and makes it the text table. Returns false,
    /// keeping the old table, when the name is empty or the sheet can't be read.
    /// </summary>
    public static bool ChangeLanguage(string cfgName)
    {
        if (string.IsNullOrEmpty(cfgName))
            return false;

        TextModelCSVCfgLoader loader = CfgService.gTextModelCSVCfgLoader;
        if (loader == null)
            return false;

        string path = AppSetting.csvPath + cfgName;
        string txt = ResourcesService.LoadCfgText(path);
        if (string.IsNullOrEmpty(txt))
        {
            Debug.LogErrorFormat("Language text cfg not found: {0}", path);
            return false;
        }

        try
        {
            loader.cfgPath = path;
            loader.cfgFile = cfgName;
            loader.Init(new SheetModel(txt));
        }
        catch (System.Exception e)
        {
            Debug.LogException(new System.Exception(string.Format("Load language text cfg {0} error!", cfgName), e));
            return false;
        }

        currCfgName = cfgName;
        // Texts made from the old table are forgotten, so the next lookup fills them anew.
        if (SetService.gTextModelSet != null)
            SetService.gTextModelSet.ClearModel();
        return true;
    }

    /// <summary>
    /// The text model of id, filled from the current table; null when no table is loaded.
    /// </summary>
    public static TextModel GetTextModel(int id)
    {
        if (SetService.gTextModelSet == null || CfgService.gTextModelCSVCfgLoader == null || CfgService.gTextModelCSVCfgLoader.sheet == null)
            return null;
        return SetService.FindElseCreateTextModel(id, id);
    }

    /// <summary>
    /// The final text of id, formatted with args when given, or an empty string when there is none.
    /// </summary>
    public static string GetTextModelFinalText(int id, List<object> args = null)
    {
        TextModel model = GetTextModel(id);
        if (model == null)
            return string.Empty;
        return model.GetFinalText(args) ?? string.Empty;
    }
}
