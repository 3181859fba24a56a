// Stand-in for xLua's native API surface (XLua.LuaDLL.Lua): the stack calls the generated delegate
// bridges make. Each one is handed on to the real Lua 5.4 state through KeraLua.
using System;
using KLua = KeraLua.Lua;

namespace XLua.LuaDLL
{
    /// <summary>Signature of a C# function callable from Lua on a raw state.</summary>
    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        static KLua S(IntPtr L)
        {
            return KLua.FromIntPtr(L);
        }

        /// <summary>Pushes the error handler kept in the registry under reference and returns its index.</summary>
        public static int load_error_func(IntPtr L, int reference)
        {
            KLua l = S(L);
            l.RawGetInteger(KeraLua.LuaRegistry.Index, reference);
            return l.GetTop();
        }

        /// <summary>Pushes the value kept in the registry under reference.</summary>
        public static void lua_getref(IntPtr L, int reference)
        {
            S(L).RawGetInteger(KeraLua.LuaRegistry.Index, reference);
        }

        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc)
        {
            return (int)S(L).PCall(nArgs, nResults, errfunc);
        }

        public static void lua_settop(IntPtr L, int newTop)
        {
            S(L).SetTop(newTop);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            S(L).PushBoolean(value);
        }

        public static void lua_pushnumber(IntPtr L, double number)
        {
            S(L).PushNumber(number);
        }

        public static void xlua_pushinteger(IntPtr L, int value)
        {
            S(L).PushInteger(value);
        }

        public static void xlua_pushuint(IntPtr L, uint value)
        {
            S(L).PushInteger(value);
        }

        public static void lua_pushint64(IntPtr L, long value)
        {
            S(L).PushInteger(value);
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return S(L).ToBoolean(index);
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return S(L).ToNumber(index);
        }

        /// <summary>Reads an integer; a float value is truncated toward zero.</summary>
        public static int xlua_tointeger(IntPtr L, int index)
        {
            return (int)lua_toint64(L, index);
        }

        public static long lua_toint64(IntPtr L, int index)
        {
            KLua l = S(L);
            return l.IsInteger(index) ? l.ToInteger(index) : (long)l.ToNumber(index);
        }

        /// <summary>Returns the string (or number as text) at index, null for any other value.</summary>
        public static string lua_tostring(IntPtr L, int index)
        {
            return S(L).ToString(index, false);
        }

        public static IntPtr lua_touserdata(IntPtr L, int index)
        {
            return S(L).ToUserData(index);
        }
    }
}
