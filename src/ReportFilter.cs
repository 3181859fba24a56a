/*
 * Classifies types for the reports. IsWhite is true for an exact match in whiteTypes, or when the
 * type implements an interface named IDictionary, ICollection or IEnumerable. IsBlack checks the
 * black lists in the same way. The two checks are independent, so a type can pass both or neither.
 */
using System;

public class ReportFilter
{
    static Type[] blackTypes = new Type[] {
        typeof(ReportObjectRef),
        typeof(ReportFilter),
        typeof(SheetModel),
        typeof(CSVBaseCfgLoader),
        typeof(TextModel),
    };

    static string[] blackInterfaceTypes = new string[] {
    };

    static Type[] whiteTypes = new Type[] {
        typeof(UnityEngine.GameObject),
        typeof(Delegate),
    };

    static string[] whiteInterfaceTypes = new string[] {
        "IDictionary", "ICollection", "IEnumerable",
    };

    public static bool IsWhite(Type type)
    {
        if(Array.IndexOf(whiteTypes, type) >= 0)
        {
            return true;
        }

        foreach(var s in whiteInterfaceTypes)
        {
            // GetInterface matches simple names, so string and List<int> count as white through
            // the non-generic IEnumerable. A null type throws here.
            if(type.GetInterface(s) != null)
            {
                return true;
            }
        }

        return false;
    }

    public static bool IsBlack(Type type)
    {
        if (Array.IndexOf(blackTypes, type) >= 0)
        {
            return true;
        }

        foreach (var s in blackInterfaceTypes)
        {
            if (type.GetInterface(s) != null)
            {
                return true;
            }
        }

        return false;
    }

}
