// Stand-in for MiniJSON, the small JSON reader and writer the game carried, with the game's own
// helpers for reading one field of a parsed object (ToInt, ToString, ToBool, To). Deserialize gives
// Dictionary<string, object>, List<object>, long, double, string, bool or null; the text is read by
// System.Text.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.Json;

namespace MiniJSON
{
    public static class Json
    {
        // Null for null or malformed text.
        public static object Deserialize(string json)
        {
            if (json == null)
            {
                return null;
            }
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(json))
                {
                    return Read(doc.RootElement);
                }
            }
            catch (JsonException)
            {
                return null;
            }
        }

        static object Read(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    Dictionary<string, object> obj = new Dictionary<string, object>();
                    foreach (JsonProperty p in e.EnumerateObject())
                    {
                        obj[p.Name] = Read(p.Value);
                    }
                    return obj;
                case JsonValueKind.Array:
                    List<object> list = new List<object>();
                    foreach (JsonElement item in e.EnumerateArray())
                    {
                        list.Add(Read(item));
                    }
                    return list;
                case JsonValueKind.String:
                    return e.GetString();
                case JsonValueKind.Number:
                    long l;
                    if (e.TryGetInt64(out l))
                    {
                        return l;
                    }
                    return e.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }

        public static string Serialize(object obj)
        {
            StringBuilder sb = new StringBuilder();
            Write(sb, obj);
            return sb.ToString();
        }

        static void Write(StringBuilder sb, object value)
        {
            if (value == null)
            {
                sb.Append("null");
            }
            else if (value is string s)
            {
                WriteString(sb, s);
            }
            else if (value is bool b)
            {
                sb.Append(b ? "true" : "false");
            }
            else if (value is IDictionary dict)
            {
                sb.Append('{');
                bool first = true;
                foreach (DictionaryEntry entry in dict)
                {
                    if (!first)
                    {
                        sb.Append(',');
                    }
                    first = false;
                    WriteString(sb, entry.Key.ToString());
                    sb.Append(':');
                    Write(sb, entry.Value);
                }
                sb.Append('}');
            }
            else if (value is IList list)
            {
                sb.Append('[');
                for (int i = 0; i < list.Count; i++)
                {
                    if (i > 0)
                    {
                        sb.Append(',');
                    }
                    Write(sb, list[i]);
                }
                sb.Append(']');
            }
            else if (value is char c)
            {
                WriteString(sb, c.ToString());
            }
            else if (value is float f)
            {
                sb.Append(f.ToString("R", CultureInfo.InvariantCulture));
            }
            else if (value is double d)
            {
                sb.Append(d.ToString("R", CultureInfo.InvariantCulture));
            }
            else if (value is Enum)
            {
                // MiniJSON writes an enum as a quoted string of its name; this stub writes its
                // underlying number instead.
                sb.Append(Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
            else if (value is IConvertible conv && conv.GetTypeCode() >= TypeCode.SByte && conv.GetTypeCode() <= TypeCode.Decimal)
            {
                sb.Append(conv.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                WriteString(sb, value.ToString());
            }
        }

        static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                        {
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            sb.Append('"');
        }

        static object Field(Dictionary<string, object> dict, string key)
        {
            object value;
            if (dict == null || key == null || !dict.TryGetValue(key, out value))
            {
                return null;
            }
            return value;
        }

        // The field as an int: numbers are cut to whole, strings parsed; 0 when missing or unreadable.
        public static int ToInt(Dictionary<string, object> dict, string key)
        {
            object value = Field(dict, key);
            if (value == null)
            {
                return 0;
            }
            if (value is string s)
            {
                double d;
                return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (int)d : 0;
            }
            if (value is bool b)
            {
                return b ? 1 : 0;
            }
            return value is IConvertible ? (int)Convert.ToDouble(value, CultureInfo.InvariantCulture) : 0;
        }

        // The field as text (numbers written out); null when missing.
        public static string ToString(Dictionary<string, object> dict, string key)
        {
            object value = Field(dict, key);
            if (value == null)
            {
                return null;
            }
            if (value is string s)
            {
                return s;
            }
            if (value is bool || value is IConvertible)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return Serialize(value);
        }

        // The field as a bool: true, a non-zero number, or the text "true" or a non-zero number.
        public static bool ToBool(Dictionary<string, object> dict, string key)
        {
            object value = Field(dict, key);
            if (value == null)
            {
                return false;
            }
            if (value is bool b)
            {
                return b;
            }
            if (value is string s)
            {
                double d;
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    return d != 0;
                }
                return string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
            }
            return value is IConvertible && Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
        }

        // The field when it is a T, else T's default.
        public static T To<T>(Dictionary<string, object> dict, string key)
        {
            object value = Field(dict, key);
            return value is T t ? t : default(T);
        }
    }
}
