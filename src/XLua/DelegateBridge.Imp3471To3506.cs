/*
 * Lets one Lua function, fetched through luaReference, be called through many fixed C# signatures,
 * so that it can serve as a typed delegate. Every method runs the same sequence on the Lua state
 * taken from luaEnv. It pushes the error handler named by errorFuncRef, then the function, then
 * the arguments from left to right. It then runs lua_pcall with fixed argument and result counts,
 * converts the results, and cuts the stack back to its height from before the call. The results
 * start one slot above the handler: the return value takes the first slot, and any ref or out
 * values take the slots after it, in parameter order. The results must be converted before
 * lua_settop, because lua_settop discards them.
 */
using System;
using UnityEngine;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public Vector3 __Gen_Delegate_Imp3471(Vector3 p0, object p1, object p2, object p3)
        {
            IntPtr L = luaEnv.rawL;
            // load_error_func leaves the handler on the stack and returns its index, and every
            // later index in the method is counted from it. The Lua function has to land directly
            // above it, at errFunc + 1, because lua_pcall leaves its first result in that slot.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // Pushes the wrapped function; lua_pcall later pops it together with the four
            // arguments pushed above it.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Arguments are pushed in parameter order because the Lua function receives them by
            // position. The Vector3 uses its own translator push, while the object parameters go
            // through PushAny.
            translator.PushUnityEngineVector3(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            // Asks for exactly one result. Lua pads missing results with nil and drops any extra
            // ones, so after a successful call slot errFunc + 1 holds exactly one value whatever
            // the function returned.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            // A nonzero status means the function raised an error; the stack height from before
            // this call, errFunc - 1, is passed along with it.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Reads the single result as a Vector3 from the slot the function occupied before the
            // call.
            Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            // Drops the result and the handler, which returns the stack to its height before the
            // call; the Vector3 is already held in a local.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public void __Gen_Delegate_Imp3472(object p0, Vector3 p1, object p2, object p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            // Requests zero results, so anything the function returns is discarded, and only the
            // handler sits above the old top when lua_settop runs.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }

        public void __Gen_Delegate_Imp3473(object p0, Vector3 p1, object p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            translator.PushAny(L, p2);
            // Same shape as the four-argument void call above, but with three arguments, so
            // lua_pcall is told 3 arguments and 0 results.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }

        public BMSymbol __Gen_Delegate_Imp3474(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Both int parameters are pushed as Lua integers through xlua_pushinteger, after the
            // object.
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result slot is converted by GetObject against typeof(BMSymbol) and then cast to
            // that type.
            BMSymbol __gen_ret = (BMSymbol)translator.GetObject(L, errFunc + 1, typeof(BMSymbol));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public NGUIText.GlyphInfo __Gen_Delegate_Imp3475(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            // Two integer arguments go in and one result comes out, converted to
            // NGUIText.GlyphInfo through GetObject and a cast.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            NGUIText.GlyphInfo __gen_ret = (NGUIText.GlyphInfo)translator.GetObject(L, errFunc + 1, typeof(NGUIText.GlyphInfo));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public string __Gen_Delegate_Imp3476(Color p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Color has its own translator push; it is the only argument here.
            translator.PushUnityEngineColor(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The string result is read with lua_tostring from the first result slot.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public string __Gen_Delegate_Imp3477(object p0, Color p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineColor(L, p1);
            // Matches the Color-to-string call above, with an object pushed ahead of the Color, so
            // the call takes two arguments.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public bool __Gen_Delegate_Imp3478(object p0, ref int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The ref int goes in with its current value, like an ordinary argument.
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            // Two results are requested: the bool return value lands at errFunc + 1 and the new
            // value for p1 at errFunc + 2.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // If the Lua function returns only the bool, this slot holds the nil padding, and p1
            // is overwritten with whatever xlua_tointeger yields for nil instead of keeping its
            // value.
            p1 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
            // lua_toboolean treats nil and false as false and every other Lua value as true.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public bool __Gen_Delegate_Imp3479(object p0, ref int p1, object p2, bool p3, ref int p4, ref bool p5, ref bool p6, ref bool p7, ref bool p8, ref bool p9)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Every ref parameter also goes in with its current value; p2 and p3 are inputs only.
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushAny(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            LuaDLL.Lua.lua_pushboolean(L, p5);
            LuaDLL.Lua.lua_pushboolean(L, p6);
            LuaDLL.Lua.lua_pushboolean(L, p7);
            LuaDLL.Lua.lua_pushboolean(L, p8);
            LuaDLL.Lua.lua_pushboolean(L, p9);
            // Ten arguments go in and eight results come back: one return value plus the seven ref
            // parameters p1, p4 and p5 through p9. If errFunc were 5, the function would sit at 6,
            // so the return value is at 6 and p9 is at 13.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 8, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The ref values follow the return value in parameter order: p1 at +2, p4 at +3, then
            // p5 to p9 at +4 to +8.
            p1 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
            p4 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 3);
            p5 = LuaDLL.Lua.lua_toboolean(L, errFunc + 4);
            p6 = LuaDLL.Lua.lua_toboolean(L, errFunc + 5);
            p7 = LuaDLL.Lua.lua_toboolean(L, errFunc + 6);
            p8 = LuaDLL.Lua.lua_toboolean(L, errFunc + 7);
            p9 = LuaDLL.Lua.lua_toboolean(L, errFunc + 8);
            // The return value is read last although it sits first; each read uses an absolute
            // index, so the reads may come in any order as long as all of them come before
            // lua_settop.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public void __Gen_Delegate_Imp3480(object p0, int p1, float p2, int p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            // The float is passed to lua_pushnumber and reaches Lua as a number, while the ints
            // are pushed as integers.
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            // Five slots in total sit above the handler before the call, and since no results are
            // requested, none remain after it.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }

        public int __Gen_Delegate_Imp3481(object p0, object p1, Vector2 p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The Vector2 uses its own translator push.
            translator.PushUnityEngineVector2(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The int result comes from xlua_tointeger on the first result slot.
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public void __Gen_Delegate_Imp3482(ref System.Text.StringBuilder p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The StringBuilder goes in through the general translator.Push rather than PushAny.
            translator.Push(L, p0);
            // The return type is void, but one result is requested, and that result serves only
            // the ref parameter.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // p0 is replaced by the function's first result. The caller's reference therefore ends
            // up at whatever the function returned, which need not be the builder passed in.
            p0 = (System.Text.StringBuilder)translator.GetObject(L, errFunc + 1, typeof(System.Text.StringBuilder));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }

        public Vector2 __Gen_Delegate_Imp3483(object p0, object p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Vector2 results are read by translator.Get into an out local rather than by
            // GetObject and a cast.
            Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public Vector2 __Gen_Delegate_Imp3484(object p0, object p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // Two object arguments go in and one Vector2 result comes out.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public void __Gen_Delegate_Imp3485(object p0, object p1, out BetterList<Vector3> p2, out BetterList<int> p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Out parameters are not pushed, so only p0 and p1 reach the function.
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // With no return value, the two requested results map directly to the out parameters:
            // the first to p2 and the second to p3.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Both outs are assigned from GetObject on every successful call, even when the
            // function returned fewer values and a slot holds nil padding.
            p2 = (BetterList<Vector3>)translator.GetObject(L, errFunc + 1, typeof(BetterList<Vector3>));
            p3 = (BetterList<int>)translator.GetObject(L, errFunc + 2, typeof(BetterList<int>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }

        public bool __Gen_Delegate_Imp3486(object p0, out string p1, bool p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Out p1 is left off the stack, so the Lua function receives p0 and then p2 as its
            // only two arguments.
            LuaDLL.Lua.lua_pushboolean(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Slot +1 holds the bool return value and slot +2 the string written to out p1.
            p1 = LuaDLL.Lua.lua_tostring(L, errFunc + 2);
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public bool __Gen_Delegate_Imp3487(object p0, out string p1, bool p2, bool p3, bool p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            LuaDLL.Lua.lua_pushboolean(L, p4);
            // As in the call above, out p1 is not pushed, so p2, p3 and p4 arrive as the
            // function's second, third and fourth arguments.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 2, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            p1 = LuaDLL.Lua.lua_tostring(L, errFunc + 2);
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public void __Gen_Delegate_Imp3488(object p0, int p1, int p2, object p3, object p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            translator.PushAny(L, p3);
            translator.PushAny(L, p4);
            // Five arguments and no results; only the error status is checked.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }

        public AudioSource __Gen_Delegate_Imp3489(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // A single object argument; the AudioSource result comes from GetObject and a cast.
            AudioSource __gen_ret = (AudioSource)translator.GetObject(L, errFunc + 1, typeof(AudioSource));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public AudioSource __Gen_Delegate_Imp3490(object p0, float p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Same as the call above, with a float pushed as a Lua number after the object.
            LuaDLL.Lua.lua_pushnumber(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            AudioSource __gen_ret = (AudioSource)translator.GetObject(L, errFunc + 1, typeof(AudioSource));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public AudioSource __Gen_Delegate_Imp3491(object p0, float p1, float p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            // Two floats follow the object in parameter order, making three arguments.
            LuaDLL.Lua.lua_pushnumber(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            AudioSource __gen_ret = (AudioSource)translator.GetObject(L, errFunc + 1, typeof(AudioSource));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public Camera __Gen_Delegate_Imp3492(int p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The int is the only argument.
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The Camera result is converted with GetObject and a cast.
            Camera __gen_ret = (Camera)translator.GetObject(L, errFunc + 1, typeof(Camera));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public GameObject __Gen_Delegate_Imp3493(object p0, bool p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The bool is pushed as a Lua boolean after the object.
            LuaDLL.Lua.lua_pushboolean(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameObject __gen_ret = (GameObject)translator.GetObject(L, errFunc + 1, typeof(GameObject));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public UIPanel __Gen_Delegate_Imp3494(bool p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 becomes Lua true or false, and it is the only argument.
            LuaDLL.Lua.lua_pushboolean(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UIPanel __gen_ret = (UIPanel)translator.GetObject(L, errFunc + 1, typeof(UIPanel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public UIPanel __Gen_Delegate_Imp3495(bool p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushboolean(L, p0);
            // The int follows the bool, giving two arguments.
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UIPanel __gen_ret = (UIPanel)translator.GetObject(L, errFunc + 1, typeof(UIPanel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public UIPanel __Gen_Delegate_Imp3496(object p0, bool p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            // Three arguments in parameter order: the object, then the bool, then the int.
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UIPanel __gen_ret = (UIPanel)translator.GetObject(L, errFunc + 1, typeof(UIPanel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public UISprite __Gen_Delegate_Imp3497(object p0, object p1, object p2, int p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            // Three object arguments and one int go in; the UISprite result comes back through
            // GetObject.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UISprite __gen_ret = (UISprite)translator.GetObject(L, errFunc + 1, typeof(UISprite));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public Color __Gen_Delegate_Imp3498(Color p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Color goes in through PushUnityEngineColor.
            translator.PushUnityEngineColor(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The Color result is read back with translator.Get into a local, not through
            // GetObject.
            Color __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public Vector3[] __Gen_Delegate_Imp3499(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The array result is fetched with GetObject against typeof(Vector3[]) and cast.
            Vector3[] __gen_ret = (Vector3[])translator.GetObject(L, errFunc + 1, typeof(Vector3[]));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public Vector3[] __Gen_Delegate_Imp3500(object p0, float p1, object p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The float is pushed between the two objects, matching its position in the parameter
            // list.
            LuaDLL.Lua.lua_pushnumber(L, p1);
            translator.PushAny(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Vector3[] __gen_ret = (Vector3[])translator.GetObject(L, errFunc + 1, typeof(Vector3[]));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public Vector2 __Gen_Delegate_Imp3501()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // No arguments are pushed, so the function still sits at errFunc + 1 and its single
            // result lands there.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public string __Gen_Delegate_Imp3502(KeyCode p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The KeyCode enum goes through the general translator.Push rather than PushAny or a
            // dedicated helper.
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public Component __Gen_Delegate_Imp3503(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is fetched as a Component through GetObject and a cast.
            Component __gen_ret = (Component)translator.GetObject(L, errFunc + 1, typeof(Component));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public bool __Gen_Delegate_Imp3504(object p0, ref object p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The ref object goes in through PushAny with its current value.
            translator.PushAny(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // p1 is replaced by the second result, fetched with typeof(object); the bool return
            // value is in the first slot.
            p1 = translator.GetObject(L, errFunc + 2, typeof(object));
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public bool __Gen_Delegate_Imp3505(ref object p0, object p1, object p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The ref parameter comes first in the list here, yet its new value still comes from
            // slot errFunc + 2, because the return value takes the first result slot.
            p0 = translator.GetObject(L, errFunc + 2, typeof(object));
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        public SpringPanel __Gen_Delegate_Imp3506(object p0, Vector3 p1, float p2, object p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            // The float is pushed as a Lua number after the Vector3, keeping the parameter order.
            LuaDLL.Lua.lua_pushnumber(L, p2);
            translator.PushAny(L, p3);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The SpringPanel result is converted with GetObject and a cast before lua_settop
            // discards it.
            SpringPanel __gen_ret = (SpringPanel)translator.GetObject(L, errFunc + 1, typeof(SpringPanel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

    }
}
