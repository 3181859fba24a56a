// Stand-in for xLua's code-generation markers. [LuaCallCSharp] marks C# types that Lua scripts
// use; [CSharpCallLua] marks members whose delegates Lua functions are adapted to. They carry no
// behaviour at run time.
using System;

namespace XLua
{
    public class LuaCallCSharpAttribute : Attribute
    {
    }

    public class CSharpCallLuaAttribute : Attribute
    {
    }
}
