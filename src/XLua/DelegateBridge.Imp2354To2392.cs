/*
 * Each method here forwards one C# call into a single Lua function held by luaReference and turns
 * that function's single return value into a typed C# response object. Every method runs the same
 * steps on the shared Lua state luaEnv.rawL: push the error handler, push the function and the
 * argument, call it with lua_pcall, read the result, then cut the stack back to its earlier
 * height. The methods differ only in the return type that is passed to GetObject and used in the
 * cast. On a Lua error, luaEnv.ThrowExceptionFromError is called before any result is read.
 */
using System;
using XLua;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function in luaReference with p0 as its only argument and returns its
        /// first result as a GameDoGsCommondResponse. All stack positions used below are absolute
        /// and counted from errFunc, so the call works at any existing stack depth.
        /// </summary>
        public GameDoGsCommondResponse __Gen_Delegate_Imp2354(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    // load_error_func pushes the handler stored under errorFuncRef and returns its
		    // absolute index. For example, if the stack holds 3 values, the handler lands at 4, so
		    // errFunc is 4.
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function has to be pushed before its argument, because lua_pcall expects the
            // function directly below the arguments. Here it sits at errFunc + 1.
            LuaDLL.Lua.lua_getref(L, luaReference);
			// p0 becomes the single argument at errFunc + 2. It is pushed as object, so it is
			// translated by its runtime type.
			translator.PushAny(L, p0);
            
            
            // The call has 1 argument and 1 result. Lua pops the function and the argument and
            // always leaves exactly one value at errFunc + 1: it pads with nil if the function
            // returns nothing and drops any extra returns. errFunc names the handler that runs on
            // error.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // A nonzero code means the call failed. The call is given errFunc - 1, which is the
            // stack height from before this method pushed anything.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Reads the slot the function used to occupy and converts it to the requested type.
            // The cast must name the same type as the typeof argument.
            GameDoGsCommondResponse __gen_ret = (GameDoGsCommondResponse)translator.GetObject(L, errFunc + 1, typeof(GameDoGsCommondResponse));
            // Drops the result and the handler together. In the example, settop(3) leaves the
            // stack at its original 3 values. Without this line, every call would leave two slots
            // behind.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            // The value was converted before the cleanup, so it stays valid after the stack slots
            // are gone.
            return __gen_ret;
        }
        
        /// <summary>
        /// Runs the same sequence as the method above but converts the result to
        /// GameDoSweepResponse. Only the typeof argument and the cast change.
        /// </summary>
        public GameDoSweepResponse __Gen_Delegate_Imp2355(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    // With 0 values already on the stack, errFunc is 1, the function is at 2 and p0 is at
		    // 3.
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // In that case the result sits at 2 after the call, and settop(0) empties the stack
            // again.
            GameDoSweepResponse __gen_ret = (GameDoSweepResponse)translator.GetObject(L, errFunc + 1, typeof(GameDoSweepResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes p0 to the referenced Lua function and returns its result as a
        /// GameDoXmaterialResponse. The pushes, the call and the cleanup all run in the same order
        /// as above.
        /// </summary>
        public GameDoXmaterialResponse __Gen_Delegate_Imp2356(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // nargs is 1 because only p0 is pushed after the function. A mismatch here would shift
            // which value Lua treats as the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameDoXmaterialResponse __gen_ret = (GameDoXmaterialResponse)translator.GetObject(L, errFunc + 1, typeof(GameDoXmaterialResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the single Lua return value to GameDrawEverydayLotteryResponse. If the stack
        /// held 7 values beforehand, errFunc is 8 and the result is read from 9.
        /// </summary>
        public GameDrawEverydayLotteryResponse __Gen_Delegate_Imp2357(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameDrawEverydayLotteryResponse __gen_ret = (GameDrawEverydayLotteryResponse)translator.GetObject(L, errFunc + 1, typeof(GameDrawEverydayLotteryResponse));
            // settop(7) in that example removes exactly the handler and the result and nothing
            // below them.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the shared Lua function and returns its result as a GameEnterGameworldResponse.
        /// The error handler is pushed first, so it stays below the function and survives the call.
        /// </summary>
        public GameEnterGameworldResponse __Gen_Delegate_Imp2358(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // After a successful call, the handler is still at errFunc, which is why errFunc - 1
            // marks the height to restore.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameEnterGameworldResponse __gen_ret = (GameEnterGameworldResponse)translator.GetObject(L, errFunc + 1, typeof(GameEnterGameworldResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result typed as GameEnterMapResponse. The steps are the same, so a
        /// change to the stack layout has to be made in every method of this file.
        /// </summary>
        public GameEnterMapResponse __Gen_Delegate_Imp2359(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject gets the absolute index errFunc + 1 rather than a negative offset from the
            // top, so the result is found by its fixed position.
            GameEnterMapResponse __gen_ret = (GameEnterMapResponse)translator.GetObject(L, errFunc + 1, typeof(GameEnterMapResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Bridges a one-argument call to Lua and returns a GameEnterQueueResponse. With 2 values
        /// on the stack, errFunc is 3 and the result ends at 4.
        /// </summary>
        public GameEnterQueueResponse __Gen_Delegate_Imp2360(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameEnterQueueResponse __gen_ret = (GameEnterQueueResponse)translator.GetObject(L, errFunc + 1, typeof(GameEnterQueueResponse));
            // settop(2) then gives back the two values that were present before the call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the Lua function with p0 and converts the returned value to GameEnterRankResponse.
        /// </summary>
        public GameEnterRankResponse __Gen_Delegate_Imp2361(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // Requesting 1 result makes the read at errFunc + 1 valid even when the Lua function
            // returns nothing, because Lua fills that slot with nil.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameEnterRankResponse __gen_ret = (GameEnterRankResponse)translator.GetObject(L, errFunc + 1, typeof(GameEnterRankResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Forwards p0 to Lua and returns the result as a GameEquipAllStrengthenResponse.
        /// </summary>
        public GameEquipAllStrengthenResponse __Gen_Delegate_Imp2362(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // On failure, Lua puts the error value where the function was, and the check below
            // hands off before any conversion is tried.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameEquipAllStrengthenResponse __gen_ret = (GameEquipAllStrengthenResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipAllStrengthenResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same bridge for a GameEquipAppraisalResponse result. If the stack held 10 values,
        /// errFunc is 11, the function is at 12 and p0 is at 13.
        /// </summary>
        public GameEquipAppraisalResponse __Gen_Delegate_Imp2363(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // In that case the result is read from 12, and settop(10) comes next.
            GameEquipAppraisalResponse __gen_ret = (GameEquipAppraisalResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipAppraisalResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the referenced Lua function and returns a GameEquipBreachResponse built from its
        /// first return value.
        /// </summary>
        public GameEquipBreachResponse __Gen_Delegate_Imp2364(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    // errFunc is captured right after the handler is pushed, before any other push, so
		    // that every later index is computed from it.
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameEquipBreachResponse __gen_ret = (GameEquipBreachResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipBreachResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result converted to GameEquipDecomposeResponse, following the same push,
        /// call, read and restore order.
        /// </summary>
        public GameEquipDecomposeResponse __Gen_Delegate_Imp2365(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The read has to happen before the settop below, because once the stack is trimmed
            // the result slot is gone.
            GameEquipDecomposeResponse __gen_ret = (GameEquipDecomposeResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipDecomposeResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Bridges p0 into Lua and returns a GameEquipDropResponse. With 1 value on the stack,
        /// errFunc is 2 and the result is at 3.
        /// </summary>
        public GameEquipDropResponse __Gen_Delegate_Imp2366(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameEquipDropResponse __gen_ret = (GameEquipDropResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipDropResponse));
            // settop(1) in that example keeps only the value that was already there.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls Lua with one argument and converts the reply to GameEquipRecastResponse.
        /// </summary>
        public GameEquipRecastResponse __Gen_Delegate_Imp2367(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // Extra values the Lua function returns are discarded by Lua itself, since nresults is
            // fixed at 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameEquipRecastResponse __gen_ret = (GameEquipRecastResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipRecastResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the result of the shared Lua function as a GameEquipRecastReplaceResponse.
        /// </summary>
        public GameEquipRecastReplaceResponse __Gen_Delegate_Imp2368(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The type given to GetObject and the cast type have to stay in step with the method's
            // declared return type.
            GameEquipRecastReplaceResponse __gen_ret = (GameEquipRecastReplaceResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipRecastReplaceResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Forwards p0 and returns a GameEquipRepairResponse. With 4 values on the stack, errFunc
        /// is 5, the function is at 6 and p0 is at 7.
        /// </summary>
        public GameEquipRepairResponse __Gen_Delegate_Imp2369(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // In that case the result is read from 6, and settop(4) restores the stack.
            GameEquipRepairResponse __gen_ret = (GameEquipRepairResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipRepairResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the Lua function and converts its result to GameEquipStrengthenResponse.
        /// </summary>
        public GameEquipStrengthenResponse __Gen_Delegate_Imp2370(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // The handler index passed here is the same errFunc that load_error_func returned,
            // which is why no other push may come between them.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameEquipStrengthenResponse __gen_ret = (GameEquipStrengthenResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipStrengthenResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Bridges a call to Lua returning GameEquipUpResponse, with p0 as the single argument.
        /// </summary>
        public GameEquipUpResponse __Gen_Delegate_Imp2371(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameEquipUpResponse __gen_ret = (GameEquipUpResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipUpResponse));
            // The cleanup runs only on the success path. On the error path the earlier call
            // receives the height to restore.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua function's result as a GameEquipWashResponse.
        /// </summary>
        public GameEquipWashResponse __Gen_Delegate_Imp2372(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // One argument and one result, so after the call the stack is exactly one slot taller
            // than it was right after the handler push.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameEquipWashResponse __gen_ret = (GameEquipWashResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipWashResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the single Lua return value to GameEquipWashReplaceResponse. Starting from 6
        /// values, errFunc is 7 and the result is at 8.
        /// </summary>
        public GameEquipWashReplaceResponse __Gen_Delegate_Imp2373(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameEquipWashReplaceResponse __gen_ret = (GameEquipWashReplaceResponse)translator.GetObject(L, errFunc + 1, typeof(GameEquipWashReplaceResponse));
            // settop(6) then drops the handler at 7 and the result at 8.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the referenced Lua function with p0 and returns a GameEverydayLotterySighResponse.
        /// </summary>
        public GameEverydayLotterySighResponse __Gen_Delegate_Imp2374(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The conversion reads only from the result slot. Nothing below errFunc is read or
            // changed by this method.
            GameEverydayLotterySighResponse __gen_ret = (GameEverydayLotterySighResponse)translator.GetObject(L, errFunc + 1, typeof(GameEverydayLotterySighResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result typed as GameExchageMoneyResponse, using the same call steps as
        /// the other methods here.
        /// </summary>
        public GameExchageMoneyResponse __Gen_Delegate_Imp2375(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // lua_pcall catches the Lua error instead of letting it propagate, so the failure
            // arrives here as a return code.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameExchageMoneyResponse __gen_ret = (GameExchageMoneyResponse)translator.GetObject(L, errFunc + 1, typeof(GameExchageMoneyResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Forwards p0 to Lua and converts the returned value to GameExitSeniorQuestionResponse.
        /// </summary>
        public GameExitSeniorQuestionResponse __Gen_Delegate_Imp2376(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameExitSeniorQuestionResponse __gen_ret = (GameExitSeniorQuestionResponse)translator.GetObject(L, errFunc + 1, typeof(GameExitSeniorQuestionResponse));
            // Restores the stack to the height it had before load_error_func ran.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Bridges to Lua for a GameFashionExtendResponse. With 8 values on the stack, errFunc is
        /// 9, the function is at 10 and p0 is at 11.
        /// </summary>
        public GameFashionExtendResponse __Gen_Delegate_Imp2377(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // In that case the result is read from 10, and settop(8) follows.
            GameFashionExtendResponse __gen_ret = (GameFashionExtendResponse)translator.GetObject(L, errFunc + 1, typeof(GameFashionExtendResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the Lua function and returns its result as a GameFashionLevelUpResponse.
        /// </summary>
        public GameFashionLevelUpResponse __Gen_Delegate_Imp2378(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // The function pushed from luaReference is consumed by the call, so it has to be
            // pushed again on every invocation, as each method does.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameFashionLevelUpResponse __gen_ret = (GameFashionLevelUpResponse)translator.GetObject(L, errFunc + 1, typeof(GameFashionLevelUpResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the first Lua return value converted to GameFashionTakeoffResponse.
        /// </summary>
        public GameFashionTakeoffResponse __Gen_Delegate_Imp2379(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Only the slot right above the handler holds the result. Reading errFunc itself would
            // return the handler.
            GameFashionTakeoffResponse __gen_ret = (GameFashionTakeoffResponse)translator.GetObject(L, errFunc + 1, typeof(GameFashionTakeoffResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Forwards p0 to the shared Lua function and returns a GameFashionTakeonResponse.
        /// </summary>
        public GameFashionTakeonResponse __Gen_Delegate_Imp2380(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // Lua consumes the function and the argument during the call, leaving the handler and
            // one result on the stack.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameFashionTakeonResponse __gen_ret = (GameFashionTakeonResponse)translator.GetObject(L, errFunc + 1, typeof(GameFashionTakeonResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua reply to GameFashionUnlockResponse. With 5 values on the stack, errFunc
        /// is 6 and the result is read at 7.
        /// </summary>
        public GameFashionUnlockResponse __Gen_Delegate_Imp2381(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameFashionUnlockResponse __gen_ret = (GameFashionUnlockResponse)translator.GetObject(L, errFunc + 1, typeof(GameFashionUnlockResponse));
            // settop(5) in that case removes exactly the two slots this call added.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls Lua with p0 and returns the result as a GameFirstFightDataResponse.
        /// </summary>
        public GameFirstFightDataResponse __Gen_Delegate_Imp2382(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // The handler at errFunc handles any error raised inside the Lua function during this
            // call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameFirstFightDataResponse __gen_ret = (GameFirstFightDataResponse)translator.GetObject(L, errFunc + 1, typeof(GameFirstFightDataResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua function's result converted to GameFitSkillResponse, in the same order
        /// as the other methods.
        /// </summary>
        public GameFitSkillResponse __Gen_Delegate_Imp2383(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The conversion is done by the translator of the same luaEnv whose state L points to.
            GameFitSkillResponse __gen_ret = (GameFitSkillResponse)translator.GetObject(L, errFunc + 1, typeof(GameFitSkillResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Bridges a one-argument call to Lua and returns a GameGet1v1HistoryListResponse.
        /// </summary>
        public GameGet1v1HistoryListResponse __Gen_Delegate_Imp2384(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // The argument count and the number of pushes after the function must agree. Here both
            // are 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGet1v1HistoryListResponse __gen_ret = (GameGet1v1HistoryListResponse)translator.GetObject(L, errFunc + 1, typeof(GameGet1v1HistoryListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a GameGet3dayOnlineRewardResponse. With 9 values on the stack,
        /// errFunc is 10, the function is at 11 and p0 is at 12.
        /// </summary>
        public GameGet3dayOnlineRewardResponse __Gen_Delegate_Imp2385(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGet3dayOnlineRewardResponse __gen_ret = (GameGet3dayOnlineRewardResponse)translator.GetObject(L, errFunc + 1, typeof(GameGet3dayOnlineRewardResponse));
            // In that case settop(9) drops the handler at 10 and the result at 11.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the referenced Lua function and converts its result to
        /// GameGet7dayLoginRewardResponse.
        /// </summary>
        public GameGet7dayLoginRewardResponse __Gen_Delegate_Imp2386(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // After this call, the only values above errFunc - 1 are the handler and the single
            // result.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGet7dayLoginRewardResponse __gen_ret = (GameGet7dayLoginRewardResponse)translator.GetObject(L, errFunc + 1, typeof(GameGet7dayLoginRewardResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Forwards p0 and returns the Lua result typed as GameGetAchieveAwardResponse.
        /// </summary>
        public GameGetAchieveAwardResponse __Gen_Delegate_Imp2387(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The absolute index stays correct even when the caller already had values on the
            // stack, since it is derived from errFunc.
            GameGetAchieveAwardResponse __gen_ret = (GameGetAchieveAwardResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetAchieveAwardResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the single Lua return value converted to GameGetAchieveDataResponse.
        /// </summary>
        public GameGetAchieveDataResponse __Gen_Delegate_Imp2388(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // A zero code means success, and the result is read from the slot where the function
            // was.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetAchieveDataResponse __gen_ret = (GameGetAchieveDataResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetAchieveDataResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Bridges p0 to Lua for a GameGetActivePointRewardResponse. Starting from 11 values,
        /// errFunc is 12 and the result is at 13.
        /// </summary>
        public GameGetActivePointRewardResponse __Gen_Delegate_Imp2389(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetActivePointRewardResponse __gen_ret = (GameGetActivePointRewardResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetActivePointRewardResponse));
            // settop(11) then brings the stack back to those eleven values.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns a GameGetActivityDataResponse.
        /// </summary>
        public GameGetActivityDataResponse __Gen_Delegate_Imp2390(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            // The handler is given by its absolute index, which stays valid because nothing is
            // removed below it before the call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetActivityDataResponse __gen_ret = (GameGetActivityDataResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetActivityDataResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua function's result to GameGetAimAwardResponse using the same sequence as
        /// the other methods.
        /// </summary>
        public GameGetAimAwardResponse __Gen_Delegate_Imp2391(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The method's return type, the typeof argument and the cast all name the same type.
            GameGetAimAwardResponse __gen_ret = (GameGetAimAwardResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetAimAwardResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the shared Lua function with p0 and returns a GameGetAimBaseInfoResponse. With 12
        /// values on the stack, errFunc is 13, the function is at 14 and p0 is at 15.
        /// </summary>
        public GameGetAimBaseInfoResponse __Gen_Delegate_Imp2392(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
		    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // In that case the result is read from 14, the slot the function occupied before the
            // call.
            GameGetAimBaseInfoResponse __gen_ret = (GameGetAimBaseInfoResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetAimBaseInfoResponse));
            // settop(12) removes the handler and the result, so the stack has the same height as
            // when the method started.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
    }
}
