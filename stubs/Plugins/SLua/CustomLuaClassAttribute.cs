// Stand-in for SLua, a Lua binding the game carried: the mark that asks its code generator to export a
// class to Lua scripts. Nothing reads it here.
using System;

namespace SLua
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class CustomLuaClassAttribute : Attribute
    {
    }
}
