/*
 * Each method calls one Lua function, the one this bridge holds through luaReference, as if it
 * were a C# method with a fixed signature. Every call follows the same steps: load the error
 * handler, push the function and then its arguments in parameter order, run lua_pcall, convert the
 * single result back to C#, and reset the stack. The raw state, the translator and both references
 * come from luaEnv and the base class, so all methods work on one shared Lua stack. Each call must
 * therefore leave that stack at the height it found it, on success and on error alike. The methods
 * differ only in how each argument is pushed and how the result is read.
 */
using System;
using System.Collections.Generic;
using RealStatePtr = System.IntPtr;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with (p0, p1, p2) and returns its one result as a 64-bit integer.
        /// p1 is pushed through xlua_pushinteger as an Int32. p2 and the result use the int64 push
        /// and read pair.
        /// </summary>
        public System.Int64 __Gen_Delegate_Imp971(object p0, Int32 p1, System.Int64 p2)
        {
            // Every push, call and read below acts on this single state, so the stack positions
            // computed from errFunc hold only while nothing else touches the stack during the
            // call.
            RealStatePtr L = luaEnv.rawL;
            // The error handler is placed on the stack and errFunc is its index; every other
            // position in the method is counted from it. Example: with 4 values already on the
            // stack, errFunc is 5, the function goes to 6 and the three arguments to 7, 8 and 9.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function must be pushed before its arguments, because lua_pcall expects the
            // callee directly below the values it is given.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The declared type is object, so PushAny chooses the Lua representation from the
            // value's runtime type.
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.lua_pushint64(L, p2);
            
            // Three arguments and one expected result, with errFunc as the message handler. On
            // success lua_pcall removes the function and its arguments and leaves exactly one
            // value where the function was. That is why the result is always at errFunc + 1,
            // however many arguments were pushed; in the example it sits at 6.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            // A non-zero status means the Lua side raised an error. errFunc - 1 is the stack
            // height before this method pushed anything, so the error path can reset the stack to
            // the height the caller had.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result must be read before the stack is cut back; after settop the slot no
            // longer holds it.
            System.Int64 __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
            // Removes both the result and the error handler, returning the stack to the height
            // before the call; in the example this is settop(4). Without this step each call would
            // leave two values behind on the shared stack.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same call shape as the Int64 variant, but p2 goes in as a Lua boolean and the result
        /// comes back through lua_toboolean. That follows Lua truth rules: only nil and false read
        /// as false, so a Lua 0 or empty string returns true.
        /// </summary>
        public System.Boolean __Gen_Delegate_Imp972(object p0, Int32 p1, System.Boolean p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Boolean __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes and returns a Single. Lua numbers are doubles, so the value is widened on the way
        /// in and narrowed on the way out.
        /// </summary>
        public System.Single __Gen_Delegate_Imp973(object p0, Int32 p1, System.Single p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            // The float is widened to a double when pushed. Every float has an exact double form,
            // so no precision is lost here.
            LuaDLL.Lua.lua_pushnumber(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tonumber yields a double, and the cast rounds it to the nearest float. A Lua 0.1
            // comes back as 0.1f, and a magnitude beyond float range becomes infinity.
            System.Single __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes and returns ButtonModelBase.ButtonFunc. p2 goes through the translator's Push
        /// overload for that type, and the result is filled by Get into an out variable rather than
        /// fetched by GetObject and cast.
        /// </summary>
        public ButtonModelBase.ButtonFunc __Gen_Delegate_Imp974(object p0, Int32 p1, ButtonModelBase.ButtonFunc p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Declaration and Get share one line; Get converts the value at errFunc + 1 into
            // __gen_ret and has to run before the stack is cut back on the next line.
            ButtonModelBase.ButtonFunc __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same object, Int32, typed-value shape, with DeviceResolution as both the third argument
        /// and the result, both handled by the typed Push and Get overloads.
        /// </summary>
        public DeviceResolution __Gen_Delegate_Imp975(object p0, Int32 p1, DeviceResolution p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            DeviceResolution __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Uses the dedicated PushUnityEngineVector3 for p2 instead of the general Push. The
        /// returned Vector3 is still read back with Get.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp976(object p0, Int32 p1, UnityEngine.Vector3 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// UnityEngine.SystemLanguage travels both ways through the typed Push and Get; only the
        /// declared types differ from the neighbouring methods.
        /// </summary>
        public UnityEngine.SystemLanguage __Gen_Delegate_Imp977(object p0, Int32 p1, UnityEngine.SystemLanguage p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.SystemLanguage __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// MapTransferType is pushed with Push and read with Get. The stack layout and the cleanup
        /// match the other three-argument methods.
        /// </summary>
        public MapTransferType __Gen_Delegate_Imp978(object p0, Int32 p1, MapTransferType p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            MapTransferType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The global:: prefix resolves SkillModel from the root namespace, so a type with the same
        /// name inside XLua cannot take its place.
        /// </summary>
        public global::SkillModel.SkillType __Gen_Delegate_Imp979(object p0, Int32 p1, global::SkillModel.SkillType p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            global::SkillModel.SkillType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// SkillSelectorModel.ActType in and out, handled by the typed Push and Get overloads, with
        /// the same three-argument layout.
        /// </summary>
        public global::SkillSelectorModel.ActType __Gen_Delegate_Imp980(object p0, Int32 p1, global::SkillSelectorModel.ActType p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            global::SkillSelectorModel.ActType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same shape, for SkillSelectorModel.TargetType.
        /// </summary>
        public global::SkillSelectorModel.TargetType __Gen_Delegate_Imp981(object p0, Int32 p1, global::SkillSelectorModel.TargetType p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            global::SkillSelectorModel.TargetType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same shape, for SkillSelectorModel.RangeType.
        /// </summary>
        public global::SkillSelectorModel.RangeType __Gen_Delegate_Imp982(object p0, Int32 p1, global::SkillSelectorModel.RangeType p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            global::SkillSelectorModel.RangeType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// TaskStateType is pushed and read through the typed overloads, in the same three-argument
        /// pattern.
        /// </summary>
        public TaskStateType __Gen_Delegate_Imp983(object p0, Int32 p1, TaskStateType p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TaskStateType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// EffectType is passed and returned the same way.
        /// </summary>
        public EffectType __Gen_Delegate_Imp984(object p0, Int32 p1, EffectType p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            EffectType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// p2 goes through the dedicated PushUnityEngineColor rather than the general Push, and the
        /// Color result is read with Get.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp985(object p0, Int32 p1, UnityEngine.Color p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushUnityEngineColor(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Color __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// WindowModel.WindowLayer in and out through Push and Get.
        /// </summary>
        public WindowModel.WindowLayer __Gen_Delegate_Imp986(object p0, Int32 p1, WindowModel.WindowLayer p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            WindowModel.WindowLayer __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same shape, for WindowModel.WindowType.
        /// </summary>
        public WindowModel.WindowType __Gen_Delegate_Imp987(object p0, Int32 p1, WindowModel.WindowType p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            WindowModel.WindowType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// XLanguageDef.xlangType is passed and returned through the typed overloads.
        /// </summary>
        public XLanguageDef.xlangType __Gen_Delegate_Imp988(object p0, Int32 p1, XLanguageDef.xlangType p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLanguageDef.xlangType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same shape, for XLanguageDef.ObjectType.
        /// </summary>
        public XLanguageDef.ObjectType __Gen_Delegate_Imp989(object p0, Int32 p1, XLanguageDef.ObjectType p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLanguageDef.ObjectType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Single-argument call returning a reference type. The result is fetched with GetObject
        /// for the requested type and then cast explicitly; the cast throws InvalidCastException if
        /// the object returned is of an incompatible type.
        /// </summary>
        public global::CSVBaseCfgLoader __Gen_Delegate_Imp990(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // With one argument, the stack after the call still has the result at errFunc + 1. The
            // function slot is reused no matter how many arguments sat above it.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            CSVBaseCfgLoader __gen_ret = (CSVBaseCfgLoader)translator.GetObject(L, errFunc + 1, typeof(CSVBaseCfgLoader));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes only an Int32, so the sole argument goes through xlua_pushinteger and the
        /// translator is used only to read the result. The returned IEnumerator is fetched with
        /// GetObject and cast.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp991(Int32 p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Like the CSVBaseCfgLoader method above, but the result is requested and cast as
        /// JsonBaseCfgLoader.
        /// </summary>
        public global::JsonBaseCfgLoader __Gen_Delegate_Imp992(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            JsonBaseCfgLoader __gen_ret = (JsonBaseCfgLoader)translator.GetObject(L, errFunc + 1, typeof(JsonBaseCfgLoader));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments, each translated by runtime type. The result is requested as
        /// Dictionary&lt;string, object&gt; and cast to it.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, object> __Gen_Delegate_Imp993(object p0, object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            // Two arguments and one result. If errFunc were 5, the arguments would occupy 7 and 8
            // and the result would end up at 6.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.Dictionary<string, object> __gen_ret = (System.Collections.Generic.Dictionary<string, object>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, object>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// An Int32 argument only, with the result requested from GetObject as ParamBaseCfgLoader
        /// and cast.
        /// </summary>
        public global::ParamBaseCfgLoader __Gen_Delegate_Imp994(Int32 p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ParamBaseCfgLoader __gen_ret = (ParamBaseCfgLoader)translator.GetObject(L, errFunc + 1, typeof(ParamBaseCfgLoader));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects followed by a Vector2 pushed through PushUnityEngineVector2. The Vector2
        /// result is read with Get.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp995(object p0, object p1, UnityEngine.Vector2 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushUnityEngineVector2(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same as the Vector2 version directly above, with Vector3 for both the third argument and
        /// the result.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp996(object p0, object p1, UnityEngine.Vector3 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One Vector2 argument, using the dedicated push. The result is requested as
        /// List&lt;object&gt; and cast.
        /// </summary>
        public System.Collections.Generic.List<object> __Gen_Delegate_Imp997(UnityEngine.Vector2 p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector2(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<object> __gen_ret = (System.Collections.Generic.List<object>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<object>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same as the Vector2 version directly above, but the single argument is a Vector3.
        /// </summary>
        public System.Collections.Generic.List<object> __Gen_Delegate_Imp998(UnityEngine.Vector3 p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector3(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<object> __gen_ret = (System.Collections.Generic.List<object>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<object>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments. The result is requested as LiteModelBase and cast to it.
        /// </summary>
        public global::LiteModelBase __Gen_Delegate_Imp999(object p0, object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LiteModelBase __gen_ret = (LiteModelBase)translator.GetObject(L, errFunc + 1, typeof(LiteModelBase));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object, Int32 and Vector2 arguments. The Vector2 goes through its dedicated push, and
        /// the result is read with Get.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp1000(object p0, Int32 p1, UnityEngine.Vector2 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushUnityEngineVector2(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments. The result is requested as Dictionary&lt;int, int&gt; and cast.
        /// </summary>
        public Dictionary<int, int> __Gen_Delegate_Imp1001(object p0, object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Dictionary<int, int> __gen_ret = (Dictionary<int, int>)translator.GetObject(L, errFunc + 1, typeof(Dictionary<int, int>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments, with a SheetModel.ItemType result filled by Get rather than
        /// fetched with GetObject.
        /// </summary>
        public global::SheetModel.ItemType __Gen_Delegate_Imp1002(object p0, object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            global::SheetModel.ItemType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same return type as the method above, but the second argument is an Int32 pushed with
        /// xlua_pushinteger.
        /// </summary>
        public global::SheetModel.ItemType __Gen_Delegate_Imp1003(object p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            global::SheetModel.ItemType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Four arguments, returning System.Object. Because the requested type is object itself,
        /// the value from GetObject needs no cast.
        /// </summary>
        public System.Object __Gen_Delegate_Imp1004(object p0, Int32 p1, Int32 p2, object p3)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            translator.PushAny(L, p3);
            
            // Four arguments and one result. With errFunc at 5, the function sits at 6 and the
            // arguments at 7 to 10; after the call only the result remains, at 6.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(System.Object));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<object> __Gen_Delegate_Imp1005(object p0, object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<object> __gen_ret = (System.Collections.Generic.List<object>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<object>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three object arguments and a UnityEngine.LogType pushed with the typed Push. The Lua
        /// function's return values are discarded, since nothing is returned to C#.
        /// </summary>
        public void __Gen_Delegate_Imp1006(object p0, object p1, object p2, UnityEngine.LogType p3)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.Push(L, p3);
            
            // Zero expected results, so lua_pcall drops whatever the function returns and leaves
            // nothing above the handler; that is why no read follows.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // With no result on the stack, this only removes the error handler, bringing the stack
            // back to errFunc - 1.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
    }
}
