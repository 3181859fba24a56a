/*
 * Config row describing how to render a localized value read from other CSV sheets. cfgFile may
 * list several sheet names separated by ';', tried in order, and col names the column to read.
 * GetXLanguage finds the row by entry id. GetXLanguageByHeader finds it by matching the headerName
 * column against a value compared as an int or a string, depending on objectType. type then picks
 * the output: a text string, a text id read from the row, quality-colored text, or a plain number.
 */
using System.Collections.Generic;
using UnityEngine;
[CSVModel("conf_cli_xlanguage_xlanguage")]
public class XLanguageDef : LiteModelBase
{
    public enum ObjectType
    {
        number = 1,
        str
    }
    public enum xlangType
    {
        unkown,
        txt,
        txtId,
        qualityTxtId,
        qualityTxtId1,
        number
    }
    [ModelField("id")]
    public string id;
    [ModelField("key")]
    public string key;
    [ModelField("cfgfile")]
    public string cfgFile;
    [ModelField("col")]
    public string col;
    [ModelField("type")]
    public XLanguageDef.xlangType type;
    [ModelField("header_name")]
    public string headerName;
    [ModelField("object_type")]
    public XLanguageDef.ObjectType objectType;
    private const string c_quality = "quality";
    /// <summary>
    /// {0} takes a hex color and {1} the text, producing color markup. For example, "ff0000" and
    /// "Sword" give "[ff0000]Sword[-]".
    /// </summary>
    public string qualityfmt = "[{0}]{1}[-]";
    public string GetXLanguage(int cfgId)
    {
        string result = string.Empty;
        // The unkown type matches no case and returns string.Empty.
        switch (type)
        {
            // For txt, the argument itself is the text id and no sheet is read.
            case xlangType.txt:
                result = SysDefService.GetTextStrById(cfgId);
                break;
            case xlangType.txtId:
                result = SysDefService.GetTextStrById(getValueFromCsvCfg<int>(cfgFile, cfgId, col));
                break;
            case xlangType.qualityTxtId:
                int num = getValueFromCsvCfg<int>(cfgFile, cfgId, col);
                // The text id and the quality are read from the same row, so both come from the
                // first sheet that has the entry.
                int num2 = getValueFromCsvCfg<int>(cfgFile, cfgId, "quality");
                result = string.Format(qualityfmt, SysDefService.GetHexColorByQuality(num2), SysDefService.GetTextStrById(num));
                break;
            case xlangType.qualityTxtId1:
                int num3 = getValueFromCsvCfg<int>(cfgFile, cfgId, col);
                int num4 = getValueFromCsvCfg<int>(cfgFile, cfgId, "quality");
                // This differs from qualityTxtId only in the extra false passed to
                // GetHexColorByQuality.
                result = string.Format(qualityfmt, SysDefService.GetHexColorByQuality(num4, false), SysDefService.GetTextStrById(num3));
                break;
            case xlangType.number:
                result = getValueFromCsvCfg<int>(cfgFile, cfgId, col).ToString();
                break;
        }
        return result;
    }
    /// <summary>
    /// The value must be non-null, and for the number object type it must be a boxed int, because
    /// it is cast with (int) or read with ToString.
    /// </summary>
    public string GetXLanguageByHeader(object value)
    {
        string result = string.Empty;
        switch (type)
        {
            case xlangType.txt:
            // Unlike GetXLanguage, txt here also reads a text id from the matched row, since there
            // is no id argument to use directly.
            case xlangType.txtId:
                result = SysDefService.GetTextStrById(getValueFromCsvCfgByHeaderName<int>(cfgFile, value, col));
                break;
            case xlangType.qualityTxtId:
                int num = getValueFromCsvCfgByHeaderName<int>(cfgFile, value, col);
                int num2 = getValueFromCsvCfgByHeaderName<int>(cfgFile, value, "quality");
                result = string.Format(qualityfmt, SysDefService.GetHexColorByQuality(num2), SysDefService.GetTextStrById(num));
                break;
            case xlangType.qualityTxtId1:
                int num3 = getValueFromCsvCfgByHeaderName<int>(cfgFile, value, col);
                int num4 = getValueFromCsvCfgByHeaderName<int>(cfgFile, value, "quality");
                result = string.Format(qualityfmt, SysDefService.GetHexColorByQuality(num4, false), SysDefService.GetTextStrById(num3));
                break;
            case xlangType.number:
                result = getValueFromCsvCfgByHeaderName<int>(cfgFile, value, col).ToString();
                break;
        }
        return result;
    }
    /// <summary>
    /// Returns default(T), which is 0 for int, when no listed sheet has a loader or the entry. The
    /// first sheet that holds the id ends the search, and the current result is passed as the
    /// fallback if the column cannot be read.
    /// </summary>
    private T getValueFromCsvCfg<T>(string cfgFile, int cfgId, string col)
    {
        T result = default(T);
        // Sheets are searched in the order they are listed, so an id present in two sheets
        // resolves to the earlier one.
        List<string> list = MathHelper.ParseStringList(cfgFile, ';');
        int i = 0;
        int count = list.Count;
        while (i < count)
        {
            CSVBaseCfgLoader cSVBaseCfgLoader = CSVCfgsLoader.FindLoader(list[i]);
            if (cSVBaseCfgLoader != null)
            {
                int num = cSVBaseCfgLoader.sheet.FindEntryIndex(cfgId);
                if (num >= 0)
                {
                    result = cSVBaseCfgLoader.sheet.GetEntryItem<T>(num, col, result);
                    break;
                }
            }
            i++;
        }
        return result;
    }
    private T getValueFromCsvCfgByHeaderName<T>(string cfgFile, object value, string col)
    {
        T result = default(T);
        List<string> list = MathHelper.ParseStringList(cfgFile, ';');
        int i = 0;
        int count = list.Count;
        while (i < count)
        {
            CSVBaseCfgLoader cSVBaseCfgLoader = CSVCfgsLoader.FindLoader(list[i]);
            if (cSVBaseCfgLoader != null)
            {
                // Only the first matching row is used. An objectType that is neither number nor
                // str skips every sheet and returns the default.
                if (objectType == XLanguageDef.ObjectType.number)
                {
                    List<int> rows = cSVBaseCfgLoader.sheet.FindAllItemByHeaderName<int>(this.headerName, (int)value);
                    if (rows != null && rows.Count > 0)
                    {
                        return cSVBaseCfgLoader.sheet.GetEntryItem<T>(rows[0], col, result);
                    }
                }
                else if (objectType == XLanguageDef.ObjectType.str)
                {
                    // The value is matched as its ToString form, so an int value 5 matches a cell
                    // "5".
                    List<int> rows = cSVBaseCfgLoader.sheet.FindAllItemByHeaderName<string>(this.headerName, value.ToString());
                    if (rows != null && rows.Count > 0)
                    {
                        return cSVBaseCfgLoader.sheet.GetEntryItem<T>(rows[0], col, result);
                    }
                }
            }
            i++;
        }
        return result;
    }
}
