/*
 * Calls a Lua function held by reference from C# delegate signatures. Each method pushes the error
 * handler, then the referenced Lua function, then its arguments onto the Lua stack in luaEnv.rawL,
 * and runs lua_pcall. A nonzero status is turned into a C# exception; otherwise any single result
 * is read. Each method then cuts the stack back to its entry height. The methods differ only in
 * argument count and types, in how each argument is pushed, and in how any result is read. They
 * share luaEnv, errorFuncRef, luaReference and the translator, so the order of push, call, read
 * and reset must stay as written for the stack to balance.
 */
using System;
using System.Collections.Generic;
using RealStatePtr = System.IntPtr;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with five arguments and returns nothing. pcall is
        /// asked for 0 results, so anything the Lua side returns is dropped.
        /// </summary>
        public void __Gen_Delegate_Imp777(object p0, Int64 p1, Int64 p2, itemBindType p3, int p4)
        {
            // L is the raw Lua state that every push and the call act on. All stack indices below
            // are absolute positions on its stack.
            RealStatePtr L = luaEnv.rawL;
		    // The error handler is pushed first and errFunc is its index, so it sits below the
		    // function and the arguments. That makes errFunc - 1 the height the stack had on
		    // entry. For example, with 3 slots in use, the handler lands at 4, the function at 5
		    // and the five arguments at 6 through 10.
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            // Pushes the Lua function stored under luaReference. It must come after the handler
            // and before the arguments, because lua_pcall expects the function directly below its
            // nargs arguments.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Object arguments go through PushAny, which chooses the Lua form from the runtime
            // value.
            translator.PushAny(L, p0);
            // Int64 values use lua_pushint64 rather than xlua_pushinteger, so the full 64-bit
            // value is handed to Lua.
            LuaDLL.Lua.lua_pushint64(L, p1);
            LuaDLL.Lua.lua_pushint64(L, p2);
            // The enum-typed argument uses the translator's typed Push overload.
            translator.Push(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            
            // The 5 must equal the number of pushes after the function; a mismatch makes pcall
            // take the wrong slot as the function. With 0 results, a successful call leaves the
            // top at errFunc, the handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Removes the handler and anything above it, so the exit height equals the entry
            // height; in the example above the top drops from 4 back to 3.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Four arguments in the order object, enum, int, Int64. The push order is the Lua
        /// parameter order, so swapping two push lines changes what the Lua function receives.
        /// </summary>
        public void __Gen_Delegate_Imp778(object p0, itemBindType p1, int p2, Int64 p3)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            // Plain int values use xlua_pushinteger, while the Int64 p3 below uses lua_pushint64.
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.lua_pushint64(L, p3);
            
            // Four pushes after the function, so nargs is 4; no result is requested.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Three arguments (object, Int64, enum) and no result.
        /// </summary>
        public void __Gen_Delegate_Imp779(object p0, Int64 p1, itemBindType p2)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushint64(L, p1);
            translator.Push(L, p2);
            
            // With nargs 3, pcall finds the function at errFunc + 1 and the arguments at errFunc +
            // 2 through errFunc + 4.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Two arguments; the second is a MaskedEnum value pushed through the typed overload.
        /// </summary>
        public void __Gen_Delegate_Imp780(object p0, MaskedEnum p1)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            // No result is requested, so after the call only the handler is left above the entry
            // height.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Two arguments, with a StallType second; same push, call and reset order as above.
        /// </summary>
        public void __Gen_Delegate_Imp781(object p0, StallType p1)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object and a SkillFitGroupModel.ShowType value to Lua and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp782(object p0, SkillFitGroupModel.ShowType p1)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Returns its Lua result through the out bool p2 rather than a return value, so pcall is
        /// asked for one result.
        /// </summary>
        public void __Gen_Delegate_Imp783(object p0, object p1, out bool p2)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            // Requesting exactly 1 result makes Lua pad with nil if the function returns nothing
            // and drop any extras, so errFunc + 1 holds a value after any successful call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_toboolean follows Lua truth rules: nil and false give false, and any other
            // value, 0 included, gives true. The read must come before settop, which discards the
            // result slot.
            p2 = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Sends a TaskWin.TaskTabType to Lua; the next method reads the same enum type back.
        /// </summary>
        public void __Gen_Delegate_Imp784(object p0, TaskWin.TaskTabType p1)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Returns a TaskWin.TaskTabType produced by the Lua function from one object argument.
        /// </summary>
        public TaskWin.TaskTabType __Gen_Delegate_Imp785(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Enum results are read with translator.Get into an out variable instead of GetObject
            // plus a cast. The result sits at errFunc + 1 because the single result replaces the
            // function's slot.
            TaskWin.TaskTabType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object in, a SystemAPIView out.
        /// </summary>
        public SystemAPIView __Gen_Delegate_Imp786(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject converts the value at errFunc + 1 toward the requested type, and the cast
            // narrows its object result. If it yields an instance of another type, the cast throws
            // InvalidCastException.
            SystemAPIView __gen_ret = (SystemAPIView)translator.GetObject(L, errFunc + 1, typeof(SystemAPIView));
            // The reset runs only after the read, because the result lives above errFunc - 1 and
            // would be discarded with it.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same shape as the previous method, with UIWidget as the requested type.
        /// </summary>
        public UIWidget __Gen_Delegate_Imp787(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UIWidget __gen_ret = (UIWidget)translator.GetObject(L, errFunc + 1, typeof(UIWidget));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Fetches a UnityEngine.BoxCollider from Lua. The type given to GetObject and the type in
        /// the cast must name the same class.
        /// </summary>
        public UnityEngine.BoxCollider __Gen_Delegate_Imp788(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.BoxCollider __gen_ret = (UnityEngine.BoxCollider)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.BoxCollider));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Fetches a SpeedString from Lua for one object argument.
        /// </summary>
        public SpeedString __Gen_Delegate_Imp789(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            SpeedString __gen_ret = (SpeedString)translator.GetObject(L, errFunc + 1, typeof(SpeedString));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes a UIViewModelBase.UIViewModelState value through the typed Push overload; no
        /// result is read.
        /// </summary>
        public void __Gen_Delegate_Imp790(object p0, UIViewModelBase.UIViewModelState p1)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// One object in, a FragmentModel out, read from the slot the function occupied before the
        /// call.
        /// </summary>
        public FragmentModel __Gen_Delegate_Imp791(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FragmentModel __gen_ret = (FragmentModel)translator.GetObject(L, errFunc + 1, typeof(FragmentModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and a UnityEngine.Color, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp792(object p0, object p1, UnityEngine.Color p2)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The Color argument uses the translator's dedicated PushUnityEngineColor rather than
            // PushAny.
            translator.PushUnityEngineColor(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Mixes object, Int64 and bool arguments and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp793(object p0, object p1, Int64 p2, bool p3)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.lua_pushint64(L, p2);
            // A bool goes straight through lua_pushboolean without the translator.
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Two objects and two doubles, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp794(object p0, object p1, double p2, double p3)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // double maps directly onto lua_pushnumber.
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Five arguments alternating objects and ints, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp795(object p0, object p1, int p2, object p3, int p4)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            translator.PushAny(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            
            // The 5 counts p0 through p4. Adding a parameter means adding both a push and one to
            // this count.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object and an int, and returns a List&lt;ItemInfoModel&gt; read from the
        /// single Lua result.
        /// </summary>
        public List<ItemInfoModel> __Gen_Delegate_Imp796(object p0, int p1)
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
            // The generic list type is both requested from GetObject and used in the cast.
            List<ItemInfoModel> __gen_ret = (List<ItemInfoModel>)translator.GetObject(L, errFunc + 1, typeof(List<ItemInfoModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments; only the function is pushed above the handler.
        /// </summary>
        public List<ChargeModel> __Gen_Delegate_Imp797()
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            // With nargs 0, the function sits at errFunc + 1, and its one result replaces it in
            // that same slot.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Converts the result to List<ChargeModel> before the stack is cut back below it.
            List<ChargeModel> __gen_ret = (List<ChargeModel>)translator.GetObject(L, errFunc + 1, typeof(List<ChargeModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns an Int32[] from Lua for one object and three ints.
        /// </summary>
        public Int32[] __Gen_Delegate_Imp798(object p0, int p1, int p2, int p3)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            // Four arguments (p0 and the three ints) and one result.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Int32[] __gen_ret = (Int32[])translator.GetObject(L, errFunc + 1, typeof(Int32[]));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Six arguments of mixed kinds and an int result.
        /// </summary>
        public int __Gen_Delegate_Imp799(object p0, object p1, int p2, int p3, int p4, object p5)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            translator.PushAny(L, p5);
            
            // Six arguments: the function is at errFunc + 1, and p0 through p5 are at errFunc + 2
            // through errFunc + 7. Afterwards the one result takes errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The integer result is read with xlua_tointeger from errFunc + 1 before settop
            // removes it.
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects, a float and another object, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp800(object p0, object p1, float p2, object p3)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The float p2 is passed to lua_pushnumber. Widening float to double is exact, since
            // every float value is representable as a double.
            LuaDLL.Lua.lua_pushnumber(L, p2);
            translator.PushAny(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Returns a Dictionary&lt;float, string&gt; converted from the Lua result for one object
        /// argument.
        /// </summary>
        public Dictionary<float, string> __Gen_Delegate_Imp801(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Dictionary<float, string> __gen_ret = (Dictionary<float, string>)translator.GetObject(L, errFunc + 1, typeof(Dictionary<float, string>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object in, a CtrlledActorModel out.
        /// </summary>
        public CtrlledActorModel __Gen_Delegate_Imp802(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            CtrlledActorModel __gen_ret = (CtrlledActorModel)translator.GetObject(L, errFunc + 1, typeof(CtrlledActorModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object in, a SkillModel out, read with GetObject and a cast like the other class
        /// results.
        /// </summary>
        public SkillModel __Gen_Delegate_Imp803(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            SkillModel __gen_ret = (SkillModel)translator.GetObject(L, errFunc + 1, typeof(SkillModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and a SkillSelectorModel.TargetRelation enum in, a List&lt;SkillModel&gt;
        /// out.
        /// </summary>
        public List<SkillModel> __Gen_Delegate_Imp804(object p0, object p1, SkillSelectorModel.TargetRelation p2)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The enum goes last and uses the typed Push, matching the third Lua parameter.
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            List<SkillModel> __gen_ret = (List<SkillModel>)translator.GetObject(L, errFunc + 1, typeof(List<SkillModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-argument form returning List&lt;SkillModel&gt;, without the enum argument of the
        /// previous method.
        /// </summary>
        public List<SkillModel> __Gen_Delegate_Imp805(object p0, object p1)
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
            List<SkillModel> __gen_ret = (List<SkillModel>)translator.GetObject(L, errFunc + 1, typeof(List<SkillModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Four object arguments, each pushed with PushAny, and a RoleModel result.
        /// </summary>
        public RoleModel __Gen_Delegate_Imp806(object p0, object p1, object p2, object p3)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            RoleModel __gen_ret = (RoleModel)translator.GetObject(L, errFunc + 1, typeof(RoleModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments and a RoleModel result.
        /// </summary>
        public RoleModel __Gen_Delegate_Imp807(object p0, object p1)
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
            RoleModel __gen_ret = (RoleModel)translator.GetObject(L, errFunc + 1, typeof(RoleModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object in, a RoleBaseStrategy out.
        /// </summary>
        public RoleBaseStrategy __Gen_Delegate_Imp808(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            RoleBaseStrategy __gen_ret = (RoleBaseStrategy)translator.GetObject(L, errFunc + 1, typeof(RoleBaseStrategy));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three objects in, a BaseScheme out.
        /// </summary>
        public BaseScheme __Gen_Delegate_Imp809(object p0, object p1, object p2)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            BaseScheme __gen_ret = (BaseScheme)translator.GetObject(L, errFunc + 1, typeof(BaseScheme));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and a FollowExecutor.MoveState, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp810(object p0, FollowExecutor.MoveState p1)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Returns a MoveScheme.MoveType enum from Lua.
        /// </summary>
        public MoveScheme.MoveType __Gen_Delegate_Imp811(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // As with the other enum result, translator.Get fills the out variable from errFunc +
            // 1.
            MoveScheme.MoveType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes a MoveScheme.MoveType back to Lua with no result, the mirror of the previous
        /// method.
        /// </summary>
        public void __Gen_Delegate_Imp812(object p0, MoveScheme.MoveType p1)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Object, Vector3, float and bool arguments, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp813(object p0, UnityEngine.Vector3 p1, float p2, bool p3)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The Vector3 uses the dedicated PushUnityEngineVector3 rather than PushAny.
            translator.PushUnityEngineVector3(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            // Four pushes after the function: p0, the vector, the number and the bool.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// One object in, a MoveScheme out.
        /// </summary>
        public MoveScheme __Gen_Delegate_Imp814(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            MoveScheme __gen_ret = (MoveScheme)translator.GetObject(L, errFunc + 1, typeof(MoveScheme));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three objects in, a FocusNoneScheme out.
        /// </summary>
        public FocusNoneScheme __Gen_Delegate_Imp815(object p0, object p1, object p2)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FocusNoneScheme __gen_ret = (FocusNoneScheme)translator.GetObject(L, errFunc + 1, typeof(FocusNoneScheme));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects in, a SpecialTargetScheme out, following the same push, call, read and reset
        /// order as every method here.
        /// </summary>
        public SpecialTargetScheme __Gen_Delegate_Imp816(object p0, object p1)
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
            SpecialTargetScheme __gen_ret = (SpecialTargetScheme)translator.GetObject(L, errFunc + 1, typeof(SpecialTargetScheme));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
    }
}
