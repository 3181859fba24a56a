/*
 * Empty PropertyAttribute marker that carries no fields and takes no constructor arguments.
 */
using UnityEngine;

public class EnumFlagsAttribute: PropertyAttribute
{
    public EnumFlagsAttribute()
    {
    }
}
