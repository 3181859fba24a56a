/*
 * Lets C# code call a referenced Lua function through typed methods. Each method takes one object
 * argument and returns one specific request type. Every method follows the same sequence on
 * luaEnv.rawL: push the error handler, push the Lua function and the argument, run a protected
 * call that expects one result, convert that result to the declared type, and cut the stack back.
 * All methods share luaEnv, errorFuncRef and luaReference. The index arithmetic around errFunc
 * holds only if these stack steps happen in exactly this order. The methods differ only in the
 * type passed to the translator and used in the cast.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function held by luaReference with p0 and returns its single result as a
        /// GameGetRoleRankRequest. On success the stack height on exit equals the height on entry.
        /// </summary>
        public GameGetRoleRankRequest __Gen_Delegate_Imp2081(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            // errFunc is the stack index of the pushed error handler, which is the caller's height
            // plus one. With an empty stack errFunc is 1, so errFunc - 1 is 0, the caller's
            // height.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function goes directly above the handler, at errFunc + 1 (2 in the example).
            // That is the slot where lua_pcall leaves the result.
            LuaDLL.Lua.lua_getref(L, luaReference);
			// p0 lands at errFunc + 2. PushAny picks the Lua form from the runtime value, since
			// the parameter is typed only as object.
			translator.PushAny(L, p0);
            
            // The call passes one argument and asks for one result. Lua drops extra return values
            // and fills a missing one with nil, so exactly one value sits at errFunc + 1
            // afterwards.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // A nonzero status means the call failed. The height from before the handler is passed
            // so the error path can work from the caller's original stack level.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result must be read before lua_settop below, while slot errFunc + 1 still holds
            // it.
            GameGetRoleRankRequest __gen_ret = (GameGetRoleRankRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetRoleRankRequest));
            // Drops both the handler and the result in one step. In the example, settop(0) leaves
            // the stack as the caller had it.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same sequence as the GameGetRoleRankRequest method, but the translator is asked for
        /// GameGetShareDataRequest. The typeof argument and the cast name the same type so the
        /// converted object passes the cast.
        /// </summary>
        public GameGetShareDataRequest __Gen_Delegate_Imp2082(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetShareDataRequest __gen_ret = (GameGetShareDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetShareDataRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetShopServerBandataRequest __Gen_Delegate_Imp2083(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            // If the caller left three values on the stack, errFunc is 4, the function sits at 5
            // and p0 at 6. After the call, the result replaces the function at 5.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetShopServerBandataRequest __gen_ret = (GameGetShopServerBandataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetShopServerBandataRequest));
            // In that three-value example, settop(3) returns the stack to exactly the caller's
            // values.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetSocialExpandInfoRequest __Gen_Delegate_Imp2084(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            // lua_pcall takes errFunc as an absolute index, so the later pushes of the function
            // and the argument do not move the handler's position.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetSocialExpandInfoRequest __gen_ret = (GameGetSocialExpandInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetSocialExpandInfoRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetSocialVaryInfoRequest __Gen_Delegate_Imp2085(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			// The argument count in lua_pcall counts only values above the function. A second push
			// here would require raising that count to 2; otherwise lua_pcall would treat the
			// wrong slot as the function.
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetSocialVaryInfoRequest __gen_ret = (GameGetSocialVaryInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetSocialVaryInfoRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetStallAveragePriceRequest __Gen_Delegate_Imp2086(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // Lua runs the handler at errFunc on the error value before the stack unwinds.
            // Whatever the handler returns is what the error path finds above errFunc - 1.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStallAveragePriceRequest __gen_ret = (GameGetStallAveragePriceRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetStallAveragePriceRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetStallDealListRequest __Gen_Delegate_Imp2087(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Because one result was requested, errFunc + 1 and the stack top are the same slot
            // here.
            GameGetStallDealListRequest __gen_ret = (GameGetStallDealListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetStallDealListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a GameGetStallDetailBoothListRequest. The Lua value is converted by luaEnv's
        /// translator, the same instance PushAny used for the argument.
        /// </summary>
        public GameGetStallDetailBoothListRequest __Gen_Delegate_Imp2088(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStallDetailBoothListRequest __gen_ret = (GameGetStallDetailBoothListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetStallDetailBoothListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetStallDetailInfoRequest __Gen_Delegate_Imp2089(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            // Loading the handler first puts it below everything this call pushes. lua_pcall needs
            // this because the handler must stay on the stack when the called function and its
            // argument are removed.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStallDetailInfoRequest __gen_ret = (GameGetStallDetailInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetStallDetailInfoRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetStallFollowDetailListRequest __Gen_Delegate_Imp2090(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStallFollowDetailListRequest __gen_ret = (GameGetStallFollowDetailListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetStallFollowDetailListRequest));
            // On success this method has added two slots, the handler and the result. This settop
            // removes exactly those two.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetStarBossRequest __Gen_Delegate_Imp2091(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			// The value pushed for p0 becomes the Lua function's first parameter. No further
			// values are passed, so any other parameters the function declares are nil.
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStarBossRequest __gen_ret = (GameGetStarBossRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetStarBossRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetStrongerAwardByIdRequest __Gen_Delegate_Imp2092(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            // Status 0 means success. Every nonzero code, whether a runtime error, a memory error
            // or an error in the handler, takes the same branch below with no distinction.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStrongerAwardByIdRequest __gen_ret = (GameGetStrongerAwardByIdRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetStrongerAwardByIdRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetStrongerDayAwardRequest __Gen_Delegate_Imp2093(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject is typed to return object, so the cast to GameGetStrongerDayAwardRequest
            // is checked at run time.
            GameGetStrongerDayAwardRequest __gen_ret = (GameGetStrongerDayAwardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetStrongerDayAwardRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetTitleDataRequest __Gen_Delegate_Imp2094(System.Object p0)
        {
			// L is read from luaEnv.rawL on every call rather than kept between calls.
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetTitleDataRequest __gen_ret = (GameGetTitleDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetTitleDataRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetWarInfoRequest __Gen_Delegate_Imp2095(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // lua_getref pushes whatever value luaReference names in the registry. The protected
            // call then runs that value as the function that produces the GameGetWarInfoRequest.
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetWarInfoRequest __gen_ret = (GameGetWarInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetWarInfoRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGetXmaterialListRequest __Gen_Delegate_Imp2096(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetXmaterialListRequest __gen_ret = (GameGetXmaterialListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetXmaterialListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Produces a GameGiftExchangeRequest from one object through the referenced Lua function.
        /// Nothing is cached between calls, so each call runs the Lua function again.
        /// </summary>
        public GameGiftExchangeRequest __Gen_Delegate_Imp2097(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGiftExchangeRequest __gen_ret = (GameGiftExchangeRequest)translator.GetObject(L, errFunc + 1, typeof(GameGiftExchangeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGiveUpGoblinAdventureRequest __Gen_Delegate_Imp2098(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            // With nresults set to 1, a successful call leaves exactly one value above the
            // handler. This keeps the fixed offset errFunc + 1 valid.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGiveUpGoblinAdventureRequest __gen_ret = (GameGiveUpGoblinAdventureRequest)translator.GetObject(L, errFunc + 1, typeof(GameGiveUpGoblinAdventureRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGiveUpTaskRequest __Gen_Delegate_Imp2099(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // If the Lua function returns nothing, the nil that Lua pads in is the value the
            // translator converts here.
            GameGiveUpTaskRequest __gen_ret = (GameGiveUpTaskRequest)translator.GetObject(L, errFunc + 1, typeof(GameGiveUpTaskRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Example with five values already on the stack: errFunc is 6, the function 7, p0 8. After
        /// the call the result is at 7, and settop(5) runs on exit.
        /// </summary>
        public GameGoblinAdventureCommitRequest __Gen_Delegate_Imp2100(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinAdventureCommitRequest __gen_ret = (GameGoblinAdventureCommitRequest)translator.GetObject(L, errFunc + 1, typeof(GameGoblinAdventureCommitRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGoblinCallRequest __Gen_Delegate_Imp2101(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            // load_error_func takes errorFuncRef, a registry reference, and pushes that handler.
            // Every later stack step in this method relies on the index it returns.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinCallRequest __gen_ret = (GameGoblinCallRequest)translator.GetObject(L, errFunc + 1, typeof(GameGoblinCallRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGoblinDecomposeRequest __Gen_Delegate_Imp2102(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            // Passing errFunc rather than 0 as the message handler index is what makes Lua call
            // the handler. With 0, the raw error value would be left without passing through any
            // handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinDecomposeRequest __gen_ret = (GameGoblinDecomposeRequest)translator.GetObject(L, errFunc + 1, typeof(GameGoblinDecomposeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGoblinLevelUpRequest __Gen_Delegate_Imp2103(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinLevelUpRequest __gen_ret = (GameGoblinLevelUpRequest)translator.GetObject(L, errFunc + 1, typeof(GameGoblinLevelUpRequest));
            // A positive index to lua_settop sets an absolute height. The result slot is therefore
            // discarded no matter what it holds.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGoblinLotRequest __Gen_Delegate_Imp2104(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			// Because p0 is typed System.Object, it accepts any C# value, and value types arrive
			// boxed.
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinLotRequest __gen_ret = (GameGoblinLotRequest)translator.GetObject(L, errFunc + 1, typeof(GameGoblinLotRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGoblinLotSignRequest __Gen_Delegate_Imp2105(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The GameGoblinLotSignRequest is held in a C# local before the stack is cut back.
            // Returning it does not depend on the Lua slot still existing.
            GameGoblinLotSignRequest __gen_ret = (GameGoblinLotSignRequest)translator.GetObject(L, errFunc + 1, typeof(GameGoblinLotSignRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGoblinRestRequest __Gen_Delegate_Imp2106(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            // The counts 1 and 1 must match the single PushAny above and the single GetObject
            // below. Changing either side means changing this call too.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinRestRequest __gen_ret = (GameGoblinRestRequest)translator.GetObject(L, errFunc + 1, typeof(GameGoblinRestRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGoblinTravelRequest __Gen_Delegate_Imp2107(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			// This push, like the function push above it, sits between the handler and the later
			// result slot. lua_pcall consumes both.
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinTravelRequest __gen_ret = (GameGoblinTravelRequest)translator.GetObject(L, errFunc + 1, typeof(GameGoblinTravelRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGoblinWashRequest __Gen_Delegate_Imp2108(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // lua_pcall catches errors raised inside the Lua function. A failure in the script is
            // reported through this status instead of unwinding past this method.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinWashRequest __gen_ret = (GameGoblinWashRequest)translator.GetObject(L, errFunc + 1, typeof(GameGoblinWashRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGoblinWashSaveRequest __Gen_Delegate_Imp2109(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinWashSaveRequest __gen_ret = (GameGoblinWashSaveRequest)translator.GetObject(L, errFunc + 1, typeof(GameGoblinWashSaveRequest));
            // On the success path this is the only stack cleanup in the method. No separate pop of
            // the handler happens anywhere else.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns whatever the translator yields for the Lua result, typed as
        /// GameGroupCancelFollowRequest. The method adds no checks of its own on p0 or on the
        /// result.
        /// </summary>
        public GameGroupCancelFollowRequest __Gen_Delegate_Imp2110(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGroupCancelFollowRequest __gen_ret = (GameGroupCancelFollowRequest)translator.GetObject(L, errFunc + 1, typeof(GameGroupCancelFollowRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameGroupFollowMeRequest __Gen_Delegate_Imp2111(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            // errorFuncRef and luaReference are registry references read on each call. The handler
            // and function used are whatever those references name at the time of the call.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGroupFollowMeRequest __gen_ret = (GameGroupFollowMeRequest)translator.GetObject(L, errFunc + 1, typeof(GameGroupFollowMeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameHandInItemRequest __Gen_Delegate_Imp2112(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            // On failure with an empty starting stack, slot 1 holds the handler and slot 2 the
            // error value, and errFunc - 1 is 0.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameHandInItemRequest __gen_ret = (GameHandInItemRequest)translator.GetObject(L, errFunc + 1, typeof(GameHandInItemRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameHeartBeatRequest __Gen_Delegate_Imp2113(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The translator belongs to luaEnv, so the GameHeartBeatRequest conversion uses the
            // same translator instance as the argument push above.
            GameHeartBeatRequest __gen_ret = (GameHeartBeatRequest)translator.GetObject(L, errFunc + 1, typeof(GameHeartBeatRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameHoneLeagueSkillRequest __Gen_Delegate_Imp2114(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			// PushAny is used instead of a type-specific push because the parameter's static type
			// is object.
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameHoneLeagueSkillRequest __gen_ret = (GameHoneLeagueSkillRequest)translator.GetObject(L, errFunc + 1, typeof(GameHoneLeagueSkillRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameItemComposeRequest __Gen_Delegate_Imp2115(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            // The status is checked before any conversion. On the success path, GetObject below
            // reads the slot that lua_pcall filled with the result.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameItemComposeRequest __gen_ret = (GameItemComposeRequest)translator.GetObject(L, errFunc + 1, typeof(GameItemComposeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameJoinGroupRequest __Gen_Delegate_Imp2116(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The cast to GameJoinGroupRequest and the type passed to the translator name the same
            // type. Changing only one of them would break the conversion.
            GameJoinGroupRequest __gen_ret = (GameJoinGroupRequest)translator.GetObject(L, errFunc + 1, typeof(GameJoinGroupRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Builds a GameLeageWarInfoRequest from p0 by calling the referenced Lua function once
        /// with a single argument.
        /// </summary>
        public GameLeageWarInfoRequest __Gen_Delegate_Imp2117(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameLeageWarInfoRequest __gen_ret = (GameLeageWarInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameLeageWarInfoRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameLeagueCallUpRequest __Gen_Delegate_Imp2118(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameLeagueCallUpRequest __gen_ret = (GameLeagueCallUpRequest)translator.GetObject(L, errFunc + 1, typeof(GameLeagueCallUpRequest));
            // Restores the height to errFunc - 1, the same value the error branch above receives.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameLeagueInviteRequest __Gen_Delegate_Imp2119(System.Object p0)
        {
			System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Example for this type with two caller values: errFunc is 3, the function and p0 are
            // at 4 and 5, the GameLeagueInviteRequest is read from slot 4, and settop(2) ends the
            // call.
            GameLeagueInviteRequest __gen_ret = (GameLeagueInviteRequest)translator.GetObject(L, errFunc + 1, typeof(GameLeagueInviteRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
