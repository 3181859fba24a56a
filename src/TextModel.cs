/*
 * Represents one localized text row loaded from CSV configuration, together with its font, size,
 * two colors and effect offsets. When the config is loaded, literal backslash-n pairs become
 * newlines, the result is kept as mFinalText, and color ids are resolved to Unity Colors with
 * white as the default. GetFinalText formats the stored text with optional arguments through one
 * static StringBuilder shared by every instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;

[CSVModel("conf_cli_language_Sheet1", LoadTime.nil)]
public class TextModel : LiteModelBase
{
    #region 数据
    [ModelField("id")]
    public int id;

    [ModelField("text")]
    public string text;

    [ModelField("font")]
    public int font;

    [ModelField("size")]
    public int size;

    [ModelField("color")]
    public int color;

    [ModelField("color2")]
    public int color2;

    [ModelField("effect_type")]
    public int effectType;

    [ModelField("effect_x")]
    public int effectX;

    [ModelField("effect_y")]
    public int effectY;

    /// <summary>
    /// The builder is shared by all instances and emptied on each strBuilder read, so each
    /// formatted result must be turned into a string before the next call.
    /// </summary>
    static StringBuilder gStrBuilder = new StringBuilder(1000);
    StringBuilder strBuilder
    {
        get
        {
            gStrBuilder.Length = 0;
            return gStrBuilder;
        }
    }

    public override string ToString()
    {
        // Returns the stored text unformatted; before the config load it is null.
        return finalText;
    }

    /// <summary>
    /// 最终文本内容
    /// </summary>
    public string finalText
    {
        get
        {
            return GetFinalText();
        }
    }

    string mFinalText;
    #endregion

    #region 格式化后的文本
    public string GetFinalText(List<object> args = null)
    {
        // The list overloads convert to arrays; a null list gives null args and so the unformatted
        // text.
        var argsArr = args != null ? args.ToArray() : null;
        return GetFinalText(argsArr);
    }

    public string GetFinalText(List<string> args)
    {
        var argsArr = args != null ? args.ToArray() : null;
        return GetFinalText(argsArr);
    }

    public string GetFinalText(params object[] args)
    {
        var str = mFinalText;
        // Formatting happens only for non-empty text with at least one argument; e.g. text "Lv
        // {0}" with args [5] gives "Lv 5".
        if (!string.IsNullOrEmpty(str) && args != null && args.Length > 0)
        {
            var sb = strBuilder;
            try
            {
                sb.AppendFormat(mFinalText, args);
            }
            catch (Exception e)
            {
                // A format error, such as "{1}" with a single argument, is logged with the text id
                // and the unformatted text is returned.
                Debug.LogException(new Exception(string.Format("TextId: {0}", id), e));
                return mFinalText;
            }

            return sb.ToString();
        }

        return str;
    }
    #endregion

    #region 颜色解析
    public Color uiColor { get; private set; }
    public Color uiColor2 { get; private set; }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        if (!string.IsNullOrEmpty(text))
        {
            // Replaces the two characters backslash and n with a real newline.
            text = text.Replace("\\n", "\n");
        }

        mFinalText = text;

        // Only positive color ids are resolved; GetColor1 and GetColor2 return the caller's
        // default rather than white when an id is not positive.
        if (color > 0)
        {
            uiColor = SysDefService.GetColorById(color);
        }
        else
        {
            uiColor = Color.white;
        }

        if (color2 > 0)
        {
            uiColor2 = SysDefService.GetColorById(color2);
        }
        else
        {
            uiColor2 = Color.white;
        }
    }

    public Color GetColor1(Color def)
    {
        return color > 0 ? uiColor : def;
    }

    public Color GetColor2(Color def)
    {
        return color2 > 0 ? uiColor2 : def;
    }
    #endregion
}
