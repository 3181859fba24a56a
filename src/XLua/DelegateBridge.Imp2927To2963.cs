/*
 * Runs Lua functions from C#. Each method calls the Lua function held by luaReference with its
 * parameters and converts the single return value, if there is one, back to a C# type. Every
 * method uses the same stack sequence on luaEnv.rawL: push the error handler from errorFuncRef,
 * push the function, push the arguments in parameter order, run lua_pcall in protected mode, read
 * the result from the slot just above the handler, then cut the stack back to its height on entry.
 * All methods share the Lua state and translator of luaEnv. Within one method the push, call and
 * read steps must stay in this order, and the stack must be balanced before returning.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the Lua function with an object and then two booleans, and converts the one result
        /// to WindowModel. Stack trace: if the handler lands at slot 5, the function sits at 6 and
        /// the arguments at 7 to 9. lua_pcall consumes those four slots and leaves one result at 6,
        /// which is errFunc + 1.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2927(object p0, bool p1, bool p2)
        {
            
		    // rawL is the native Lua state pointer; every LuaDLL call below works on this one
		    // stack.
		    IntPtr L = luaEnv.rawL;
		    // The returned value is used as the handler's stack index, so errFunc - 1 is the stack
		    // height before this method pushed anything.
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            // The function must be pushed before its arguments, because lua_pcall takes the
            // function from just below the nargs values.
            LuaDLL.Lua.lua_getref(L, luaReference);
			// PushAny chooses the Lua representation from the runtime type of p0, so any C# object
			// can be passed here.
			translator.PushAny(L, p0);
            
            // lua_pushboolean gives Lua a real boolean, so the Lua side can test it directly in
            // conditions.
            LuaDLL.Lua.lua_pushboolean(L, p1);
            
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            
            // Three arguments and one expected result. Lua pads a missing return value with nil,
            // so after a successful call slot errFunc + 1 holds exactly one value. The last
            // argument names errFunc as the message handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            // A nonzero status means the Lua function raised an error. It is handed to luaEnv
            // together with the pre-call height so the stack can be restored to that point.
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            // GetObject converts the value at errFunc + 1 toward WindowModel. If the object it
            // returns is not a WindowModel, the explicit cast throws InvalidCastException.
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            // Setting the top to errFunc - 1 drops both the result and the error handler, so the
            // stack is left as it was on entry.
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Same sequence as the previous method, but with two objects and one boolean. The 3 given
        /// to lua_pcall must equal the number of values pushed after the function.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2928(object p0, object p1, bool p2)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            // If nargs were smaller than the number of pushed values, lua_pcall would treat an
            // argument as the function, so this count must change whenever a push is added or
            // removed.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Procedure-style call: nothing is read back, so nresults is 0. After the call, only the
        /// handler remains above the entry height.
        /// </summary>
        public void __Gen_Delegate_Imp2929(UIPropService.PROP_SHOW_OPERATION p0, object p1, bool p2)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			// Push is used for the enum parameter so the translator applies its typed conversion
			// for UIPropService.PROP_SHOW_OPERATION, rather than the runtime-type path of PushAny.
			translator.Push(L, p0);
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            // With nresults 0, lua_pcall discards any values the Lua function returns.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            
            // Only the handler is left, so this removes exactly one slot.
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            
        }
        
        
        /// <summary>
        /// The largest call here takes ten arguments: a Vector3, an enum, two objects and six ints,
        /// with no result. Before the call, the handler, the function and the ten arguments occupy
        /// twelve slots above the entry height.
        /// </summary>
        public void __Gen_Delegate_Imp2930(UnityEngine.Vector3 p0, UIDefWinService.ShowPosType p1, object p2, object p3, int p4, int p5, int p6, int p7, int p8, int p9)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			// Passing the Vector3 to PushAny would box it into object; this dedicated translator
			// method takes the struct directly.
			translator.PushUnityEngineVector3(L, p0);
			translator.Push(L, p1);
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
            
            // The six ints are pushed in p4 to p9 order, so on the Lua side they are arguments
            // five to ten.
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            
            LuaDLL.Lua.xlua_pushinteger(L, p6);
            
            LuaDLL.Lua.xlua_pushinteger(L, p7);
            
            LuaDLL.Lua.xlua_pushinteger(L, p8);
            
            LuaDLL.Lua.xlua_pushinteger(L, p9);
            
            // 10 is the four translator pushes plus the six integer pushes.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            
        }
        
        
        /// <summary>
        /// Takes an enum and then an int, so lua_pcall is told 2 arguments, and returns a
        /// WindowModel.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2931(UIDefWinService.Forge_Tab p0, int p1)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.Push(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // The enum pushed through the translator and the int pushed as a Lua integer give
            // exactly the two arguments counted here.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Takes an enum, an int and an object in that order, with no result. The int is pushed
        /// between the two translator calls so that argument positions follow the parameter list.
        /// </summary>
        public void __Gen_Delegate_Imp2932(GroupTargetWin.SetTargetType p0, int p1, object p2)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.Push(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
			translator.PushAny(L, p2);
            
            // nargs 3 covers the enum, integer and object pushes; nresults 0 means the handler is
            // the only slot to clear afterwards.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            
        }
        
        
        /// <summary>
        /// Four arguments with the enum in third place. The ints use xlua_pushinteger while the
        /// object and the enum go through the translator; Lua sees all four in their declared
        /// order.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2933(int p0, object p1, RuleDescPopWin.ShowPos p2, int p3)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
			translator.PushAny(L, p1);
			translator.Push(L, p2);
            
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Five arguments, with one more leading int than the previous method. The result is read
        /// as WindowModel from errFunc + 1.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2934(int p0, int p1, object p2, RuleDescPopWin.ShowPos p3, int p4)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
			translator.PushAny(L, p2);
			translator.Push(L, p3);
            
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Six arguments: int, object, int, object, enum, int. nargs 6 counts three integer pushes,
        /// two PushAny calls and one Push.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2935(int p0, object p1, int p2, object p3, RuleDescPopWin.ShowPos p4, int p5)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
			translator.PushAny(L, p3);
			translator.Push(L, p4);
            
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Takes an int and then an object, two arguments in all, and returns one WindowModel.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2936(int p0, object p1)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
			translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// One enum argument and no result, so after lua_pcall the stack holds only the handler
        /// above the entry height.
        /// </summary>
        public void __Gen_Delegate_Imp2937(MainWin_BuffItem.BuffBeLong p0)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            
        }
        
        
        /// <summary>
        /// No arguments: only the function is pushed, so lua_pcall gets nargs 0, and the function's
        /// own slot, errFunc + 1, becomes the result slot.
        /// </summary>
        public DefTimerWin __Gen_Delegate_Imp2938()
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // The same slot arithmetic holds with zero arguments, because pcall replaces the
            // function with its single result.
            DefTimerWin __gen_ret = (DefTimerWin)translator.GetObject(L, errFunc + 1, typeof(DefTimerWin));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Same zero-argument shape as the previous method, differing only in the
        /// BattleFieldCampWin target type.
        /// </summary>
        public BattleFieldCampWin __Gen_Delegate_Imp2939()
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            BattleFieldCampWin __gen_ret = (BattleFieldCampWin)translator.GetObject(L, errFunc + 1, typeof(BattleFieldCampWin));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Takes an object, a UIDefWinService.BuyType enum and an int, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp2940(object p0, UIDefWinService.BuyType p1, int p2)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.Push(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            
        }
        
        
        /// <summary>
        /// Seven arguments, no result. The pushes interleave translator calls and integer pushes so
        /// that p0 to p6 keep their positions; reordering any push would shift every later argument
        /// on the Lua side.
        /// </summary>
        public void __Gen_Delegate_Imp2941(object p0, int p1, object p2, object p3, MarketPopListWin.ShowPos p4, int p5, object p6)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
			translator.Push(L, p4);
            
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            
			translator.PushAny(L, p6);
            
            // 7 counts four PushAny calls, one Push and two integer pushes.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            
        }
        
        
        /// <summary>
        /// Same object, enum, int shape as the BuyType method above, but with
        /// UIDefWinService.AuctionBidderType as the enum; no result.
        /// </summary>
        public void __Gen_Delegate_Imp2942(object p0, UIDefWinService.AuctionBidderType p1, int p2)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.Push(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            
        }
        
        
        /// <summary>
        /// One enum argument; the result is converted to UnityEngine.GameObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp2943(ConsumeItem.ConsumeStyle p0)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// No arguments. GetObject is given the closed generic List type of
        /// GameGroupBeInvitedModel, and the cast then fixes the static type.
        /// </summary>
        public System.Collections.Generic.List<GameGroupBeInvitedModel> __Gen_Delegate_Imp2944()
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            System.Collections.Generic.List<GameGroupBeInvitedModel> __gen_ret = (System.Collections.Generic.List<GameGroupBeInvitedModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameGroupBeInvitedModel>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// No arguments; returns a UnityEngine.Color value.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp2945()
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Color is a struct, so instead of GetObject and a cast, the translator's typed Get
            // overload fills it through an out parameter.
            UnityEngine.Color __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Three objects and then two booleans, five arguments, with no result read back.
        /// </summary>
        public void __Gen_Delegate_Imp2946(object p0, object p1, object p2, bool p3, bool p4)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
            
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            LuaDLL.Lua.lua_pushboolean(L, p4);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            
        }
        
        
        /// <summary>
        /// Two objects and a boolean, with one result read as a string.
        /// </summary>
        public string __Gen_Delegate_Imp2947(object p0, object p1, bool p2)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            
            // lua_tostring reads errFunc + 1 straight from the stack. It has to run before the
            // lua_settop below, which removes that slot.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// No arguments; the result is converted to PlayerAttrScoreModelSet.
        /// </summary>
        public PlayerAttrScoreModelSet __Gen_Delegate_Imp2948()
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            PlayerAttrScoreModelSet __gen_ret = (PlayerAttrScoreModelSet)translator.GetObject(L, errFunc + 1, typeof(PlayerAttrScoreModelSet));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// No arguments; the result is converted to a List of PlayerAttrScoreModel.
        /// </summary>
        public System.Collections.Generic.List<PlayerAttrScoreModel> __Gen_Delegate_Imp2949()
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            System.Collections.Generic.List<PlayerAttrScoreModel> __gen_ret = (System.Collections.Generic.List<PlayerAttrScoreModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlayerAttrScoreModel>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Takes one int; the result is a single PlayerAttrScoreModel.
        /// </summary>
        public PlayerAttrScoreModel __Gen_Delegate_Imp2950(int p0)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            PlayerAttrScoreModel __gen_ret = (PlayerAttrScoreModel)translator.GetObject(L, errFunc + 1, typeof(PlayerAttrScoreModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Takes one int; the result is a List of PlayerAttrScoreModel. The call shape matches the
        /// previous method and only the conversion target differs.
        /// </summary>
        public System.Collections.Generic.List<PlayerAttrScoreModel> __Gen_Delegate_Imp2951(int p0)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            System.Collections.Generic.List<PlayerAttrScoreModel> __gen_ret = (System.Collections.Generic.List<PlayerAttrScoreModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlayerAttrScoreModel>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// An object and two booleans, with one string result. The argument layout matches the
        /// first method in this class; only the result conversion differs.
        /// </summary>
        public string __Gen_Delegate_Imp2952(object p0, bool p1, bool p2)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.lua_pushboolean(L, p1);
            
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            
            // As with the other string-returning call, the value is taken from the stack before it
            // is cleared.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// No arguments; returns UIRoot.
        /// </summary>
        public UIRoot __Gen_Delegate_Imp2953()
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            UIRoot __gen_ret = (UIRoot)translator.GetObject(L, errFunc + 1, typeof(UIRoot));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// No arguments; returns UnityEngine.Camera.
        /// </summary>
        public UnityEngine.Camera __Gen_Delegate_Imp2954()
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            UnityEngine.Camera __gen_ret = (UnityEngine.Camera)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Camera));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// One object argument pushed through PushAny; the result is converted to UIRootModel.
        /// </summary>
        public UIRootModel __Gen_Delegate_Imp2955(object p0)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            UIRootModel __gen_ret = (UIRootModel)translator.GetObject(L, errFunc + 1, typeof(UIRootModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// One int argument; the result is converted to UIViewModelBase.
        /// </summary>
        public UIViewModelBase __Gen_Delegate_Imp2956(int p0)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            UIViewModelBase __gen_ret = (UIViewModelBase)translator.GetObject(L, errFunc + 1, typeof(UIViewModelBase));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// An object and two ints, three arguments, with the result converted to UIViewModelBase.
        /// </summary>
        public UIViewModelBase __Gen_Delegate_Imp2957(object p0, int p1, int p2)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            UIViewModelBase __gen_ret = (UIViewModelBase)translator.GetObject(L, errFunc + 1, typeof(UIViewModelBase));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Two objects, with the result converted to WindowModel.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2958(object p0, object p1)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// An int followed by two objects, three arguments.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2959(int p0, object p1, object p2)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// An int followed by three objects, so nargs is 4.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2960(int p0, object p1, object p2, object p3)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// An int followed by four objects, so nargs is 5. This method and the two before it differ
        /// only in how many PushAny calls follow the leading integer, and the count given to
        /// lua_pcall grows with them.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2961(int p0, object p1, object p2, object p3, object p4)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
			translator.PushAny(L, p4);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// Object, int, object, with the result converted to WindowModel.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2962(object p0, int p1, object p2)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
			translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        
        /// <summary>
        /// One int argument, with the result converted to UISoundCfg. On the success path the stack
        /// ends at its entry height.
        /// </summary>
        public UISoundCfg __Gen_Delegate_Imp2963(int p0)
        {
            
		    IntPtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            
            UISoundCfg __gen_ret = (UISoundCfg)translator.GetObject(L, errFunc + 1, typeof(UISoundCfg));
            // Clears the result and the handler together, two slots, matching the one-result shape
            // of this call.
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
    }
}
