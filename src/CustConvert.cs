/*
 * Extension and static helpers that turn loosely typed values into typed ones. TryCastTo and
 * CastTo convert one object: enums are parsed from the value's text, and other types go through
 * Convert.ChangeType or a direct cast. The DictTo family looks up a key in a Dictionary<string,
 * object> and runs the value through CastTo, and the list and vector readers build on that. There
 * are also encoding helpers and a text rotation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class CustConvert
{
    /// <summary>
    /// Enums are parsed from ToString, so both 2 and "Red" can work; names match case-sensitively.
    /// Any failed conversion is caught, and the method returns false with default(T).
    /// </summary>
    public static bool TryCastTo<T>(this object value, out T r)
    {
        if (null == value)
        {
            r = default(T);
            return false;
        }

        var tType = typeof(T);

        try
        {
            object temp;
            if (tType.IsEnum)
            {
                temp = Enum.Parse(tType, value.ToString());
            }
            else
            {
                temp = Convert.ChangeType(value, tType);
            }
            r = (T)temp;
            return true;
        }
        catch (Exception)
        {
            r = default(T);
            return false;
        }
    }

    /// <summary>
    /// Unlike TryCastTo, class types get a plain cast with no conversion. Value types use
    /// ChangeType, so 3.7 becomes 4 as an int, while "3.5" throws and yields defValue.
    /// </summary>
    public static T CastTo<T>(this object value, T defValue = default(T))
    {

        if (null == value)
        {
            return defValue;
        }

        object temp;
        Type type = typeof(T);
        try
        {
            if (type.IsEnum)
            {
                temp = Enum.Parse(type, value.ToString());
            }
            else if (type.IsClass)
            {
                temp = (T)value;
            }
            else
            {
                temp = Convert.ChangeType(value, type);
            }
        }
        catch (Exception)
        {
            temp = defValue;
        }
        // temp holds either a converted value or defValue, so this cast matches T.
        return (T)temp;
    }

    /// <summary>
    /// dict must not be null. A key that is present but holds null also yields def, through CastTo.
    /// </summary>
    public static T DictTo<T>(Dictionary<string, object> dict, string key, T def = default(T))
    {
        object val = null;
        if (dict.TryGetValue(key, out val))
        {
            return val.CastTo(def);
        }

        return def;
    }

    public static bool DictToBool(Dictionary<string, object> dict, string key, bool def = false)
    {
        return DictTo<bool>(dict, key, def);
    }

    public static int DictToInt(Dictionary<string, object> dict, string key, int def = 0)
    {
        return DictTo<int>(dict, key, def);
    }

    public static float DictToFloat(Dictionary<string, object> dict, string key, float def = 0f)
    {
        return DictTo<float>(dict, key, def);
    }

    public static double DictToDouble(Dictionary<string, object> dict, string key, double def = 0)
    {
        return DictTo<double>(dict, key, def);
    }

    public static string DictToString(Dictionary<string, object> dict, string key, string def = null)
    {
        return DictTo<string>(dict, key, def);
    }

    /// <summary>
    /// Returns null both when the key is missing and when the value is not a List&lt;object&gt;.
    /// </summary>
    public static List<object> DictToList(Dictionary<string, object> dict, string key)
    {
        object val = null;
        if (dict.TryGetValue(key, out val))
        {
            return val as List<object>;
        }
        return null;
    }

    /// <summary>
    /// An element that fails to convert becomes default(T) and is not dropped, so [1, "x"] read as
    /// int gives [1, 0].
    /// </summary>
    public static List<T> DictToList<T>(Dictionary<string, object> dict, string key)
    {
        object val = null;
        if (dict.TryGetValue(key, out val))
        {
            var values = val as List<object>;
            if (null == values)
            {
                return null;
            }
            var lst = new List<T>();
            for (int i = 0, imax = values.Count; i < imax; i++)
            {
                lst.Add(values[i].CastTo(default(T)));
            }
            return lst;
        }
        return null;
    }

    /// <summary>
    /// All or nothing: with fewer than two elements, def is returned untouched, and any extra
    /// elements are ignored.
    /// </summary>
    public static Vector2 DictToVector2(Dictionary<string, object> dict, string key
        , Vector2 def = default(Vector2))
    {
        var result = def;
        var vals = DictToList<float>(dict, key);
        if (null != vals && vals.Count >= 2)
        {
            result.x = vals[0];
            result.y = vals[1];
        }
        return result;
    }

    public static Vector3 DictToVector3(Dictionary<string, object> dict, string key
        , Vector3 def = default(Vector3))
    {
        var result = def;
        var vals = DictToList<float>(dict, key);
        if (null != vals && vals.Count >= 3)
        {
            result.x = vals[0];
            result.y = vals[1];
            result.z = vals[2];
        }
        return result;
    }

    /// <summary>
    /// The text is encoded with srcEncoding and the bytes are then decoded as UTF-8, so the
    /// characters are reinterpreted rather than transcoded. When srcEncoding is UTF-8, the text
    /// comes back unchanged.
    /// </summary>
    public static string ConvertStringToUTF8(string text, Encoding srcEncoding = null)
    {
        if (null == srcEncoding)
            srcEncoding = Encoding.Default;
        byte[] buff = srcEncoding.GetBytes(text);
        return Encoding.UTF8.GetString(buff);
    }

    public static string ConvertStringToUTF8(string text, string encoding)
    {
        // GetEncoding throws for an unknown encoding name.
        var srcEnc = Encoding.GetEncoding(encoding);
        return ConvertStringToUTF8(text, srcEnc);
    }
    
    public static byte[] StringToByte(string s)
    {
        byte[] b = System.Text.Encoding.Default.GetBytes(s);
        return b;
    }


    static char[] gSplitVOrder = new char[] { '\n' };
    /// <summary>
    /// Rotates text: column i of the input becomes output line i, read from the last row up, with
    /// spaces filling rows that are too short. If the split gives rows "ab" and "c", the result is
    /// "ca\n b\n". Input with no characters in any row returns an empty string.
    /// </summary>
    public static string StringConvertVOrder(string s)
    {
        string rlt = string.Empty;
        List<string> strs = s.SplitToStrings(gSplitVOrder);
        int rowCount = strs.Count;
        int colCount = 0;
        for (int i = 0; i < rowCount; i++)
        {
            if (colCount < strs[i].Length)
            {
                colCount = strs[i].Length;
            }
        }
        if (colCount > 0)
        {
            for (int i = 0; i < colCount; i++)
            {
                for (int r = rowCount - 1; r >= 0; r--)
                {
                    if (strs[r].Length > i)
                    {
                        rlt += strs[r].Substring(i, 1);
                    }
                    else
                    {
                        rlt += " ";
                    }
                }
                rlt += "\n";
            }
        }
        return rlt;
    }
}
