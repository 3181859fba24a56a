/*
 * Parses a comma-separated string of three or four numbers into a Color. It starts from the given
 * color and replaces only the channels it reads. Color is a struct, so the caller must use the
 * returned value.
 */
using System;
using UnityEngine;

public static class ColorExtend
{
    static char[] colorSpliter = new char[] { ',' };
    public static Color ToColor(this Color col, string str)
    {
        if (string.IsNullOrEmpty(str))
            return col;
        var splitArr = str.Split(colorSpliter);
        if (splitArr != null)
        {
            // Only exactly 3 or 4 pieces change anything. For example, "1, 0.5, 0" sets r, g and b
            // and keeps alpha, while "1,0" or five pieces return col unchanged.
            switch (splitArr.Length)
            {
                case 3:
                    col.r = CustConvert.CastTo<float>(splitArr[0].Trim(), col.r);
                    col.g = CustConvert.CastTo<float>(splitArr[1].Trim(), col.g);
                    col.b = CustConvert.CastTo<float>(splitArr[2].Trim(), col.b);
                    break;
                case 4:
                    col.r = CustConvert.CastTo<float>(splitArr[0].Trim(), col.r);
                    col.g = CustConvert.CastTo<float>(splitArr[1].Trim(), col.g);
                    col.b = CustConvert.CastTo<float>(splitArr[2].Trim(), col.b);
                    col.a = CustConvert.CastTo<float>(splitArr[3].Trim(), col.a);
                    break;
            }
        }
        return col;
    }
}
