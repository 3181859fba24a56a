/*
 * Calls a Lua function from C# with typed arguments and turns its results back into C# values,
 * with one method per call signature. Each method pushes the error handler found through
 * errorFuncRef, then the Lua function held by luaReference, then its parameters in declaration
 * order, and runs lua_pcall with a fixed argument and result count. A failed call becomes a C#
 * exception through luaEnv.ThrowExceptionFromError. Otherwise the results are read from one slot
 * above the handler, and the stack is cut back to its height on entry. The methods share only the
 * Lua state, the translator and the two references the class holds.
 */
using System;
using XLua;
#pragma warning disable CS0105
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Runs the Lua function with one argument and returns its single result as a Camera.
        /// </summary>
        public UnityEngine.Camera __Gen_Delegate_Imp3116(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            // load_error_func pushes the error handler and returns its stack index. If the stack
            // held 3 slots on entry, errFunc is 4, which makes errFunc - 1 the entry height that
            // is restored at the end.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            // The function lands at errFunc + 1 (slot 5 in the example) and p0 at slot 6.
            // lua_pcall consumes both.
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            // With one argument and one result, Lua trims or pads the returned values to exactly
            // one. The result therefore sits at errFunc + 1 (slot 5) even if the function returns
            // nothing, in which case it is nil. errFunc names the handler that lua_pcall runs when
            // the call fails.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The cast throws InvalidCastException if the translator hands back an object that is
            // not a Camera.
            UnityEngine.Camera __gen_ret = (UnityEngine.Camera)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.Camera));
            // Drops the result and the handler together, back to the entry height (3 in the
            // example). It must come after the conversion, because the result slot is gone
            // afterwards.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends an object and an int, and reads the single result as a Lua number.
        /// </summary>
        public double __Gen_Delegate_Imp3117(object p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            // The int goes in as a Lua integer through xlua_pushinteger, not through
            // lua_pushnumber like the float and double parameters elsewhere in this file.
            LuaAPI.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tonumber gives 0 for nil or for a value that cannot be read as a number, so a
            // Lua function that returns nothing yields 0.0 rather than an error.
            double __gen_ret = LuaAPI.lua_tonumber(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// One argument in, one result out as a TextController.
        /// </summary>
        public TextController __Gen_Delegate_Imp3118(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The type passed to GetObject tells the translator what to convert to, and the cast
            // enforces the declared return type.
            TextController __gen_ret = (TextController)translator_.GetObject(L, errFunc + 1, typeof(TextController));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Passes seven arguments and expects two results. The first result becomes the return
        /// value and the second becomes the new value of the ref parameter p1.
        /// </summary>
        public ChartAndGraph.Axis.IAxisGenerator __Gen_Delegate_Imp3119(object p0, ref UnityEngine.GameObject p1, object p2, ChartAndGraph.ChartOrientation p3, bool p4, bool p5, double p6)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            // The incoming p1 is sent as the second argument, so Lua sees the caller's GameObject
            // before the method overwrites p1 from the second result.
            translator_.Push(L, p1);
            
            translator_.PushAny(L, p2);
            translator_.Push(L, p3);
            
            LuaAPI.lua_pushboolean(L, p4);
            
            LuaAPI.lua_pushboolean(L, p5);
            
            LuaAPI.lua_pushnumber(L, p6);
            
            // The 7 must equal the number of pushes (p0 through p6). The 2 covers the return value
            // plus the ref output, and a Lua function that returns only one value leaves nil in
            // the second slot.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 2, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The second Lua result, at errFunc + 2, replaces the caller's p1. Reading it before
            // the return value is fine, because both slots stay valid until the settop.
            p1 = (UnityEngine.GameObject)translator_.GetObject(L, errFunc + 2, typeof(UnityEngine.GameObject));
            
            // The first Lua result, at errFunc + 1, is converted to the interface type and
            // returned.
            ChartAndGraph.Axis.IAxisGenerator __gen_ret = (ChartAndGraph.Axis.IAxisGenerator)translator_.GetObject(L, errFunc + 1, typeof(ChartAndGraph.Axis.IAxisGenerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// One object in, one ItemLabels out, converted and cast like the other reference-type
        /// results in this file.
        /// </summary>
        public ChartAndGraph.ItemLabels __Gen_Delegate_Imp3120(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.ItemLabels __gen_ret = (ChartAndGraph.ItemLabels)translator_.GetObject(L, errFunc + 1, typeof(ChartAndGraph.ItemLabels));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Same one-in, one-out shape, returning a VerticalAxis.
        /// </summary>
        public ChartAndGraph.VerticalAxis __Gen_Delegate_Imp3121(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.VerticalAxis __gen_ret = (ChartAndGraph.VerticalAxis)translator_.GetObject(L, errFunc + 1, typeof(ChartAndGraph.VerticalAxis));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Same one-in, one-out shape, returning a HorizontalAxis.
        /// </summary>
        public ChartAndGraph.HorizontalAxis __Gen_Delegate_Imp3122(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.HorizontalAxis __gen_ret = (ChartAndGraph.HorizontalAxis)translator_.GetObject(L, errFunc + 1, typeof(ChartAndGraph.HorizontalAxis));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Same one-in, one-out shape, returning CategoryLabels.
        /// </summary>
        public CategoryLabels __Gen_Delegate_Imp3123(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            CategoryLabels __gen_ret = (CategoryLabels)translator_.GetObject(L, errFunc + 1, typeof(CategoryLabels));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Same one-in, one-out shape, returning GroupLabels.
        /// </summary>
        public GroupLabels __Gen_Delegate_Imp3124(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GroupLabels __gen_ret = (GroupLabels)translator_.GetObject(L, errFunc + 1, typeof(GroupLabels));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends an AutoFloat and an object, and reads one result as a Lua truth value.
        /// </summary>
        public bool __Gen_Delegate_Imp3125(ChartAndGraph.AutoFloat p0, object p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            // AutoFloat goes through the typed Push overload. The object parameter goes through
            // PushAny, which has only the runtime value to choose a conversion from.
            translator_.Push(L, p0);
            
            translator_.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_toboolean is false only for nil and false. Any other value, including 0 and the
            // empty table, reads as true, and a missing result reads as false.
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// One AutoFloat in, one result out as an int.
        /// </summary>
        public int __Gen_Delegate_Imp3126(ChartAndGraph.AutoFloat p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result slot is converted with xlua_tointeger, the integer counterpart of the
            // lua_tonumber reads used for float and double results.
            int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends three arguments and asks for no results, so there is nothing to read back.
        /// </summary>
        public void __Gen_Delegate_Imp3127(ChartAndGraph.AutoFloat p0, bool p1, float p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.Push(L, p0);
            
            LuaAPI.lua_pushboolean(L, p1);
            
            LuaAPI.lua_pushnumber(L, p2);
            
            // Zero results requested, so after a successful call only the handler is left above
            // the entry height. The settop below still has to remove it.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }

        
        /// <summary>
        /// One object in, one AxisFormat out.
        /// </summary>
        public ChartAndGraph.AxisFormat __Gen_Delegate_Imp3128(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // AxisFormat is read through the out overload of translator_.Get, not through
            // GetObject plus a cast. This file uses that form for AxisFormat, AutoFloat,
            // MaterialTiling, ChartDivisionAligment, DivisionMessure, DoubleVector3, Vector3 and
            // the nullable double.
            ChartAndGraph.AxisFormat __gen_ret;
            translator_.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends an object and an AxisFormat, with no result. This is the write-side counterpart of
        /// the read above.
        /// </summary>
        public void __Gen_Delegate_Imp3129(object p0, ChartAndGraph.AxisFormat p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            // AxisFormat goes through the typed Push overload, matching the typed Get used to read
            // it back.
            translator_.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }

        
        /// <summary>
        /// One object in, one AutoFloat out, read with the typed Get.
        /// </summary>
        public ChartAndGraph.AutoFloat __Gen_Delegate_Imp3130(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.AutoFloat __gen_ret;
            translator_.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends an object and an AutoFloat, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp3131(object p0, ChartAndGraph.AutoFloat p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            translator_.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }

        
        /// <summary>
        /// One object in, one ChartMainDivisionInfo out, converted and cast.
        /// </summary>
        public ChartAndGraph.ChartMainDivisionInfo __Gen_Delegate_Imp3132(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.ChartMainDivisionInfo __gen_ret = (ChartAndGraph.ChartMainDivisionInfo)translator_.GetObject(L, errFunc + 1, typeof(ChartAndGraph.ChartMainDivisionInfo));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// One object in, one ChartDivisionInfo out, converted and cast.
        /// </summary>
        public ChartAndGraph.ChartDivisionInfo __Gen_Delegate_Imp3133(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.ChartDivisionInfo __gen_ret = (ChartAndGraph.ChartDivisionInfo)translator_.GetObject(L, errFunc + 1, typeof(ChartAndGraph.ChartDivisionInfo));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends four arguments and has no C# return value. The Lua function's two results fill the
        /// out parameters p4 and p5 in order.
        /// </summary>
        public void __Gen_Delegate_Imp3134(object p0, object p1, ChartAndGraph.ChartOrientation p2, float p3, out float p4, out float p5)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            translator_.PushAny(L, p1);
            
            translator_.Push(L, p2);
            
            LuaAPI.lua_pushnumber(L, p3);
            
            // Four pushes (p0 to p3) and two requested results, one per out parameter.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 2, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tonumber yields a double that is narrowed to float. If Lua returns only one
            // value, the padded nil makes p5 come out as 0.
            p4 = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
            p5 = (float)LuaAPI.lua_tonumber(L, errFunc + 2);
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }

        
        /// <summary>
        /// Sends eleven arguments and asks for no result.
        /// </summary>
        public void __Gen_Delegate_Imp3135(object p0, double p1, object p2, object p3, object p4, object p5, int p6, ChartAndGraph.ChartOrientation p7, double p8, bool p9, double p10)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            // Doubles such as p1, p8 and p10 go through lua_pushnumber, while the int p6 below
            // goes through xlua_pushinteger.
            LuaAPI.lua_pushnumber(L, p1);
            
            translator_.PushAny(L, p2);
            
            translator_.PushAny(L, p3);
            
            translator_.PushAny(L, p4);
            
            translator_.PushAny(L, p5);
            
            LuaAPI.xlua_pushinteger(L, p6);
            
            // The ChartOrientation value uses the typed Push overload. This file does the same at
            // every ChartOrientation position.
            translator_.Push(L, p7);
            
            LuaAPI.lua_pushnumber(L, p8);
            
            LuaAPI.lua_pushboolean(L, p9);
            
            LuaAPI.lua_pushnumber(L, p10);
            
            // The 11 must match the pushes for p0 through p10. A mismatch would shift which stack
            // slot lua_pcall treats as the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 11, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }

        
        /// <summary>
        /// Sends six arguments and has no C# return value. The three Lua results become the out
        /// parameters p6, p7 and p8 in that order.
        /// </summary>
        public void __Gen_Delegate_Imp3136(object p0, object p1, object p2, ChartAndGraph.ChartOrientation p3, float p4, bool p5, out ChartAndGraph.DoubleVector3 p6, out ChartAndGraph.DoubleVector3 p7, out ChartAndGraph.DoubleVector3 p8)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            translator_.PushAny(L, p1);
            
            translator_.PushAny(L, p2);
            
            translator_.Push(L, p3);
            
            LuaAPI.lua_pushnumber(L, p4);
            
            LuaAPI.lua_pushboolean(L, p5);
            
            // Six pushes and three results, so the results occupy errFunc + 1 through errFunc + 3.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 3, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Each DoubleVector3 is read with the typed Get from its own slot. All three reads
            // happen before the settop removes the slots.
            translator_.Get(L, errFunc + 1, out p6);
            translator_.Get(L, errFunc + 2, out p7);
            translator_.Get(L, errFunc + 3, out p8);
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }

        
        /// <summary>
        /// Sends six arguments (object, double, three objects and a ChartOrientation) and asks for
        /// no result.
        /// </summary>
        public void __Gen_Delegate_Imp3137(object p0, double p1, object p2, object p3, object p4, ChartAndGraph.ChartOrientation p5)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            LuaAPI.lua_pushnumber(L, p1);
            
            translator_.PushAny(L, p2);
            
            translator_.PushAny(L, p3);
            
            translator_.PushAny(L, p4);
            
            translator_.Push(L, p5);
            
            // The 6 counts p0 through p5. With no results requested, only the handler remains to
            // be dropped afterwards.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }

        
        /// <summary>
        /// Sends two objects and a double, and returns a nullable double.
        /// </summary>
        public System.Nullable<double> __Gen_Delegate_Imp3138(object p0, object p1, double p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            translator_.PushAny(L, p1);
            
            LuaAPI.lua_pushnumber(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Nullable<double> __gen_ret;
            // The result is read with the Get overload for System.Nullable<double>, so the
            // conversion of the Lua value into that type is left to the translator.
            translator_.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends four arguments, with the ChartOrientation third, and returns a float.
        /// </summary>
        public float __Gen_Delegate_Imp3139(object p0, object p1, ChartAndGraph.ChartOrientation p2, object p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            translator_.PushAny(L, p1);
            
            translator_.Push(L, p2);
            
            translator_.PushAny(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The double from lua_tonumber is cast down to float. A nil result gives 0.
            float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends six arguments, ending in a ChartOrientation and a bool, and asks for no result.
        /// </summary>
        public void __Gen_Delegate_Imp3140(object p0, double p1, object p2, object p3, ChartAndGraph.ChartOrientation p4, bool p5)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            LuaAPI.lua_pushnumber(L, p1);
            
            translator_.PushAny(L, p2);
            
            translator_.PushAny(L, p3);
            
            translator_.Push(L, p4);
            
            LuaAPI.lua_pushboolean(L, p5);
            
            // The 6 counts p0 through p5, and no results are requested.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }

        
        /// <summary>
        /// Sends an object and a MaterialTiling, and returns a float.
        /// </summary>
        public float __Gen_Delegate_Imp3141(object p0, ChartAndGraph.MaterialTiling p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            // MaterialTiling uses the typed Push overload.
            translator_.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends an object and a float, and returns a float.
        /// </summary>
        public float __Gen_Delegate_Imp3142(object p0, float p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            // The float parameter is widened to double for lua_pushnumber. The result comes back
            // as a double and is narrowed again below.
            LuaAPI.lua_pushnumber(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// One object in, one MaterialTiling out, read with the typed Get.
        /// </summary>
        public ChartAndGraph.MaterialTiling __Gen_Delegate_Imp3143(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.MaterialTiling __gen_ret;
            translator_.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends an object and a MaterialTiling, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp3144(object p0, ChartAndGraph.MaterialTiling p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            translator_.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }

        
        /// <summary>
        /// One object in, one UnityEngine.UI.Text out, converted and cast.
        /// </summary>
        public UnityEngine.UI.Text __Gen_Delegate_Imp3145(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.UI.Text __gen_ret = (UnityEngine.UI.Text)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.UI.Text));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// One object in, one ChartDivisionAligment out, read with the typed Get.
        /// </summary>
        public ChartAndGraph.ChartDivisionAligment __Gen_Delegate_Imp3146(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.ChartDivisionAligment __gen_ret;
            translator_.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends an object and a ChartDivisionAligment, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp3147(object p0, ChartAndGraph.ChartDivisionAligment p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            translator_.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }

        
        /// <summary>
        /// One object in, one DivisionMessure out, read with the typed Get.
        /// </summary>
        public ChartAndGraph.ChartDivisionInfo.DivisionMessure __Gen_Delegate_Imp3148(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.ChartDivisionInfo.DivisionMessure __gen_ret;
            translator_.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends an object and a DivisionMessure, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp3149(object p0, ChartAndGraph.ChartDivisionInfo.DivisionMessure p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            translator_.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            
        }

        
        /// <summary>
        /// One object in, one Action&lt;IInternalUse,bool&gt; out.
        /// </summary>
        public System.Action<ChartAndGraph.IInternalUse,bool> __Gen_Delegate_Imp3150(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetDelegate turns the Lua value at errFunc + 1 into a C# delegate of the requested
            // type. This happens before the settop that removes that slot.
            System.Action<ChartAndGraph.IInternalUse,bool> __gen_ret = translator_.GetDelegate<System.Action<ChartAndGraph.IInternalUse,bool>>(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// One object in, one BarData out, converted and cast.
        /// </summary>
        public ChartAndGraph.BarData __Gen_Delegate_Imp3151(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.BarData __gen_ret = (ChartAndGraph.BarData)translator_.GetObject(L, errFunc + 1, typeof(ChartAndGraph.BarData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Sends five arguments and expects two results. The first is the bool return value and the
        /// second fills the out Vector3 p5.
        /// </summary>
        public bool __Gen_Delegate_Imp3152(object p0, object p1, object p2, double p3, bool p4, out UnityEngine.Vector3 p5)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            translator_.PushAny(L, p1);
            
            translator_.PushAny(L, p2);
            
            LuaAPI.lua_pushnumber(L, p3);
            
            LuaAPI.lua_pushboolean(L, p4);
            
            // Five pushes (p0 to p4) and two results, so the bool sits at errFunc + 1 and the
            // Vector3 at errFunc + 2.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 2, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // p5 comes from the second result. If Lua returns only the bool, this slot holds nil.
            translator_.Get(L, errFunc + 2, out p5);
            // The first result is read as a truth value, so nil and false give false and anything
            // else gives true.
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        
        
    }
}
