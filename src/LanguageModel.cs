/*
 * Holds one language's settings, read from the conf_cli_language_language CSV table, which loads
 * at launch and again on config updates.
 */
using UnityEngine;
using System.Collections;//Global Namespace

[CSVModel("conf_cli_language_language", LoadTime.launchAndUpdated)]
public class LanguageModel : LiteModelBase
{
    [ModelField("id")]//语言ID
    public int id;

    [ModelField("name")]//语言名字
    public int nameId;

    [ModelField("icon")]//语言图标
    public string icon;

    [ModelField("language_id")]
    public SystemLanguage languageId;

    [ModelField("cfg_file_name")]
    public string cfgFileName;

    [ModelField("res_root_path")]
    public string resRootPath;

    /// <summary>
    /// Prints the language id, config file name and resource root, separated by spaces.
    /// </summary>
    public override string ToString()
    {
        return string.Format("{0} {1} {2}", languageId, cfgFileName, resRootPath);
    }
}
