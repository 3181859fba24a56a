/*
 * Each method calls one Lua function, the one this bridge holds under luaReference, with a single
 * argument and returns that function's single result converted to a specific request type. Every
 * method uses the same shared pieces: the Lua state and ObjectTranslator from luaEnv, and the
 * errorFuncRef and luaReference of this bridge. Each follows the same order: push the error
 * handler, push the function, push the argument, call in protected mode, read the result, then cut
 * the stack back. The result slot and the final stack height are both computed from the handler's
 * index, so a successful call leaves the Lua stack at the height it had on entry. The methods
 * differ only in the type passed to GetObject and in the cast.
 */
using System;
using XLua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the bound Lua function with p0 and returns its result as
        /// GameActiveEquipSuitRequest. Each call makes a fresh Lua call, and the method keeps no
        /// state between calls.
        /// </summary>
        public GameActiveEquipSuitRequest __Gen_Delegate_Imp1926(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            // The error handler goes on the stack first, so it sits below the function and its
            // argument, and errFunc is used as its stack index. All later offsets come from
            // errFunc. For example, with 3 values already on the stack, the handler lands at 4,
            // the function at 5 and p0 at 6.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            // Pushes the Lua function this bridge wraps. It goes on after the handler and before
            // the argument, because lua_pcall expects the function directly below its arguments.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // PushAny picks the Lua form of p0 from its runtime type, since the parameter is
            // declared only as object.
            translator_.PushAny(L, p0);
            // The call asks for one argument and one result, so Lua pops the function and p0 and
            // leaves exactly one value where the function was. Missing results are filled with nil
            // and extra ones are dropped. A nonzero code means the function raised an error, which
            // goes through the handler at errFunc.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                // errFunc - 1 is the stack height this call started from, which is 3 in the
                // example above, and it is what the error branch is given.
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // After a successful call, the single result sits at errFunc + 1, the slot the
            // function held (5 in the example). GetObject converts it to the requested type. The
            // explicit cast throws InvalidCastException if the converted object is of another
            // type, while a null reference passes through the cast unchanged.
            GameActiveEquipSuitRequest __gen_ret = (GameActiveEquipSuitRequest)translator_.GetObject(L, errFunc + 1, typeof(GameActiveEquipSuitRequest));
            // The result must be read before this line, because setting the top to errFunc - 1
            // pops both the handler and the result. In the example it drops the stack from 5 back
            // to 3.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Same sequence as the method above, returning GameActiveTitleRequest. Only the conversion
        /// target differs.
        /// </summary>
        public GameActiveTitleRequest __Gen_Delegate_Imp1927(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            // The counts 1, 1 are what make errFunc + 1 a valid slot to read. With zero results
            // requested, nothing would be left above the handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameActiveTitleRequest __gen_ret = (GameActiveTitleRequest)translator_.GetObject(L, errFunc + 1, typeof(GameActiveTitleRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameActivityBossListRequest. p0 is handed to PushAny as received, whatever its
        /// runtime type.
        /// </summary>
        public GameActivityBossListRequest __Gen_Delegate_Imp1928(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // typeof(GameActivityBossListRequest) tells the translator what to build. The cast
            // that follows only narrows the returned object reference.
            GameActivityBossListRequest __gen_ret = (GameActivityBossListRequest)translator_.GetObject(L, errFunc + 1, typeof(GameActivityBossListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameActivityChallengeRequest. The stack height on entry does not matter, because
        /// every offset is taken from errFunc rather than from fixed indices.
        /// </summary>
        public GameActivityChallengeRequest __Gen_Delegate_Imp1929(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameActivityChallengeRequest __gen_ret = (GameActivityChallengeRequest)translator_.GetObject(L, errFunc + 1, typeof(GameActivityChallengeRequest));
            // Worked case: with an empty stack on entry, errFunc is 1, the result is read at 2,
            // and lua_settop(L, 0) empties the stack again.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameActivityListRequest. luaEnv.rawL is read on every call rather than stored in
        /// the bridge, so the method uses whatever state luaEnv holds at that moment.
        /// </summary>
        public GameActivityListRequest __Gen_Delegate_Imp1930(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            // translator_ caches luaEnv.translator for its two uses, pushing p0 and reading the
            // result, so both conversions go through the same translator.
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameActivityListRequest __gen_ret = (GameActivityListRequest)translator_.GetObject(L, errFunc + 1, typeof(GameActivityListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAddLeagueMoneyRequest with the same push, call, read and reset order. Moving
        /// the settop above the GetObject would discard the result before it is read.
        /// </summary>
        public GameAddLeagueMoneyRequest __Gen_Delegate_Imp1931(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The result slot is errFunc + 1, not the stack top by a fixed negative index. On this
            // success path the two are the same value, because the call leaves exactly one value
            // above the handler.
            GameAddLeagueMoneyRequest __gen_ret = (GameAddLeagueMoneyRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAddLeagueMoneyRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAddSocailExtraRequest. The typeof argument and the cast name the same type,
        /// which keeps GetObject's target and the cast in agreement.
        /// </summary>
        public GameAddSocailExtraRequest __Gen_Delegate_Imp1932(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAddSocailExtraRequest __gen_ret = (GameAddSocailExtraRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAddSocailExtraRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAddSocailRelateRequest. The final settop removes exactly two values, the
        /// handler and the result, because errFunc - 1 lies two below errFunc + 1.
        /// </summary>
        public GameAddSocailRelateRequest __Gen_Delegate_Imp1933(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAddSocailRelateRequest __gen_ret = (GameAddSocailRelateRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAddSocailRelateRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAgreeGroupApplyRequest.
        /// </summary>
        public GameAgreeGroupApplyRequest __Gen_Delegate_Imp1934(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            // Worked case with 7 values on entry: the handler is at 8, the function at 9 and p0 at
            // 10. After a zero return code the top is 9, and it holds the result.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAgreeGroupApplyRequest __gen_ret = (GameAgreeGroupApplyRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAgreeGroupApplyRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAgreeGroupMapRequest. This method itself pushes at most three values
        /// (handler, function, argument) before the call reduces them to handler plus result.
        /// </summary>
        public GameAgreeGroupMapRequest __Gen_Delegate_Imp1935(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAgreeGroupMapRequest __gen_ret = (GameAgreeGroupMapRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAgreeGroupMapRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAlcoholAnwserRequest. If the Lua function returns nothing, lua_pcall still
        /// leaves nil at errFunc + 1 because exactly one result was requested, so the read never
        /// looks past the top.
        /// </summary>
        public GameAlcoholAnwserRequest __Gen_Delegate_Imp1936(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAlcoholAnwserRequest __gen_ret = (GameAlcoholAnwserRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAlcoholAnwserRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAlcoholCommitRequest. If the Lua function returns several values, only the
        /// first is kept, since the result count given to lua_pcall is 1.
        /// </summary>
        public GameAlcoholCommitRequest __Gen_Delegate_Imp1937(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAlcoholCommitRequest __gen_ret = (GameAlcoholCommitRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAlcoholCommitRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAnswerMarryQuestionRequest. lua_pcall takes the handler by absolute index,
        /// so the handler has to be below the function and argument, which is why it is pushed
        /// first.
        /// </summary>
        public GameAnswerMarryQuestionRequest __Gen_Delegate_Imp1938(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAnswerMarryQuestionRequest __gen_ret = (GameAnswerMarryQuestionRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAnswerMarryQuestionRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAnswerPrimaryQuestionRequest. On a zero return code the error branch is
        /// skipped, and the stack is restored only by the final settop.
        /// </summary>
        public GameAnswerPrimaryQuestionRequest __Gen_Delegate_Imp1939(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAnswerPrimaryQuestionRequest __gen_ret = (GameAnswerPrimaryQuestionRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAnswerPrimaryQuestionRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAnswerQuestionRequest. lua_pcall takes the value nargs + 1 below the top as
        /// the function, so the single push of p0 has to match the argument count 1.
        /// </summary>
        public GameAnswerQuestionRequest __Gen_Delegate_Imp1940(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // One push here pairs with the 1 in the next call. An extra push would shift which
            // stack value Lua treats as the function.
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAnswerQuestionRequest __gen_ret = (GameAnswerQuestionRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAnswerQuestionRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAnswerSeniorQuestionRequest. The argument goes in through the translator,
        /// and the result comes back through the same translator with the type named at the read.
        /// </summary>
        public GameAnswerSeniorQuestionRequest __Gen_Delegate_Imp1941(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAnswerSeniorQuestionRequest __gen_ret = (GameAnswerSeniorQuestionRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAnswerSeniorQuestionRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameApplyFoeRequest. The handler index errFunc serves three roles: the message
        /// handler for lua_pcall, the base for the result slot, and the base for the height the
        /// stack is cut back to.
        /// </summary>
        public GameApplyFoeRequest __Gen_Delegate_Imp1942(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameApplyFoeRequest __gen_ret = (GameApplyFoeRequest)translator_.GetObject(L, errFunc + 1, typeof(GameApplyFoeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameApplyGroupRequest.
        /// </summary>
        public GameApplyGroupRequest __Gen_Delegate_Imp1943(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            // Worked case with 2 values on entry: errFunc is 3, the function and p0 go to 4 and 5,
            // and on success the result is at 4 while settop(2) restores the entry height.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameApplyGroupRequest __gen_ret = (GameApplyGroupRequest)translator_.GetObject(L, errFunc + 1, typeof(GameApplyGroupRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameApplyGroupLeaderRequest. The Lua function runs in protected mode, so an
        /// error raised inside it yields a nonzero code here instead of unwinding past this
        /// method's stack work.
        /// </summary>
        public GameApplyGroupLeaderRequest __Gen_Delegate_Imp1944(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameApplyGroupLeaderRequest __gen_ret = (GameApplyGroupLeaderRequest)translator_.GetObject(L, errFunc + 1, typeof(GameApplyGroupLeaderRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameApplyLeagueRequest.
        /// </summary>
        public GameApplyLeagueRequest __Gen_Delegate_Imp1945(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // A null reference from GetObject passes the cast unchanged and is returned as null,
            // while any other object must be a GameApplyLeagueRequest or the cast throws.
            GameApplyLeagueRequest __gen_ret = (GameApplyLeagueRequest)translator_.GetObject(L, errFunc + 1, typeof(GameApplyLeagueRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAskLeaveMapRequest. The function pushed from luaReference is consumed by
        /// lua_pcall, so it is fetched again on every call.
        /// </summary>
        public GameAskLeaveMapRequest __Gen_Delegate_Imp1946(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAskLeaveMapRequest __gen_ret = (GameAskLeaveMapRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAskLeaveMapRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAuctionBidderRequest.
        /// </summary>
        public GameAuctionBidderRequest __Gen_Delegate_Imp1947(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            // The error code is checked before the result is read, because after a failed call the
            // value at errFunc + 1 is the handled error value, not a return value.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAuctionBidderRequest __gen_ret = (GameAuctionBidderRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAuctionBidderRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAuctionIdInfoListRequest.
        /// </summary>
        public GameAuctionIdInfoListRequest __Gen_Delegate_Imp1948(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAuctionIdInfoListRequest __gen_ret = (GameAuctionIdInfoListRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAuctionIdInfoListRequest));
            // errFunc - 1 equals the stack height before load_error_func, so this single call
            // removes everything the method added, whatever the entry height was.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAuctionInfoListRequest, converting the Lua function's first return value.
        /// </summary>
        public GameAuctionInfoListRequest __Gen_Delegate_Imp1949(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAuctionInfoListRequest __gen_ret = (GameAuctionInfoListRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAuctionInfoListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAuctionOffSaleRequest.
        /// </summary>
        public GameAuctionOffSaleRequest __Gen_Delegate_Imp1950(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            // Worked case with 10 values on entry: handler at 11, function at 12, p0 at 13. After
            // success the result is at 12 and settop(10) restores the stack.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAuctionOffSaleRequest __gen_ret = (GameAuctionOffSaleRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAuctionOffSaleRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameAuctionOnSaleRequest. Apart from the type named at the read, every step
        /// matches the other methods.
        /// </summary>
        public GameAuctionOnSaleRequest __Gen_Delegate_Imp1951(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameAuctionOnSaleRequest __gen_ret = (GameAuctionOnSaleRequest)translator_.GetObject(L, errFunc + 1, typeof(GameAuctionOnSaleRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameBeakGroupRequest. The method pushes three values and, on success, pops two
        /// explicitly; lua_pcall itself removes the other two and adds the one result.
        /// </summary>
        public GameBeakGroupRequest __Gen_Delegate_Imp1952(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameBeakGroupRequest __gen_ret = (GameBeakGroupRequest)translator_.GetObject(L, errFunc + 1, typeof(GameBeakGroupRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameBindItemRequest.
        /// </summary>
        public GameBindItemRequest __Gen_Delegate_Imp1953(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The target type is passed as a Type object because GetObject takes it at run time.
            // The cast gives the caller the static type.
            GameBindItemRequest __gen_ret = (GameBindItemRequest)translator_.GetObject(L, errFunc + 1, typeof(GameBindItemRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameBombCancelSignRequest. Reordering the push of the function and of p0 would
        /// make Lua call p0 with the function as its argument.
        /// </summary>
        public GameBombCancelSignRequest __Gen_Delegate_Imp1954(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameBombCancelSignRequest __gen_ret = (GameBombCancelSignRequest)translator_.GetObject(L, errFunc + 1, typeof(GameBombCancelSignRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameBombSignInRequest.
        /// </summary>
        public GameBombSignInRequest __Gen_Delegate_Imp1955(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            // Asking for one result keeps the stack arithmetic fixed: handler plus one value,
            // whatever the Lua function returns.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameBombSignInRequest __gen_ret = (GameBombSignInRequest)translator_.GetObject(L, errFunc + 1, typeof(GameBombSignInRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameBoss2ListRequest.
        /// </summary>
        public GameBoss2ListRequest __Gen_Delegate_Imp1956(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameBoss2ListRequest __gen_ret = (GameBoss2ListRequest)translator_.GetObject(L, errFunc + 1, typeof(GameBoss2ListRequest));
            // The handler is popped here together with the result, because it was pushed by this
            // method and nothing else removes it on the success path.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameBreakLeagueRequest.
        /// </summary>
        public GameBreakLeagueRequest __Gen_Delegate_Imp1957(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameBreakLeagueRequest __gen_ret = (GameBreakLeagueRequest)translator_.GetObject(L, errFunc + 1, typeof(GameBreakLeagueRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameBreakSkillRequest. The error branch receives errFunc - 1, the entry height,
        /// rather than the current top.
        /// </summary>
        public GameBreakSkillRequest __Gen_Delegate_Imp1958(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameBreakSkillRequest __gen_ret = (GameBreakSkillRequest)translator_.GetObject(L, errFunc + 1, typeof(GameBreakSkillRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameBuyStallItemRequest.
        /// </summary>
        public GameBuyStallItemRequest __Gen_Delegate_Imp1959(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Worked case with 1 value on entry: errFunc is 2, the result is read at 3, and
            // settop(1) leaves only the original value.
            GameBuyStallItemRequest __gen_ret = (GameBuyStallItemRequest)translator_.GetObject(L, errFunc + 1, typeof(GameBuyStallItemRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameCancelPlayerTitleRequest.
        /// </summary>
        public GameCancelPlayerTitleRequest __Gen_Delegate_Imp1960(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameCancelPlayerTitleRequest __gen_ret = (GameCancelPlayerTitleRequest)translator_.GetObject(L, errFunc + 1, typeof(GameCancelPlayerTitleRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameCancelQueueRequest. The result must be converted while it is still on the
        /// stack, so GetObject runs before the settop.
        /// </summary>
        public GameCancelQueueRequest __Gen_Delegate_Imp1961(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameCancelQueueRequest __gen_ret = (GameCancelQueueRequest)translator_.GetObject(L, errFunc + 1, typeof(GameCancelQueueRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameCarryBuyFillGoodsRequest.
        /// </summary>
        public GameCarryBuyFillGoodsRequest __Gen_Delegate_Imp1962(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            // Handler index, argument count and result count together fix the layout: handler at
            // errFunc, result at errFunc + 1, nothing above it.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameCarryBuyFillGoodsRequest __gen_ret = (GameCarryBuyFillGoodsRequest)translator_.GetObject(L, errFunc + 1, typeof(GameCarryBuyFillGoodsRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameCarryCompleteRequest.
        /// </summary>
        public GameCarryCompleteRequest __Gen_Delegate_Imp1963(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            GameCarryCompleteRequest __gen_ret = (GameCarryCompleteRequest)translator_.GetObject(L, errFunc + 1, typeof(GameCarryCompleteRequest));
            // Cutting to errFunc - 1 rather than to zero keeps any values that were on the stack
            // before this method ran.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
        /// <summary>
        /// Returns GameCarryFillGoodsRequest, following the same push, call, read and reset order
        /// as every method before it.
        /// </summary>
        public GameCarryFillGoodsRequest __Gen_Delegate_Imp1964(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // With 4 values on entry, errFunc is 5, the result is at 6, and the next line brings
            // the stack back to 4.
            GameCarryFillGoodsRequest __gen_ret = (GameCarryFillGoodsRequest)translator_.GetObject(L, errFunc + 1, typeof(GameCarryFillGoodsRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }

        
    }
}
