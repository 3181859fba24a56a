/*
 * Bridges C# callbacks that take one object to a Lua function and return its result as a typed
 * request object. Each method pushes the error handler named by errorFuncRef, then the Lua
 * function held by luaReference, then its argument. It calls the function with one argument and
 * one result, reads that result and resets the Lua stack to the height it had on entry. All
 * methods share the luaEnv state and those two reference fields, and follow this one stack
 * sequence unchanged. A non-zero call status goes to luaEnv.ThrowExceptionFromError before any
 * result is read, and the methods differ only in the return type requested from the translator.
 */
using System;
using UnityEngine;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with p0 and returns its single result as a GameEnterQueueRequest.
        /// On the success path the Lua stack is back at its entry height when the method returns.
        /// </summary>
        public GameEnterQueueRequest __Gen_Delegate_Imp2004(object p0)
        {
            // Raw state pointer of the environment; each stack call below acts on this same state.
            IntPtr L = luaEnv.rawL;
            // Pushes the handler held by errorFuncRef and returns its absolute stack index, so
            // errFunc - 1 is the stack height on entry. Every index used later is computed from
            // this value rather than from the current top.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            // Pushes the referenced Lua function at errFunc + 1. It must come before its argument
            // because lua_pcall expects the function directly below its arguments.
            LuaAPI.lua_getref(L, luaReference);
            // Converts p0 through the translator and pushes it at errFunc + 2 as the only
            // argument.
            translator.PushAny(L, p0);
            
            
            // With one argument and one result, Lua pops the function and argument and leaves
            // exactly one value at errFunc + 1. It pads with nil if the function returns nothing
            // and drops any extra results. Example: with 3 values on the stack at entry, errFunc
            // is 4, the function sits at 5 and the argument at 6; afterwards the result sits at 5.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // A non-zero status means the Lua code raised an error; the handler at errFunc ran
            // first, and the entry height errFunc - 1 is handed over with the error.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Reads the result before the stack is reset, since lua_settop would discard it. The
            // explicit cast throws InvalidCastException if the converted object is of another
            // type.
            GameEnterQueueRequest __gen_ret = (GameEnterQueueRequest)translator.GetObject(L, errFunc + 1, typeof(GameEnterQueueRequest));
            // Drops the error handler and the result, restoring the entry height; without this the
            // stack would grow by two slots on every call.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same call sequence returning a GameEnterRankRequest. Example: on an empty stack errFunc
        /// is 1, the function and argument take slots 2 and 3, the result lands in slot 2, and
        /// lua_settop(0) empties the stack again.
        /// </summary>
        public GameEnterRankRequest __Gen_Delegate_Imp2005(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEnterRankRequest __gen_ret = (GameEnterRankRequest)translator.GetObject(L, errFunc + 1, typeof(GameEnterRankRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a GameEquipAllStrengthenRequest; the Lua function receives p0
        /// as its sole parameter and nothing else.
        /// </summary>
        public GameEquipAllStrengthenRequest __Gen_Delegate_Imp2006(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipAllStrengthenRequest __gen_ret = (GameEquipAllStrengthenRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipAllStrengthenRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEquipAppraisalRequest. If the Lua function returns several values, only
        /// the first is kept, because lua_pcall is asked for exactly one result.
        /// </summary>
        public GameEquipAppraisalRequest __Gen_Delegate_Imp2007(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipAppraisalRequest __gen_ret = (GameEquipAppraisalRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipAppraisalRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEquipBreachRequest. If the Lua function returns nothing, slot errFunc + 1
        /// holds nil, and GetObject's handling of nil decides the returned value.
        /// </summary>
        public GameEquipBreachRequest __Gen_Delegate_Imp2008(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipBreachRequest __gen_ret = (GameEquipBreachRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipBreachRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEquipDecomposeRequest. The function behind luaReference is fetched again
        /// on every call, so whatever that reference holds at call time is what runs.
        /// </summary>
        public GameEquipDecomposeRequest __Gen_Delegate_Imp2009(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipDecomposeRequest __gen_ret = (GameEquipDecomposeRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipDecomposeRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEquipDropRequest. The error handler is loaded by errorFuncRef on each call
        /// instead of staying on the stack, so no slot is held between invocations.
        /// </summary>
        public GameEquipDropRequest __Gen_Delegate_Imp2010(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipDropRequest __gen_ret = (GameEquipDropRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipDropRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEquipRecastRequest. Example: with 10 values at entry, errFunc is 11, the
        /// function is at 12 and the argument at 13; the result lands at 12 and lua_settop(10)
        /// restores the height.
        /// </summary>
        public GameEquipRecastRequest __Gen_Delegate_Imp2011(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipRecastRequest __gen_ret = (GameEquipRecastRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipRecastRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEquipRecastReplaceRequest; the status is checked before the result slot is
        /// read, so GetObject is reached only after that test.
        /// </summary>
        public GameEquipRecastReplaceRequest __Gen_Delegate_Imp2012(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipRecastReplaceRequest __gen_ret = (GameEquipRecastReplaceRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipRecastReplaceRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEquipRepairRequest. PushAny and GetObject both go through
        /// luaEnv.translator, so both directions of conversion use the same ObjectTranslator
        /// instance.
        /// </summary>
        public GameEquipRepairRequest __Gen_Delegate_Imp2013(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipRepairRequest __gen_ret = (GameEquipRepairRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipRepairRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEquipStrengthenRequest. Relative to entry height h, the handler is at h+1,
        /// the function at h+2 and the argument at h+3 before the call; afterwards the result is at
        /// h+2, and the height is h after lua_settop.
        /// </summary>
        public GameEquipStrengthenRequest __Gen_Delegate_Imp2014(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipStrengthenRequest __gen_ret = (GameEquipStrengthenRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipStrengthenRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEquipUpRequest. Every index passed to the API is absolute and derived from
        /// errFunc, so values the Lua function pushes while running cannot shift where the result
        /// is read.
        /// </summary>
        public GameEquipUpRequest __Gen_Delegate_Imp2015(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipUpRequest __gen_ret = (GameEquipUpRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipUpRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEquipWashRequest. GetObject returns object, so the cast is required; its
        /// Type argument tells the translator which conversion to apply.
        /// </summary>
        public GameEquipWashRequest __Gen_Delegate_Imp2016(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipWashRequest __gen_ret = (GameEquipWashRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipWashRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEquipWashReplaceRequest through the same push, call, convert and reset
        /// steps.
        /// </summary>
        public GameEquipWashReplaceRequest __Gen_Delegate_Imp2017(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEquipWashReplaceRequest __gen_ret = (GameEquipWashReplaceRequest)translator.GetObject(L, errFunc + 1, typeof(GameEquipWashReplaceRequest));
            // Uses errFunc - 1 rather than a saved top, so the handler pushed by load_error_func
            // is removed along with the result.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameEverydayLotterySighRequest built from the first Lua return value. The
        /// result slot errFunc + 1 is the slot the function itself occupied before the call.
        /// </summary>
        public GameEverydayLotterySighRequest __Gen_Delegate_Imp2018(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameEverydayLotterySighRequest __gen_ret = (GameEverydayLotterySighRequest)translator.GetObject(L, errFunc + 1, typeof(GameEverydayLotterySighRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameExchageMoneyRequest. Example: with 1 value at entry, errFunc is 2, the
        /// function is at 3 and the argument at 4; the result lands at 3 and lua_settop(1) leaves
        /// the single original value.
        /// </summary>
        public GameExchageMoneyRequest __Gen_Delegate_Imp2019(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameExchageMoneyRequest __gen_ret = (GameExchageMoneyRequest)translator.GetObject(L, errFunc + 1, typeof(GameExchageMoneyRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameExitSeniorQuestionRequest. lua_pcall receives errFunc as the message
        /// handler index, so the handler sees the error before the stack is unwound.
        /// </summary>
        public GameExitSeniorQuestionRequest __Gen_Delegate_Imp2020(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameExitSeniorQuestionRequest __gen_ret = (GameExitSeniorQuestionRequest)translator.GetObject(L, errFunc + 1, typeof(GameExitSeniorQuestionRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameFashionExtendRequest.
        /// </summary>
        public GameFashionExtendRequest __Gen_Delegate_Imp2021(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            // The argument count of 1 must match the single PushAny above; pushing a second value
            // without changing it would make Lua treat p0 as the function to call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameFashionExtendRequest __gen_ret = (GameFashionExtendRequest)translator.GetObject(L, errFunc + 1, typeof(GameFashionExtendRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameFashionLevelUpRequest. The result count of 1 puts exactly one value at
        /// errFunc + 1; lua_settop still clears any slots above errFunc - 1, however many there
        /// are.
        /// </summary>
        public GameFashionLevelUpRequest __Gen_Delegate_Imp2022(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameFashionLevelUpRequest __gen_ret = (GameFashionLevelUpRequest)translator.GetObject(L, errFunc + 1, typeof(GameFashionLevelUpRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameFashionTakeoffRequest. lua_settop runs only on the success path; on error
        /// the entry height goes to ThrowExceptionFromError instead.
        /// </summary>
        public GameFashionTakeoffRequest __Gen_Delegate_Imp2023(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameFashionTakeoffRequest __gen_ret = (GameFashionTakeoffRequest)translator.GetObject(L, errFunc + 1, typeof(GameFashionTakeoffRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameFashionTakeonRequest. Example: with 5 values at entry, errFunc is 6, the
        /// function is at 7 and the argument at 8; the result lands at 7 and lua_settop(5) restores
        /// the height.
        /// </summary>
        public GameFashionTakeonRequest __Gen_Delegate_Imp2024(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameFashionTakeonRequest __gen_ret = (GameFashionTakeonRequest)translator.GetObject(L, errFunc + 1, typeof(GameFashionTakeonRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameFashionUnlockRequest. errorFuncRef and luaReference are only read, never
        /// changed; each call uses stack slots and releases them.
        /// </summary>
        public GameFashionUnlockRequest __Gen_Delegate_Imp2025(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameFashionUnlockRequest __gen_ret = (GameFashionUnlockRequest)translator.GetObject(L, errFunc + 1, typeof(GameFashionUnlockRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameFirstFightDataRequest. Nothing is cached between calls: rawL, the
        /// translator and the handler index are all read again each time.
        /// </summary>
        public GameFirstFightDataRequest __Gen_Delegate_Imp2026(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameFirstFightDataRequest __gen_ret = (GameFirstFightDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameFirstFightDataRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameFitSkillRequest. Example: with 2 values at entry, errFunc is 3, the
        /// function is at 4 and the argument at 5; the result lands at 4 and lua_settop(2) restores
        /// the height.
        /// </summary>
        public GameFitSkillRequest __Gen_Delegate_Imp2027(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameFitSkillRequest __gen_ret = (GameFitSkillRequest)translator.GetObject(L, errFunc + 1, typeof(GameFitSkillRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGet1v1HistoryListRequest. The typeof argument and the cast name the same
        /// type; changing one without the other would break the conversion or the cast.
        /// </summary>
        public GameGet1v1HistoryListRequest __Gen_Delegate_Imp2028(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGet1v1HistoryListRequest __gen_ret = (GameGet1v1HistoryListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGet1v1HistoryListRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGet3dayOnlineRewardRequest.
        /// </summary>
        public GameGet3dayOnlineRewardRequest __Gen_Delegate_Imp2029(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // The status is only tested against zero, so every non-zero code takes this same
            // branch, whatever kind of error it marks.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGet3dayOnlineRewardRequest __gen_ret = (GameGet3dayOnlineRewardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGet3dayOnlineRewardRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGet7dayLoginRewardRequest. The net stack effect on success is zero: three
        /// pushes before the call, two slots replaced by one during it, and a reset that removes
        /// the remaining two.
        /// </summary>
        public GameGet7dayLoginRewardRequest __Gen_Delegate_Imp2030(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGet7dayLoginRewardRequest __gen_ret = (GameGet7dayLoginRewardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGet7dayLoginRewardRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetAchieveAwardRequest.
        /// </summary>
        public GameGetAchieveAwardRequest __Gen_Delegate_Imp2031(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Index errFunc + 1 holds the single result on success; reading errFunc instead would
            // fetch the error handler.
            GameGetAchieveAwardRequest __gen_ret = (GameGetAchieveAwardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAchieveAwardRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetAchieveDataRequest. Example: with 7 values at entry, errFunc is 8, the
        /// function is at 9 and the argument at 10; the result lands at 9 and lua_settop(7)
        /// restores the height.
        /// </summary>
        public GameGetAchieveDataRequest __Gen_Delegate_Imp2032(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGetAchieveDataRequest __gen_ret = (GameGetAchieveDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAchieveDataRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetActivePointRewardRequest. p0 is typed object, so a value-type argument
        /// is boxed before PushAny receives it.
        /// </summary>
        public GameGetActivePointRewardRequest __Gen_Delegate_Imp2033(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGetActivePointRewardRequest __gen_ret = (GameGetActivePointRewardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetActivePointRewardRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetActivityDataRequest. If luaReference holds a value that is not
        /// callable, lua_pcall returns a non-zero status and the error branch runs instead of the
        /// conversion.
        /// </summary>
        public GameGetActivityDataRequest __Gen_Delegate_Imp2034(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGetActivityDataRequest __gen_ret = (GameGetActivityDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetActivityDataRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetAimAwardRequest. The handler sits below the function so it survives the
        /// call: lua_pcall removes only the function and its argument, leaving the handler at
        /// errFunc for the later reset.
        /// </summary>
        public GameGetAimAwardRequest __Gen_Delegate_Imp2035(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGetAimAwardRequest __gen_ret = (GameGetAimAwardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAimAwardRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetAimBaseInfoRequest. Example: with 4 values at entry, errFunc is 5, the
        /// function is at 6 and the argument at 7; the result lands at 6 and lua_settop(4) restores
        /// the height.
        /// </summary>
        public GameGetAimBaseInfoRequest __Gen_Delegate_Imp2036(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGetAimBaseInfoRequest __gen_ret = (GameGetAimBaseInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAimBaseInfoRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetAimDataRequest.
        /// </summary>
        public GameGetAimDataRequest __Gen_Delegate_Imp2037(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Convert, reset, return must keep this order, because __gen_ret is assigned from the
            // slot before the slot is dropped.
            GameGetAimDataRequest __gen_ret = (GameGetAimDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAimDataRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetAimTotalAwardRequest. The Lua function gets only p0 and no hint of the
        /// expected type; the type is used only in the C# conversion.
        /// </summary>
        public GameGetAimTotalAwardRequest __Gen_Delegate_Imp2038(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGetAimTotalAwardRequest __gen_ret = (GameGetAimTotalAwardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAimTotalAwardRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetAuctionAveragePriceRequest. Example: with 20 values at entry, errFunc
        /// is 21, the function is at 22 and the argument at 23; the result lands at 22 and
        /// lua_settop(20) restores the height.
        /// </summary>
        public GameGetAuctionAveragePriceRequest __Gen_Delegate_Imp2039(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGetAuctionAveragePriceRequest __gen_ret = (GameGetAuctionAveragePriceRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAuctionAveragePriceRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetAuctionBidderListRequest. ThrowExceptionFromError receives errFunc - 1,
        /// the same height the success path passes to lua_settop, so both exits use the entry
        /// height.
        /// </summary>
        public GameGetAuctionBidderListRequest __Gen_Delegate_Imp2040(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGetAuctionBidderListRequest __gen_ret = (GameGetAuctionBidderListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAuctionBidderListRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetAuctionBoothListRequest. A mismatch between the Lua value and this type
        /// shows up only at GetObject or the cast, after the Lua call itself has succeeded.
        /// </summary>
        public GameGetAuctionBoothListRequest __Gen_Delegate_Imp2041(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGetAuctionBoothListRequest __gen_ret = (GameGetAuctionBoothListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAuctionBoothListRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes p0 as object and returns the Lua result converted to GameGetAuctionListRequest.
        /// </summary>
        public GameGetAuctionListRequest __Gen_Delegate_Imp2042(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            
    		ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameGetAuctionListRequest __gen_ret = (GameGetAuctionListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAuctionListRequest));
            // After this reset the stack holds only what was there before load_error_func.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
