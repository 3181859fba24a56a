/*
 * Object checks: a plain null test, a Unity-aware null test, a test for references that are
 * non-null yet equal null (as a destroyed UnityEngine.Object does), and whether a value or type is
 * one of eleven built-in numeric types.
 */
using UnityEngine;
using System;

public static class ObjectExtend
{
    public static bool IsNull(this object o)
    {
        return o == null;
    }

    /// <summary>
    /// This overload is chosen for UnityEngine.Object references and uses Unity's overloaded ==, so
    /// a destroyed object also counts as null. The object overload only catches a real null
    /// reference.
    /// </summary>
    public static bool IsNull(this UnityEngine.Object o)
    {
        return o == null;
    }

    public static bool IsUnvalidRef(this object o)
    {
        return o != null && o.Equals(null);
    }

    /// <summary>
    /// o must not be null, since GetType is called on it. char, bool and other non-listed codes
    /// return false.
    /// </summary>
    public static bool IsNumericType(this object o)
    {
        switch (Type.GetTypeCode(o.GetType()))
        {
            case TypeCode.Byte:
            case TypeCode.SByte:
            case TypeCode.UInt16:
            case TypeCode.UInt32:
            case TypeCode.UInt64:
            case TypeCode.Int16:
            case TypeCode.Int32:
            case TypeCode.Int64:
            case TypeCode.Decimal:
            case TypeCode.Double:
            case TypeCode.Single:
                return true;
            default:
                return false;
        }
    }

    public static bool IsNumericType(Type type)
    {
        switch (Type.GetTypeCode(type))
        {
            case TypeCode.Byte:
            case TypeCode.SByte:
            case TypeCode.UInt16:
            case TypeCode.UInt32:
            case TypeCode.UInt64:
            case TypeCode.Int16:
            case TypeCode.Int32:
            case TypeCode.Int64:
            case TypeCode.Decimal:
            case TypeCode.Double:
            case TypeCode.Single:
                return true;
            default:
                return false;
        }
    }
}
