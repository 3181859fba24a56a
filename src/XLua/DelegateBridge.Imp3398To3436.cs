/*
 * Lets C# delegate calls run a Lua function. Each method calls the function stored under
 * luaReference in the Lua state luaEnv.rawL, converts its C# arguments to Lua values in order, and
 * converts a single Lua result back to the method's return type. Every method follows the same
 * stack order: load the error handler referenced by errorFuncRef, push the function, push the
 * arguments, run lua_pcall, throw if it failed, read the result, then reset the stack top. The
 * methods differ only in their arguments, how each is pushed, and how the result is read back. The
 * reset after each call returns the shared Lua stack to the height it had on entry.
 */
using System;
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with an object and a SoundEffects enum value and returns its
        /// result as an int.
        /// </summary>
        public int __Gen_Delegate_Imp3398(object p0, gcloud_voice.SoundEffects p1)
        {
            IntPtr L = luaEnv.rawL;
            // The code treats errFunc as the stack slot of the error handler just pushed. For
            // example, if the stack holds 5 values on entry, the handler sits at 6, the function
            // at 7 and the arguments at 8 and 9. After the call the single result lands at 7,
            // which is errFunc + 1.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            // The function has to be pushed right after the handler and before any argument,
            // because lua_pcall finds it just below the nargs values on top. Its slot is where the
            // result appears afterwards.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // PushAny chooses a conversion from the runtime type of p0, while the enum p1 goes
            // through the translator's typed Push. Arguments reach the Lua function in push order.
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            // Requesting exactly 1 result means a Lua function that returns nothing still leaves
            // one value (nil) at errFunc + 1, and any extra return values are dropped. The last
            // argument names the handler slot that lua_pcall uses on error.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result has to be read before lua_settop below, because lua_settop removes the
            // slot it sits in.
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            // This resets the stack to its entry height by popping both the handler and the
            // result. Without it, every call would leave two extra slots on the shared stack, and
            // errFunc would drift upward from call to call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the raw pointer of a userdata result. A Lua result that is not userdata, such as
        /// nil, comes back from lua_touserdata as IntPtr.Zero.
        /// </summary>
        public System.IntPtr __Gen_Delegate_Imp3399(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.IntPtr __gen_ret = LuaDLL.Lua.lua_touserdata(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public long __Gen_Delegate_Imp3400(object p0, object p1, long p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The long goes through lua_pushint64, not lua_pushnumber, whose double argument
            // cannot hold every long exactly; for example, 9007199254740993 would become
            // 9007199254740992.
            LuaDLL.Lua.lua_pushint64(L,p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_toint64 reads the result back as a 64-bit value, matching how p2 was pushed.
            long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public float __Gen_Delegate_Imp3401(object p0, object p1, float p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The float is widened to double for Lua, which is exact, so Lua sees the same value
            // that was passed in.
            LuaDLL.Lua.lua_pushnumber(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tonumber returns a double, and the cast rounds it to the nearest float; for
            // example, a Lua result of 0.1 becomes 0.1f. A result that is not a number reads as 0.
            float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public double __Gen_Delegate_Imp3402(object p0, object p1, double p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The double result is returned as it is. As above, a non-number result such as nil
            // reads as 0.
            double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The translator is never fetched here, because the char argument and the bool result both
        /// use plain Lua API calls.
        /// </summary>
        public bool __Gen_Delegate_Imp3403(char p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The char goes to Lua as its integer code; for example, 'A' is pushed as 65.
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // This follows Lua truthiness: only nil and false give false. A Lua result of 0 or an
            // empty string therefore returns true.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.Dictionary<string, object> __Gen_Delegate_Imp3404(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject converts the result slot to the requested type, and the cast narrows the
            // returned object. A null from GetObject passes through the cast and is returned as
            // null.
            System.Collections.Generic.Dictionary<string, object> __gen_ret = (System.Collections.Generic.Dictionary<string, object>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, object>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public char __Gen_Delegate_Imp3405(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The integer result is cast to char. In an unchecked context only the low 16 bits are
            // kept, so 65 gives 'A' and 65601 also gives 'A'.
            char __gen_ret = (char)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public UIFont __Gen_Delegate_Imp3406(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The Lua result is converted through GetObject and cast to UIFont. A null result
            // stays null after the cast.
            UIFont __gen_ret = (UIFont)translator.GetObject(L, errFunc + 1, typeof(UIFont));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public EmotionItem __Gen_Delegate_Imp3407(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // This follows the same GetObject-and-cast path, with EmotionItem as the target type.
            EmotionItem __gen_ret = (EmotionItem)translator.GetObject(L, errFunc + 1, typeof(EmotionItem));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the Lua function for its effect only, with two objects, a Vector3 and an int, and
        /// returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp3408(object p0, object p1, UnityEngine.Vector3 p2, int p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The Vector3 is pushed through the translator's Vector3-specific method rather than
            // the generic PushAny.
            translator.PushUnityEngineVector3(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            // With 0 requested results, lua_pcall discards whatever the Lua function returns, so
            // nothing is read afterwards. The lua_settop below then only has the handler left to
            // pop.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        public UnityEngine.Sprite __Gen_Delegate_Imp3409(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The Sprite result is converted through GetObject and cast.
            UnityEngine.Sprite __gen_ret = (UnityEngine.Sprite)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Sprite));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp3410(object p0, UIButtonColor.State p1, bool p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            // The bool is pushed as a Lua boolean, so the Lua side sees true or false, not a
            // number.
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            // There are three arguments and no result. The count passed to lua_pcall must equal
            // the number of values pushed after the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        public UIButtonColor.State __Gen_Delegate_Imp3411(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The enum result is read through the translator's Get overload with an out parameter,
            // instead of the GetObject-and-cast route used for class results.
            UIButtonColor.State __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp3412(object p0, UIButtonColor.State p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            // Two arguments and no result. As in the other void methods, the stack is reset even
            // though no value is read.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Unlike the char version above, this one fetches the translator, because the KeyCode enum
        /// argument is pushed through it.
        /// </summary>
        public bool __Gen_Delegate_Imp3413(UnityEngine.KeyCode p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // This uses the same truthiness rule as the char version: anything other than nil or
            // false returns true.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments, so the function is the only value pushed above the handler.
        /// </summary>
        public UIKeyNavigation __Gen_Delegate_Imp3414()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            
            // With 0 arguments, lua_pcall calls the function at errFunc + 1 directly, and the
            // result replaces it in that slot.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UIKeyNavigation __gen_ret = (UIKeyNavigation)translator.GetObject(L, errFunc + 1, typeof(UIKeyNavigation));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public UnityEngine.GameObject __Gen_Delegate_Imp3415(object p0, UnityEngine.Vector3 p1, float p2, float p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The Vector3 is the second Lua argument, followed by the two floats as numbers, all
            // in parameter order.
            translator.PushUnityEngineVector3(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            // Four arguments and one result; the result is converted to a GameObject below.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp3416(object p0, UnityEngine.KeyCode p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The KeyCode is pushed through the translator as the second argument. No result is
            // requested.
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        public UIPopupList.LegacyEvent __Gen_Delegate_Imp3417(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetDelegate turns the Lua result into a LegacyEvent delegate instead of an object.
            UIPopupList.LegacyEvent __gen_ret = translator.GetDelegate<UIPopupList.LegacyEvent>(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp3418(object p0, object p1, bool p2, float p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // A bool and then a float follow the two objects, making four values for lua_pcall.
            LuaDLL.Lua.lua_pushboolean(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        public UIProgressBar.FillDirection __Gen_Delegate_Imp3419(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The FillDirection result is read through the out-parameter Get overload, like the
            // other enum results here.
            UIProgressBar.FillDirection __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp3420(object p0, UIProgressBar.FillDirection p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The enum is the second argument. No result is read.
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        public UnityEngine.Bounds __Gen_Delegate_Imp3421(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Bounds is read through the out-parameter Get overload, which fills the local in
            // place instead of casting from object.
            UnityEngine.Bounds __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public bool __Gen_Delegate_Imp3422(object p0, bool p1, bool p2, bool p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The three bools are pushed in order as Lua booleans after the object, giving the
            // four arguments counted in lua_pcall below.
            LuaDLL.Lua.lua_pushboolean(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // A result that is neither nil nor false returns true.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes seven arguments to the Lua function: two objects, four floats widened to doubles,
        /// and a bool. It returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp3423(object p0, object p1, float p2, float p3, float p4, float p5, bool p6)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.lua_pushnumber(L, p4);
            LuaDLL.Lua.lua_pushnumber(L, p5);
            LuaDLL.Lua.lua_pushboolean(L, p6);
            
            // The 7 here must match the seven pushes above. A different count would make lua_pcall
            // take the wrong slot as the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        public void __Gen_Delegate_Imp3424(object p0, float p1, float p2, bool p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            // The bool comes after the two numbers, matching the parameter order.
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        public UnityEngine.Bounds __Gen_Delegate_Imp3425(object p0, object p1, bool p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The Bounds result is read through Get, as in the single-object version.
            UnityEngine.Bounds __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public UnityEngine.Bounds __Gen_Delegate_Imp3426(object p0, object p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            // Two object arguments; the single result is read into Bounds below.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Bounds __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public UIToggle __Gen_Delegate_Imp3427(int p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The int is pushed as a Lua integer, and the UIToggle result is converted through
            // GetObject.
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UIToggle __gen_ret = (UIToggle)translator.GetObject(L, errFunc + 1, typeof(UIToggle));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp3428(object p0, object p1, AnimationOrTween.Direction p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The Direction enum goes through the translator as the third argument. No result is
            // requested.
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        public ActiveAnimation __Gen_Delegate_Imp3429(object p0, object p1, AnimationOrTween.Direction p2, AnimationOrTween.EnableCondition p3, AnimationOrTween.DisableCondition p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.Push(L, p2);
            translator.Push(L, p3);
            // The three AnimationOrTween enums follow the two objects, giving the five values
            // counted in lua_pcall.
            translator.Push(L, p4);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The ActiveAnimation result is converted through GetObject and cast; a null result
            // stays null.
            ActiveAnimation __gen_ret = (ActiveAnimation)translator.GetObject(L, errFunc + 1, typeof(ActiveAnimation));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public ActiveAnimation __Gen_Delegate_Imp3430(object p0, object p1, AnimationOrTween.Direction p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // This has the same push order as the five-argument version, minus the two condition
            // enums.
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ActiveAnimation __gen_ret = (ActiveAnimation)translator.GetObject(L, errFunc + 1, typeof(ActiveAnimation));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public ActiveAnimation __Gen_Delegate_Imp3431(object p0, AnimationOrTween.Direction p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The Direction enum is the second and last argument.
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ActiveAnimation __gen_ret = (ActiveAnimation)translator.GetObject(L, errFunc + 1, typeof(ActiveAnimation));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<BMGlyph> __Gen_Delegate_Imp3432(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The List result is converted through GetObject and cast. Null passes through the
            // cast unchanged.
            System.Collections.Generic.List<BMGlyph> __gen_ret = (System.Collections.Generic.List<BMGlyph>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BMGlyph>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public BMGlyph __Gen_Delegate_Imp3433(object p0, int p1, bool p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The int and then the bool are pushed after the object, giving three arguments.
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The BMGlyph result is converted through GetObject, and a null result stays null.
            BMGlyph __gen_ret = (BMGlyph)translator.GetObject(L, errFunc + 1, typeof(BMGlyph));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public BMGlyph __Gen_Delegate_Imp3434(object p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // This is the two-argument variant of the call above, with no bool pushed.
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            BMGlyph __gen_ret = (BMGlyph)translator.GetObject(L, errFunc + 1, typeof(BMGlyph));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public ByteReader __Gen_Delegate_Imp3435(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The ByteReader result is converted through GetObject and cast.
            ByteReader __gen_ret = (ByteReader)translator.GetObject(L, errFunc + 1, typeof(ByteReader));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public BetterList<string> __Gen_Delegate_Imp3436(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The BetterList result is converted through GetObject and cast. As in every method
            // here, it is read before lua_settop removes its slot.
            BetterList<string> __gen_ret = (BetterList<string>)translator.GetObject(L, errFunc + 1, typeof(BetterList<string>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
