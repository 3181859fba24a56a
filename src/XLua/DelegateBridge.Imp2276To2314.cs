/*
 * Each method calls the one Lua function held by luaReference with a single object argument and
 * returns its single result converted to a fixed C# type, so the method can act as the body of a
 * delegate with that shape. All of them share the Lua state luaEnv.rawL, luaEnv.translator and the
 * fields errorFuncRef and luaReference. They follow the same order: push the error handler, push
 * the function, push the argument, lua_pcall, check the status, convert the result, then cut the
 * stack back. The handler's index errFunc anchors everything: the result is read one slot above it
 * and the stack is reset to one slot below it. The methods differ only in the type given to
 * translator.GetObject and in the matching cast.
 */
namespace XLua
{
    using System;
    using XLua.LuaDLL;


    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Returns the Lua result as GameWorldBossInfoRequest. Worked stack: if the top is 3 on
        /// entry, the handler goes to 4 (errFunc = 4), the function to 5 and p0 to 6. lua_pcall
        /// consumes slots 5 and 6 and leaves one result at 5, which is errFunc + 1. lua_settop(L,
        /// 3) then drops the handler and the result, so the stack is left as it was found.
        /// </summary>
        public GameWorldBossInfoRequest __Gen_Delegate_Imp2276(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            // The returned index errFunc is treated as the error handler's slot, and every other
            // index in the method is derived from it.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function must be pushed before its argument, because lua_pcall expects the
            // function directly below the arguments it is given.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // nargs 1 matches the single PushAny. With nresults 1, Lua pads with nil or drops
            // extra values, so exactly one value ends up at errFunc + 1. errFunc is passed as the
            // message handler, so it runs on error while its slot stays below the call frame.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // A nonzero status means the call failed. The exception is raised before GetObject, so
            // no conversion is tried, and lua_settop below is not reached on this path. errFunc -
            // 1 is the stack height from before the handler was pushed.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // This must run before lua_settop, which discards the slot. If GetObject returns a
            // non-null object of an incompatible type, the explicit cast throws
            // InvalidCastException.
            GameWorldBossInfoRequest __gen_ret = (GameWorldBossInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameWorldBossInfoRequest));
            // Without this reset, each call would leave the handler and the result on the shared
            // stack, and the stack would grow with every invocation.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Uses the same sequence but converts to Sproto.SprotoTypeBase. Because the cast targets
        /// this base type, an instance of any class derived from it also passes the cast unchanged.
        /// </summary>
        public Sproto.SprotoTypeBase __Gen_Delegate_Imp2277(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sproto.SprotoTypeBase __gen_ret = (Sproto.SprotoTypeBase)translator.GetObject(L, errFunc + 1, typeof(Sproto.SprotoTypeBase));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the result as Game1v1ChallengeResponse. A Lua error comes out as a C# exception
        /// from ThrowExceptionFromError rather than as a return value.
        /// </summary>
        public Game1v1ChallengeResponse __Gen_Delegate_Imp2278(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Game1v1ChallengeResponse __gen_ret = (Game1v1ChallengeResponse)translator.GetObject(L, errFunc + 1, typeof(Game1v1ChallengeResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns Game1v1ChallengeListResponse. PushAny receives p0 only as object, so how the
        /// argument is represented in Lua depends on p0's runtime type.
        /// </summary>
        public Game1v1ChallengeListResponse __Gen_Delegate_Imp2279(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Game1v1ChallengeListResponse __gen_ret = (Game1v1ChallengeListResponse)translator.GetObject(L, errFunc + 1, typeof(Game1v1ChallengeListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns Game1v1SkillFitResponse. With an empty stack on entry, errFunc is 1, the
        /// function is at 2 and p0 at 3. The result lands at 2, and lua_settop(L, 0) empties the
        /// stack again.
        /// </summary>
        public Game1v1SkillFitResponse __Gen_Delegate_Imp2280(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Game1v1SkillFitResponse __gen_ret = (Game1v1SkillFitResponse)translator.GetObject(L, errFunc + 1, typeof(Game1v1SkillFitResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns Game20v20CancelSignResponse. luaEnv.rawL and luaEnv.translator are read again on
        /// every call, so each invocation uses whatever state and translator luaEnv holds at that
        /// moment.
        /// </summary>
        public Game20v20CancelSignResponse __Gen_Delegate_Imp2281(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Game20v20CancelSignResponse __gen_ret = (Game20v20CancelSignResponse)translator.GetObject(L, errFunc + 1, typeof(Game20v20CancelSignResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns Game20v20ConfirmResponse. If the Lua function returns nothing, nresults 1 makes
        /// lua_pcall put nil at errFunc + 1, so GetObject always has a slot to read.
        /// </summary>
        public Game20v20ConfirmResponse __Gen_Delegate_Imp2282(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Game20v20ConfirmResponse __gen_ret = (Game20v20ConfirmResponse)translator.GetObject(L, errFunc + 1, typeof(Game20v20ConfirmResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns Game20v20SignInResponse. If the function returns several values, only the first
        /// is kept, because nresults is 1 and lua_pcall drops the rest.
        /// </summary>
        public Game20v20SignInResponse __Gen_Delegate_Imp2283(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Game20v20SignInResponse __gen_ret = (Game20v20SignInResponse)translator.GetObject(L, errFunc + 1, typeof(Game20v20SignInResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns Game20v20SignListResponse. The order of pushes matters: lua_getref runs before
        /// PushAny so that the function sits directly below its one argument.
        /// </summary>
        public Game20v20SignListResponse __Gen_Delegate_Imp2284(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Game20v20SignListResponse __gen_ret = (Game20v20SignListResponse)translator.GetObject(L, errFunc + 1, typeof(Game20v20SignListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGMCommondResponse. On error, control leaves through the exception before
        /// lua_settop, so this method does not reset the stack on that path.
        /// ThrowExceptionFromError receives errFunc - 1, the height from before the call.
        /// </summary>
        public GameGMCommondResponse __Gen_Delegate_Imp2285(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGMCommondResponse __gen_ret = (GameGMCommondResponse)translator.GetObject(L, errFunc + 1, typeof(GameGMCommondResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAcceptTaskResponse. The result is converted into __gen_ret before
        /// lua_settop, because cutting the stack first would discard the slot that GetObject reads.
        /// </summary>
        public GameAcceptTaskResponse __Gen_Delegate_Imp2286(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAcceptTaskResponse __gen_ret = (GameAcceptTaskResponse)translator.GetObject(L, errFunc + 1, typeof(GameAcceptTaskResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameActiveEquipSuitResponse. GetObject is given the target type as well as the
        /// slot, so the requested type drives the conversion, and the cast only narrows the
        /// returned object.
        /// </summary>
        public GameActiveEquipSuitResponse __Gen_Delegate_Imp2287(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameActiveEquipSuitResponse __gen_ret = (GameActiveEquipSuitResponse)translator.GetObject(L, errFunc + 1, typeof(GameActiveEquipSuitResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameActiveTitleResponse. Each call fetches the function anew from luaReference
        /// through lua_getref, so nothing is kept on the stack between calls.
        /// </summary>
        public GameActiveTitleResponse __Gen_Delegate_Imp2288(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameActiveTitleResponse __gen_ret = (GameActiveTitleResponse)translator.GetObject(L, errFunc + 1, typeof(GameActiveTitleResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameActivityBossListResponse. errFunc + 1 is the slot lua_getref filled with the
        /// function. lua_pcall replaces the function and argument with the single result, starting
        /// at that slot.
        /// </summary>
        public GameActivityBossListResponse __Gen_Delegate_Imp2289(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameActivityBossListResponse __gen_ret = (GameActivityBossListResponse)translator.GetObject(L, errFunc + 1, typeof(GameActivityBossListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameActivityChallengeResponse. The net stack effect on success is zero: the
        /// handler and result left after the call are both removed by lua_settop(L, errFunc - 1).
        /// </summary>
        public GameActivityChallengeResponse __Gen_Delegate_Imp2290(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameActivityChallengeResponse __gen_ret = (GameActivityChallengeResponse)translator.GetObject(L, errFunc + 1, typeof(GameActivityChallengeResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameActivityListResponse. The handler is installed by index rather than by
        /// value, so it stays on the stack below the function for the whole call.
        /// </summary>
        public GameActivityListResponse __Gen_Delegate_Imp2291(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameActivityListResponse __gen_ret = (GameActivityListResponse)translator.GetObject(L, errFunc + 1, typeof(GameActivityListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAddLeagueMoneyResponse. Example: an entry top of 2 gives errFunc 3, function
        /// 4 and p0 5. The result is read at 4, and the stack is cut back to 2.
        /// </summary>
        public GameAddLeagueMoneyResponse __Gen_Delegate_Imp2292(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAddLeagueMoneyResponse __gen_ret = (GameAddLeagueMoneyResponse)translator.GetObject(L, errFunc + 1, typeof(GameAddLeagueMoneyResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAddSocailExtraResponse. The only input is p0 and the only output is the
        /// converted first result. Any other effect comes from the Lua function itself.
        /// </summary>
        public GameAddSocailExtraResponse __Gen_Delegate_Imp2293(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAddSocailExtraResponse __gen_ret = (GameAddSocailExtraResponse)translator.GetObject(L, errFunc + 1, typeof(GameAddSocailExtraResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAddSocailRelateResponse. A nonzero lua_pcall status is the only failure
        /// check here. A successful call whose result cannot be converted shows up through
        /// GetObject or the cast instead.
        /// </summary>
        public GameAddSocailRelateResponse __Gen_Delegate_Imp2294(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAddSocailRelateResponse __gen_ret = (GameAddSocailRelateResponse)translator.GetObject(L, errFunc + 1, typeof(GameAddSocailRelateResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAgreeGroupApplyResponse. All indices are absolute and derived from errFunc,
        /// so the method works whatever was already on the stack when it was entered.
        /// </summary>
        public GameAgreeGroupApplyResponse __Gen_Delegate_Imp2295(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAgreeGroupApplyResponse __gen_ret = (GameAgreeGroupApplyResponse)translator.GetObject(L, errFunc + 1, typeof(GameAgreeGroupApplyResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAgreeGroupMapResponse. lua_pcall's nargs of 1 must match the single value
        /// PushAny pushes. A different count would make Lua treat the wrong slot as the function.
        /// </summary>
        public GameAgreeGroupMapResponse __Gen_Delegate_Imp2296(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAgreeGroupMapResponse __gen_ret = (GameAgreeGroupMapResponse)translator.GetObject(L, errFunc + 1, typeof(GameAgreeGroupMapResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAlcoholAnwserResponse. Only the type passed to GetObject and the cast differ
        /// from the neighbouring methods.
        /// </summary>
        public GameAlcoholAnwserResponse __Gen_Delegate_Imp2297(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAlcoholAnwserResponse __gen_ret = (GameAlcoholAnwserResponse)translator.GetObject(L, errFunc + 1, typeof(GameAlcoholAnwserResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAlcoholCommitResponse. The result slot is errFunc + 1 however many values
        /// the Lua function returned, because nresults is fixed at 1.
        /// </summary>
        public GameAlcoholCommitResponse __Gen_Delegate_Imp2298(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAlcoholCommitResponse __gen_ret = (GameAlcoholCommitResponse)translator.GetObject(L, errFunc + 1, typeof(GameAlcoholCommitResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAnswerMarryQuestionResponse. Lua errors are raised through
        /// luaEnv.ThrowExceptionFromError, so callers see them as exceptions at the delegate call
        /// site.
        /// </summary>
        public GameAnswerMarryQuestionResponse __Gen_Delegate_Imp2299(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAnswerMarryQuestionResponse __gen_ret = (GameAnswerMarryQuestionResponse)translator.GetObject(L, errFunc + 1, typeof(GameAnswerMarryQuestionResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAnswerPrimaryQuestionResponse. errorFuncRef selects the error handler and
        /// luaReference selects the function to call; both are read from the bridge on each call.
        /// </summary>
        public GameAnswerPrimaryQuestionResponse __Gen_Delegate_Imp2300(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAnswerPrimaryQuestionResponse __gen_ret = (GameAnswerPrimaryQuestionResponse)translator.GetObject(L, errFunc + 1, typeof(GameAnswerPrimaryQuestionResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAnswerQuestionResponse. It uses the same Lua stack as every other method
        /// here, which is why each one restores the stack to its entry height before returning.
        /// </summary>
        public GameAnswerQuestionResponse __Gen_Delegate_Imp2301(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAnswerQuestionResponse __gen_ret = (GameAnswerQuestionResponse)translator.GetObject(L, errFunc + 1, typeof(GameAnswerQuestionResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAnswerSeniorQuestionResponse. The value returned is whatever GetObject
        /// produced for the requested type, not the raw Lua value.
        /// </summary>
        public GameAnswerSeniorQuestionResponse __Gen_Delegate_Imp2302(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAnswerSeniorQuestionResponse __gen_ret = (GameAnswerSeniorQuestionResponse)translator.GetObject(L, errFunc + 1, typeof(GameAnswerSeniorQuestionResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameApplyFoeResponse. With an entry top of 5: errFunc is 6, the function 7 and
        /// the argument 8. The result is read at 7, and the stack is reset to 5.
        /// </summary>
        public GameApplyFoeResponse __Gen_Delegate_Imp2303(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameApplyFoeResponse __gen_ret = (GameApplyFoeResponse)translator.GetObject(L, errFunc + 1, typeof(GameApplyFoeResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameApplyGroupResponse. On success, lua_settop(L, errFunc - 1) removes two
        /// values: the handler at errFunc and the result at errFunc + 1.
        /// </summary>
        public GameApplyGroupResponse __Gen_Delegate_Imp2304(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameApplyGroupResponse __gen_ret = (GameApplyGroupResponse)translator.GetObject(L, errFunc + 1, typeof(GameApplyGroupResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameApplyGroupLeaderResponse. No return follows the ThrowExceptionFromError
        /// call, so a failed call skips GetObject only because that call throws.
        /// </summary>
        public GameApplyGroupLeaderResponse __Gen_Delegate_Imp2305(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameApplyGroupLeaderResponse __gen_ret = (GameApplyGroupLeaderResponse)translator.GetObject(L, errFunc + 1, typeof(GameApplyGroupLeaderResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameApplyLeagueResponse. The error handler sits below the function, so it
        /// survives the call and can be referred to by index errFunc while lua_pcall runs.
        /// </summary>
        public GameApplyLeagueResponse __Gen_Delegate_Imp2306(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameApplyLeagueResponse __gen_ret = (GameApplyLeagueResponse)translator.GetObject(L, errFunc + 1, typeof(GameApplyLeagueResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAskLeaveMapResponse. The steps run in a fixed order: handler, function,
        /// argument, call, error check, conversion, stack reset. Moving the reset before the
        /// conversion would lose the result.
        /// </summary>
        public GameAskLeaveMapResponse __Gen_Delegate_Imp2307(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAskLeaveMapResponse __gen_ret = (GameAskLeaveMapResponse)translator.GetObject(L, errFunc + 1, typeof(GameAskLeaveMapResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAuctionBidderResponse. Exactly one argument, typed object, goes to Lua, and
        /// exactly one converted value comes back.
        /// </summary>
        public GameAuctionBidderResponse __Gen_Delegate_Imp2308(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAuctionBidderResponse __gen_ret = (GameAuctionBidderResponse)translator.GetObject(L, errFunc + 1, typeof(GameAuctionBidderResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAuctionIdInfoListResponse. The typeof argument and the cast must name the
        /// same type, or the cast would reject what GetObject returns.
        /// </summary>
        public GameAuctionIdInfoListResponse __Gen_Delegate_Imp2309(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAuctionIdInfoListResponse __gen_ret = (GameAuctionIdInfoListResponse)translator.GetObject(L, errFunc + 1, typeof(GameAuctionIdInfoListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAuctionInfoListResponse. Example with an entry top of 1: errFunc is 2, the
        /// result is at 3, and the stack goes back to 1 after the call.
        /// </summary>
        public GameAuctionInfoListResponse __Gen_Delegate_Imp2310(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAuctionInfoListResponse __gen_ret = (GameAuctionInfoListResponse)translator.GetObject(L, errFunc + 1, typeof(GameAuctionInfoListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAuctionOffSaleResponse. Every nonzero Lua status takes the same path; the
        /// method does not tell runtime errors apart from other kinds of error.
        /// </summary>
        public GameAuctionOffSaleResponse __Gen_Delegate_Imp2311(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAuctionOffSaleResponse __gen_ret = (GameAuctionOffSaleResponse)translator.GetObject(L, errFunc + 1, typeof(GameAuctionOffSaleResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameAuctionOnSaleResponse. The function runs in protected mode, so a Lua error
        /// first comes back as a status code instead of unwinding the C# stack directly.
        /// </summary>
        public GameAuctionOnSaleResponse __Gen_Delegate_Imp2312(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameAuctionOnSaleResponse __gen_ret = (GameAuctionOnSaleResponse)translator.GetObject(L, errFunc + 1, typeof(GameAuctionOnSaleResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameBeakGroupResponse. lua_settop drops the Lua value after conversion, so the
        /// returned object is the C# value that GetObject created from it.
        /// </summary>
        public GameBeakGroupResponse __Gen_Delegate_Imp2313(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameBeakGroupResponse __gen_ret = (GameBeakGroupResponse)translator.GetObject(L, errFunc + 1, typeof(GameBeakGroupResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameBindItemResponse. Changing the pcall counts here would need matching changes
        /// to the index arithmetic errFunc + 1 and errFunc - 1.
        /// </summary>
        public GameBindItemResponse __Gen_Delegate_Imp2314(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameBindItemResponse __gen_ret = (GameBindItemResponse)translator.GetObject(L, errFunc + 1, typeof(GameBindItemResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
