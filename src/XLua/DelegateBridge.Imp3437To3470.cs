/*
 * Lets C# code call the one Lua function held by luaReference, with many fixed signatures. Each
 * method puts its C# arguments on the Lua stack and converts what the function returns. The
 * sequence never changes: push the error handler from errorFuncRef, push the function, push the
 * arguments in parameter order, make a protected call and hand any failure to luaEnv. On success
 * it reads the results from just above the handler and cuts the stack back. Every method shares
 * the Lua state luaEnv.rawL and its translator. Ref parameters go in as arguments and are
 * overwritten from extra return values.
 */
using System;
using System.Collections.Generic;
using XLua;
using UnityEngine;
using UnityEngine.UI;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.BZip2;
using XLua;
using System;
using System.Collections.Generic;
using XLua;
namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
	    
        /// <summary>
        /// Calls the Lua function with one argument of any type and returns its single result as a
        /// MonoBehaviour. The cast throws if the translator hands back an object of a different
        /// type.
        /// </summary>
        public UnityEngine.MonoBehaviour __Gen_Delegate_Imp3437(object p0)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            // The code treats errFunc as the stack slot of the handler just pushed. For example,
            // with 3 values already on the stack, the handler sits at 4, the function at 5 and p0
            // at 6.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function has to be pushed after the handler and before the arguments, because
            // lua_pcall expects the function directly below its arguments.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Passing errFunc names the handler Lua runs on a runtime error. The counts 1 and 1
            // are arguments and results. Lua pads a missing result with nil and drops extra ones,
            // so exactly one value is left.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // errFunc - 1 is the height the stack had before this method pushed anything.
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // After the call, the function and its argument are gone. The single result sits at
            // errFunc + 1, the slot the function occupied: slot 5 in the example above.
            UnityEngine.MonoBehaviour __gen_ret = (UnityEngine.MonoBehaviour)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.MonoBehaviour));
            // Cutting the top to errFunc - 1 removes the result and the handler together,
            // returning the stack to its entry height (3 in the example). Without this, the shared
            // stack would grow by two slots on every call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same one-argument call as above, but the result is converted to an array of
        /// EventDelegate.Parameter through the translator's object lookup and a cast.
        /// </summary>
        public EventDelegate.Parameter[] __Gen_Delegate_Imp3438(object p0)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            EventDelegate.Parameter[] __gen_ret = (EventDelegate.Parameter[])translator.GetObject(L, errFunc + 1, typeof(EventDelegate.Parameter[]));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Pushes two arguments in order, so p0 becomes the Lua function's first parameter and p1
        /// its second. The argument count passed to lua_pcall must stay 2 to match.
        /// </summary>
        public EventDelegate __Gen_Delegate_Imp3439(object p0, object p1)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            EventDelegate __gen_ret = (EventDelegate)translator.GetObject(L, errFunc + 1, typeof(EventDelegate));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The bool is pushed with lua_pushboolean as a native Lua boolean, while the translator
        /// handles only the two object arguments.
        /// </summary>
        public EventDelegate __Gen_Delegate_Imp3440(object p0, object p1, bool p2)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            EventDelegate __gen_ret = (EventDelegate)translator.GetObject(L, errFunc + 1, typeof(EventDelegate));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// With no arguments, only the function sits above the handler, so the argument count is 0.
        /// The single result must convert to a dictionary from string to string arrays.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string[]> __Gen_Delegate_Imp3441()
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.Dictionary<string, string[]> __gen_ret = (System.Collections.Generic.Dictionary<string, string[]>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, string[]>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three arbitrary objects go in as the function's first three parameters, and the one
        /// result is converted to a string array.
        /// </summary>
        public string[] __Gen_Delegate_Imp3442(object p0, object p1, object p2)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            string[] __gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Spreads the array into separate Lua arguments rather than passing it as one value, and
        /// asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp3443(object[] p0)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // A null array is treated like an empty one: nothing is pushed, and the count below
            // becomes 0.
            if(p0 != null)
            {
                for(int __gen_i = 0; __gen_i < p0.Length; ++__gen_i)
                {
                    translator.PushAny(L, p0[__gen_i]);
                }
            }
            // This count must equal the number of values pushed above the function. An array of 3
            // gives the Lua function 3 arguments; null or an empty array gives it none.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, p0 == null ? 0 : p0.Length, 0, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // With 0 results requested, only the handler is left above the entry height, and this
            // removes it.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Bounds is pushed through a routine specific to that struct rather than the general
        /// PushAny. Nothing is returned, so 0 results are requested.
        /// </summary>
        public void __Gen_Delegate_Imp3444(UnityEngine.Bounds p0)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineBounds(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// No translator is fetched, because only primitive push and read calls are used. The char
        /// is widened to its numeric code, so 'A' reaches Lua as 65.
        /// </summary>
        public int __Gen_Delegate_Imp3445(char p0)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is read as an integer from the slot where the function sat.
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Inverse of the previous method: an int goes in and the Lua result comes back as a char.
        /// </summary>
        public char __Gen_Delegate_Imp3446(int p0)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The integer result is cast to char, so 66 returns 'B'. In an unchecked context,
            // values outside 0 to 65535 keep only their low 16 bits, so 65601 also yields 'A'.
            char __gen_ret = (char)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The Color goes through its dedicated push routine, and the Lua result is read as an
        /// integer.
        /// </summary>
        public int __Gen_Delegate_Imp3447(UnityEngine.Color p0)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineColor(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two integers become the first and second Lua arguments, and the single result is read
        /// back with lua_tostring.
        /// </summary>
        public string __Gen_Delegate_Imp3448(int p0, int p1)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The uint is pushed with its own unsigned routine instead of the signed integer one, and
        /// a Color is expected back.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp3449(uint p0)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushuint(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Value-typed results here are filled by translator.Get into an out variable, instead
            // of GetObject followed by a cast.
            UnityEngine.Color __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The Rect is pushed with the translator's general Push, then two integers. The Rect
        /// result is read back with Get.
        /// </summary>
        public UnityEngine.Rect __Gen_Delegate_Imp3450(UnityEngine.Rect p0, int p1, int p2)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Rect __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same as the previous method with a trailing bool, which raises the argument count to 4.
        /// </summary>
        public UnityEngine.Rect __Gen_Delegate_Imp3451(UnityEngine.Rect p0, int p1, int p2, bool p3)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Rect __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Four Vector2 values and a bool give 5 arguments. With errFunc at 1, the function sits at
        /// 2 and the arguments at 3 to 7, and the result later lands in slot 2.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp3452(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2, UnityEngine.Vector2 p3, bool p4)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector2(L, p0);
            translator.PushUnityEngineVector2(L, p1);
            translator.PushUnityEngineVector2(L, p2);
            translator.PushUnityEngineVector2(L, p3);
            LuaDLL.Lua.lua_pushboolean(L, p4);
            // The 5 here must match the five pushes above. A smaller number would make lua_pcall
            // treat one argument as the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and a bool go in, and a Bounds struct is read back through Get.
        /// </summary>
        public UnityEngine.Bounds __Gen_Delegate_Imp3453(object p0, bool p1)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Bounds __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and two bools give 4 arguments, in parameter order, and a Bounds struct is
        /// expected back.
        /// </summary>
        public UnityEngine.Bounds __Gen_Delegate_Imp3454(object p0, object p1, bool p2, bool p3)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Bounds __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Sends eight arguments and asks for four results, which overwrite the ref parameters p3,
        /// p4, p5 and p6 in that order. p0, p1, p2 and p7 are only sent in.
        /// </summary>
        public void __Gen_Delegate_Imp3455(object p0, bool p1, bool p2, ref UnityEngine.Matrix4x4 p3, ref UnityEngine.Vector3 p4, ref UnityEngine.Vector3 p5, ref bool p6, bool p7)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            translator.Push(L, p3);
            translator.PushUnityEngineVector3(L, p4);
            translator.PushUnityEngineVector3(L, p5);
            LuaDLL.Lua.lua_pushboolean(L, p6);
            LuaDLL.Lua.lua_pushboolean(L, p7);
            // Worked example: with errFunc at 5, the function sits at 6 and the arguments at 7 to
            // 14. After the call the four results fill 6 to 9, that is errFunc + 1 to errFunc + 4.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 4, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The ref parameters are overwritten only after the error check, in the order the Lua
            // function returns them.
            translator.Get(L, errFunc + 1, out p3);
            translator.Get(L, errFunc + 2, out p4);
            translator.Get(L, errFunc + 3, out p5);
            // Lua counts only nil and false as false. A missing fourth result, padded with nil,
            // sets p6 to false, while any number, including 0, sets it true.
            p6 = LuaDLL.Lua.lua_toboolean(L, errFunc + 4);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Asks for two results. The first becomes the return value and the second the new p0, so a
        /// Lua function returning v, w returns v and sets p0 to w.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp3456(ref UnityEngine.Vector3 p0, float p1, float p2)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector3(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // p0 is read from the second result slot even though it is the first parameter. The
            // first slot is kept for the method's own return value.
            translator.Get(L, errFunc + 2, out p0);
            UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same two-result pattern as the previous method, for Vector2: the first result is
        /// returned and the second replaces p0.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp3457(ref UnityEngine.Vector2 p0, float p1, float p2)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector2(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            translator.Get(L, errFunc + 2, out p0);
            UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Four floats are pushed as Lua numbers, and a single numeric result is expected.
        /// </summary>
        public float __Gen_Delegate_Imp3458(float p0, float p1, float p2, float p3)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushnumber(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tonumber yields a double, which is narrowed to float here, so any extra
            // precision from the Lua side is lost.
            float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two Vector2 values and two floats give 4 arguments. The Vector2 result is read through
        /// Get.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp3459(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, float p2, float p3)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector2(L, p0);
            translator.PushUnityEngineVector2(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same shape as the Vector2 variant above, with Vector3 values pushed through their
        /// dedicated routine.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp3460(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, float p2, float p3)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector3(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same shape again with Quaternion arguments and result. Each quaternion goes through its
        /// dedicated push routine.
        /// </summary>
        public UnityEngine.Quaternion __Gen_Delegate_Imp3461(UnityEngine.Quaternion p0, UnityEngine.Quaternion p1, float p2, float p3)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineQuaternion(L, p0);
            translator.PushUnityEngineQuaternion(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Quaternion __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// An object, a Vector2 and another object go in. The numeric result is narrowed from
        /// double to float.
        /// </summary>
        public float __Gen_Delegate_Imp3462(object p0, UnityEngine.Vector2 p1, object p2)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector2(L, p1);
            translator.PushAny(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is read from errFunc + 1 as a number and cast, the same way as in the
            // four-float method above.
            float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The Pivot enum is pushed with the translator's general Push, and a Vector2 is read back
        /// with Get.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp3463(UIWidget.Pivot p0)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Inverse of the previous method: a Vector2 goes in and the result is read back as a Pivot
        /// enum through Get.
        /// </summary>
        public UIWidget.Pivot __Gen_Delegate_Imp3464(UnityEngine.Vector2 p0)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector2(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UIWidget.Pivot __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Six arguments in order: object, Pivot, two floats, two integers. No result is requested,
        /// so only the handler remains when the top is cut back.
        /// </summary>
        public void __Gen_Delegate_Imp3465(object p0, UIWidget.Pivot p1, float p2, float p3, int p4, int p5)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Same as the previous method with two more integers, so the argument count rises to 8.
        /// </summary>
        public void __Gen_Delegate_Imp3466(object p0, UIWidget.Pivot p1, float p2, float p3, int p4, int p5, int p6, int p7)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            LuaDLL.Lua.xlua_pushinteger(L, p6);
            LuaDLL.Lua.xlua_pushinteger(L, p7);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// An object followed by four floats, 5 arguments in all, with no result expected.
        /// </summary>
        public void __Gen_Delegate_Imp3467(object p0, float p1, float p2, float p3, float p4)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.lua_pushnumber(L, p4);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Adds two integers after the four floats, making 7 arguments. Floats use lua_pushnumber
        /// and integers use xlua_pushinteger.
        /// </summary>
        public void __Gen_Delegate_Imp3468(object p0, float p1, float p2, float p3, float p4, int p5, int p6)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.lua_pushnumber(L, p4);
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            LuaDLL.Lua.xlua_pushinteger(L, p6);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Nine arguments: an object, four floats and four integers. The 9 passed to lua_pcall must
        /// match these pushes exactly.
        /// </summary>
        public void __Gen_Delegate_Imp3469(object p0, float p1, float p2, float p3, float p4, int p5, int p6, int p7, int p8)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.lua_pushnumber(L, p4);
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            LuaDLL.Lua.xlua_pushinteger(L, p6);
            LuaDLL.Lua.xlua_pushinteger(L, p7);
            LuaDLL.Lua.xlua_pushinteger(L, p8);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// A Vector2 and an arbitrary object go in, and the single result is read back as a Vector2
        /// from the slot above the handler.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp3470(UnityEngine.Vector2 p0, object p1)
        {
            
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector2(L, p0);
            translator.PushAny(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	}
	

}
