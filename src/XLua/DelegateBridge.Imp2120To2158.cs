/*
 * Lets C# code call a Lua function held by reference as if it were a typed delegate. Each method
 * takes one object, runs the referenced Lua function with it under a protected call, and converts
 * the single Lua return value into one specific request type. All methods keep the same stack
 * order: push the error handler, then the function, then the argument; call; read the result from
 * just above the handler; and cut the stack back to its height before the call. They read the
 * shared Lua state, translator, handler reference and function reference from the bridge instance,
 * and differ only in the type they convert the result to.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        #region common/logic/net/GameLeagueKickRequest 
		    /// <summary>
		    /// Runs the Lua function referenced by luaReference with p0 and returns its one result
		    /// as a GameLeagueKickRequest; a nonzero call status is handed to luaEnv instead of
		    /// producing a value.
		    /// </summary>
		    public GameLeagueKickRequest __Gen_Delegate_Imp2120(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // load_error_func pushes the handler first and returns its stack index, so every later
            // position is measured from errFunc; with 3 values already on the stack, the handler
            // lands at 4 and errFunc is 4.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            // The function goes above the handler and below its argument, the order lua_pcall
            // needs: callee first, then arguments.
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            // One argument and one result are requested, so Lua pads a missing return with nil and
            // drops extra ones; errFunc tells Lua which slot holds the message handler to run on
            // error.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            // errFunc - 1 is the stack height from before this method pushed anything, passed so
            // the error path knows the height to go back to.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// After the call the function and argument are replaced by the single result, which
			// sits directly above the handler at errFunc + 1; with errFunc 4 that is index 5.
			GameLeagueKickRequest __gen_ret = (GameLeagueKickRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLeagueKickRequest));
            // Dropping to errFunc - 1 removes both the result and the handler; the result must be
            // read before this line because index errFunc + 1 no longer holds it afterwards.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLeagueLiteInfoRequest 
		    /// <summary>
		    /// Returns the Lua function's single result converted to GameLeagueLiteInfoRequest,
		    /// using the handler and function references stored on this bridge.
		    /// </summary>
		    public GameLeagueLiteInfoRequest __Gen_Delegate_Imp2121(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // The handler is pushed before the function so it sits below the callee; lua_pcall
            // pops the function and its argument but leaves the handler, which is why the result
            // lands at errFunc + 1.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLeagueLiteInfoRequest __gen_ret = (GameLeagueLiteInfoRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLeagueLiteInfoRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLeagueMemberListRequest 
		    public GameLeagueMemberListRequest __Gen_Delegate_Imp2122(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// Worked from an empty stack: errFunc is 1, the function is at 2 and p0 at 3; after
			// the call the result replaces them at 2, read here, and settop(0) then empties the
			// stack again.
			GameLeagueMemberListRequest __gen_ret = (GameLeagueMemberListRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLeagueMemberListRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLeagueSevenGetTaskRequest 
		    public GameLeagueSevenGetTaskRequest __Gen_Delegate_Imp2123(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// The explicit cast throws InvalidCastException if the object GetObject returns is not
			// null and not a GameLeagueSevenGetTaskRequest.
			GameLeagueSevenGetTaskRequest __gen_ret = (GameLeagueSevenGetTaskRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLeagueSevenGetTaskRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLeagueSevenHateListRequest 
		    public GameLeagueSevenHateListRequest __Gen_Delegate_Imp2124(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            // Asking for exactly one result means a Lua function returning several values has all
            // but the first discarded, and one returning nothing yields nil at errFunc + 1.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLeagueSevenHateListRequest __gen_ret = (GameLeagueSevenHateListRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLeagueSevenHateListRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLeagueSevenResultRequest 
		    public GameLeagueSevenResultRequest __Gen_Delegate_Imp2125(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // The returned index is used three ways below: as the handler slot for lua_pcall, plus
            // one for the result, minus one for the height to restore.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLeagueSevenResultRequest __gen_ret = (GameLeagueSevenResultRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLeagueSevenResultRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLeagueSevenSetHateRequest 
		    public GameLeagueSevenSetHateRequest __Gen_Delegate_Imp2126(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        // p0 is typed object, so a value type passed in arrives boxed before
                        // PushAny places it on the Lua stack.
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLeagueSevenSetHateRequest __gen_ret = (GameLeagueSevenSetHateRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLeagueSevenSetHateRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLeagueVoteRequest 
		    public GameLeagueVoteRequest __Gen_Delegate_Imp2127(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            // A nonzero status means the Lua function raised an error or the call otherwise
            // failed; zero is the only value treated as success.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLeagueVoteRequest __gen_ret = (GameLeagueVoteRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLeagueVoteRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLeagueWarTeamRequest 
		    public GameLeagueWarTeamRequest __Gen_Delegate_Imp2128(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// GetObject receives the target Type as well as the index, so the translator can
			// convert the Lua value toward GameLeagueWarTeamRequest before the cast checks it.
			GameLeagueWarTeamRequest __gen_ret = (GameLeagueWarTeamRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLeagueWarTeamRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLearnPetSkillRequest 
		    public GameLearnPetSkillRequest __Gen_Delegate_Imp2129(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLearnPetSkillRequest __gen_ret = (GameLearnPetSkillRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLearnPetSkillRequest));
            // Without this reset each call would leave the handler and the result behind, two
            // extra slots per call, and the stack would grow with every invocation.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLeavePvpRequest 
		    public GameLeavePvpRequest __Gen_Delegate_Imp2130(object p0)
        {
            // The Lua state pointer and translator are read once from luaEnv into locals and used
            // for every step of this one call.
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLeavePvpRequest __gen_ret = (GameLeavePvpRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLeavePvpRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLevelUpChengweiRequest 
		    public GameLevelUpChengweiRequest __Gen_Delegate_Imp2131(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            // Index arithmetic with 5 values already present: errFunc is 6, the function 7, p0 8;
            // after the call the result is at 7, which is errFunc + 1, and settop(5) restores the
            // height.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLevelUpChengweiRequest __gen_ret = (GameLevelUpChengweiRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLevelUpChengweiRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLevelUpFateRequest 
		    public GameLevelUpFateRequest __Gen_Delegate_Imp2132(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            // lua_getref pushes whatever value luaReference names; the pcall below runs it as the
            // callee with p0 as its only argument.
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLevelUpFateRequest __gen_ret = (GameLevelUpFateRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLevelUpFateRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLevelUpMountRequest 
		    public GameLevelUpMountRequest __Gen_Delegate_Imp2133(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            // The third argument, 1, is how many results the caller wants; the fourth is the
            // handler's stack index, not a count.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLevelUpMountRequest __gen_ret = (GameLevelUpMountRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLevelUpMountRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLevelUpRideRankRequest 
		    public GameLevelUpRideRankRequest __Gen_Delegate_Imp2134(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            // On a nonzero status the height to go back to is handed over as errFunc - 1, the same
            // value the success path passes to lua_settop.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLevelUpRideRankRequest __gen_ret = (GameLevelUpRideRankRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLevelUpRideRankRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLoadMapOkRequest 
		    public GameLoadMapOkRequest __Gen_Delegate_Imp2135(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            // After this push the top is errFunc + 1, and PushAny on the next line raises it to
            // errFunc + 2, the argument slot.
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLoadMapOkRequest __gen_ret = (GameLoadMapOkRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLoadMapOkRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLogReportRequest 
		    public GameLogReportRequest __Gen_Delegate_Imp2136(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            // A protected call catches a Lua error and reports it through the returned status, so
            // the error reaches C# through the check below rather than unwinding through this
            // frame.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLogReportRequest __gen_ret = (GameLogReportRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLogReportRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLoginRequest 
		    public GameLoginRequest __Gen_Delegate_Imp2137(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// With 2 values below, errFunc is 3 and the result is read from 4; the function that
			// sat at 4 before the call has been replaced by its return value.
			GameLoginRequest __gen_ret = (GameLoginRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLoginRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLogoutRequest 
		    public GameLogoutRequest __Gen_Delegate_Imp2138(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameLogoutRequest __gen_ret = (GameLogoutRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLogoutRequest));
            // The top falls from errFunc + 1 to errFunc - 1 here, a net change of zero for the
            // whole method on the success path.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameLuckyLotteryRequest 
		    public GameLuckyLotteryRequest __Gen_Delegate_Imp2139(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// Whatever GetObject hands back for the Lua value decides whether the cast passes; a
			// non-null object of another type makes it throw.
			GameLuckyLotteryRequest __gen_ret = (GameLuckyLotteryRequest)translator_.GetObject(L, errFunc + 1, typeof(GameLuckyLotteryRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameManageGroupPlayerRequest 
		    public GameManageGroupPlayerRequest __Gen_Delegate_Imp2140(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        // Only one argument is pushed, matching the nargs of 1 in the lua_pcall
                        // below; a second push would need that count to change with it.
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameManageGroupPlayerRequest __gen_ret = (GameManageGroupPlayerRequest)translator_.GetObject(L, errFunc + 1, typeof(GameManageGroupPlayerRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameManualLevelUpRequest 
		    /// <summary>
		    /// Converts the one value returned by the referenced Lua function into a
		    /// GameManualLevelUpRequest, with p0 as that function's only argument.
		    /// </summary>
		    public GameManualLevelUpRequest __Gen_Delegate_Imp2141(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            // The handler index stays valid through the call because lua_pcall only removes the
            // function and its arguments, all of which sit above errFunc.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameManualLevelUpRequest __gen_ret = (GameManualLevelUpRequest)translator_.GetObject(L, errFunc + 1, typeof(GameManualLevelUpRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameMarketBuyItemRequest 
		    public GameMarketBuyItemRequest __Gen_Delegate_Imp2142(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            // luaReference and errorFuncRef are instance state, so every call on one bridge runs
            // the same Lua function with the same handler; within this method only p0 varies
            // between calls.
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameMarketBuyItemRequest __gen_ret = (GameMarketBuyItemRequest)translator_.GetObject(L, errFunc + 1, typeof(GameMarketBuyItemRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameMarketSellItemRequest 
		    public GameMarketSellItemRequest __Gen_Delegate_Imp2143(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// The result slot is fixed at errFunc + 1 because exactly one result was asked for;
			// asking for more would place them from errFunc + 1 upward in return order.
			GameMarketSellItemRequest __gen_ret = (GameMarketSellItemRequest)translator_.GetObject(L, errFunc + 1, typeof(GameMarketSellItemRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameMountRideRequest 
		    public GameMountRideRequest __Gen_Delegate_Imp2144(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Taking the handler index from load_error_func rather than assuming a fixed position
            // keeps the later arithmetic valid whatever the caller left on the stack.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameMountRideRequest __gen_ret = (GameMountRideRequest)translator_.GetObject(L, errFunc + 1, typeof(GameMountRideRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameMountTakeoffRequest 
		    public GameMountTakeoffRequest __Gen_Delegate_Imp2145(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            // With 10 values on the stack, the handler goes to 11, the function to 12, p0 to 13;
            // the call leaves 12 values, the result at 12, and the settop below returns to 10.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameMountTakeoffRequest __gen_ret = (GameMountTakeoffRequest)translator_.GetObject(L, errFunc + 1, typeof(GameMountTakeoffRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameMountUnlockRequest 
		    public GameMountUnlockRequest __Gen_Delegate_Imp2146(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            // The status is tested before the result is converted, so GetObject is reached after a
            // zero status.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameMountUnlockRequest __gen_ret = (GameMountUnlockRequest)translator_.GetObject(L, errFunc + 1, typeof(GameMountUnlockRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameMoveItemRequest 
		    public GameMoveItemRequest __Gen_Delegate_Imp2147(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// The translator that pushed p0 is the one reading the result, so both directions of
			// conversion for this call go through the same instance.
			GameMoveItemRequest __gen_ret = (GameMoveItemRequest)translator_.GetObject(L, errFunc + 1, typeof(GameMoveItemRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameNearGroupRequest 
		    public GameNearGroupRequest __Gen_Delegate_Imp2148(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // errFunc is both the handler's index and the base for every other index here: errFunc
            // - 1 is the old top, errFunc + 1 the callee and then its result.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameNearGroupRequest __gen_ret = (GameNearGroupRequest)translator_.GetObject(L, errFunc + 1, typeof(GameNearGroupRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameNearPlayerListRequest 
		    public GameNearPlayerListRequest __Gen_Delegate_Imp2149(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameNearPlayerListRequest __gen_ret = (GameNearPlayerListRequest)translator_.GetObject(L, errFunc + 1, typeof(GameNearPlayerListRequest));
            // Restoring here leaves the stack as the caller had it; __gen_ret already holds the
            // converted managed value and is returned after the reset.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameOffLightEffectRequest 
		    public GameOffLightEffectRequest __Gen_Delegate_Imp2150(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Each call pushes the handler from errorFuncRef afresh, and the settop at the end
            // pops it, so handlers do not pile up across calls.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameOffLightEffectRequest __gen_ret = (GameOffLightEffectRequest)translator_.GetObject(L, errFunc + 1, typeof(GameOffLightEffectRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameOfflineExpRequest 
		    public GameOfflineExpRequest __Gen_Delegate_Imp2151(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            // nresults of 1 fixes the stack shape after success: handler at errFunc, one result
            // above it, nothing more.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameOfflineExpRequest __gen_ret = (GameOfflineExpRequest)translator_.GetObject(L, errFunc + 1, typeof(GameOfflineExpRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameOnekeyDelMailRequest 
		    public GameOnekeyDelMailRequest __Gen_Delegate_Imp2152(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        // Before the call the three values above the old top are, in order,
                        // handler, function and p0; lua_pcall consumes the last two.
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameOnekeyDelMailRequest __gen_ret = (GameOnekeyDelMailRequest)translator_.GetObject(L, errFunc + 1, typeof(GameOnekeyDelMailRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameOnekeyMailGetRequest 
		    public GameOnekeyMailGetRequest __Gen_Delegate_Imp2153(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// The same index works whatever the Lua function returned, since lua_pcall adjusts the
			// result count to exactly one.
			GameOnekeyMailGetRequest __gen_ret = (GameOnekeyMailGetRequest)translator_.GetObject(L, errFunc + 1, typeof(GameOnekeyMailGetRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GameOnekeyUpgradePassiveSkillRequest 
		    public GameOnekeyUpgradePassiveSkillRequest __Gen_Delegate_Imp2154(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            // The 1, 1 pair ties this call to one argument in and one value out;
            // GameOnekeyUpgradePassiveSkillRequest is produced from that one value.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GameOnekeyUpgradePassiveSkillRequest __gen_ret = (GameOnekeyUpgradePassiveSkillRequest)translator_.GetObject(L, errFunc + 1, typeof(GameOnekeyUpgradePassiveSkillRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GamePackageDataRequest 
		    public GamePackageDataRequest __Gen_Delegate_Imp2155(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            // A zero status goes straight on to the conversion; any other code goes to
            // ThrowExceptionFromError with the pre-call height.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GamePackageDataRequest __gen_ret = (GamePackageDataRequest)translator_.GetObject(L, errFunc + 1, typeof(GamePackageDataRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GamePerLoginRequest 
		    /// <summary>
		    /// Calls the referenced Lua function with p0 and returns its result as a
		    /// GamePerLoginRequest, leaving the Lua stack at its starting height on success.
		    /// </summary>
		    public GamePerLoginRequest __Gen_Delegate_Imp2156(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// Worked with 1 value below: errFunc is 2, the result is at 3, and the settop(1) on
			// the next line drops the handler at 2 and the result at 3.
			GamePerLoginRequest __gen_ret = (GamePerLoginRequest)translator_.GetObject(L, errFunc + 1, typeof(GamePerLoginRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GamePetBattleRequest 
		    public GamePetBattleRequest __Gen_Delegate_Imp2157(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            // The callee is pushed only after the handler is in place, so errFunc already points
            // at the handler when lua_pcall receives it.
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			GamePetBattleRequest __gen_ret = (GamePetBattleRequest)translator_.GetObject(L, errFunc + 1, typeof(GamePetBattleRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
        #region common/logic/net/GamePetBoxToPackageRequest 
		    public GamePetBoxToPackageRequest __Gen_Delegate_Imp2158(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
		    ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
                        translator_.PushAny(L, p0);
                        
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// The Lua value at errFunc + 1 becomes a GamePetBoxToPackageRequest through the
			// translator and then the explicit cast.
			GamePetBoxToPackageRequest __gen_ret = (GamePetBoxToPackageRequest)translator_.GetObject(L, errFunc + 1, typeof(GamePetBoxToPackageRequest));
            // Cutting back to errFunc - 1 removes exactly two slots, the handler and the result,
            // matching what the method added on the success path.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        #endregion
        
	}
}
