#if !XLUA_GENERAL
using XLua;
#endif
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public GameGetPvpFirstRewardResponse __Gen_Delegate_Imp2431(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetPvpFirstRewardResponse __gen_ret = (GameGetPvpFirstRewardResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetPvpFirstRewardResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetQuestionChestResponse __Gen_Delegate_Imp2432(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetQuestionChestResponse __gen_ret = (GameGetQuestionChestResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetQuestionChestResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetQueueInfoResponse __Gen_Delegate_Imp2433(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetQueueInfoResponse __gen_ret = (GameGetQueueInfoResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetQueueInfoResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetReachDataResponse __Gen_Delegate_Imp2434(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetReachDataResponse __gen_ret = (GameGetReachDataResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetReachDataResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetReconnectTokenResponse __Gen_Delegate_Imp2435(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetReconnectTokenResponse __gen_ret = (GameGetReconnectTokenResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetReconnectTokenResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetRoleRankResponse __Gen_Delegate_Imp2436(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetRoleRankResponse __gen_ret = (GameGetRoleRankResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetRoleRankResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetShareDataResponse __Gen_Delegate_Imp2437(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetShareDataResponse __gen_ret = (GameGetShareDataResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetShareDataResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetShopServerBandataResponse __Gen_Delegate_Imp2438(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetShopServerBandataResponse __gen_ret = (GameGetShopServerBandataResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetShopServerBandataResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetSocialExpandInfoResponse __Gen_Delegate_Imp2439(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetSocialExpandInfoResponse __gen_ret = (GameGetSocialExpandInfoResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetSocialExpandInfoResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetSocialVaryInfoResponse __Gen_Delegate_Imp2440(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetSocialVaryInfoResponse __gen_ret = (GameGetSocialVaryInfoResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetSocialVaryInfoResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetStallAveragePriceResponse __Gen_Delegate_Imp2441(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStallAveragePriceResponse __gen_ret = (GameGetStallAveragePriceResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetStallAveragePriceResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetStallDealListResponse __Gen_Delegate_Imp2442(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStallDealListResponse __gen_ret = (GameGetStallDealListResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetStallDealListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetStallDetailBoothListResponse __Gen_Delegate_Imp2443(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStallDetailBoothListResponse __gen_ret = (GameGetStallDetailBoothListResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetStallDetailBoothListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetStallDetailInfoResponse __Gen_Delegate_Imp2444(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStallDetailInfoResponse __gen_ret = (GameGetStallDetailInfoResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetStallDetailInfoResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetStallFollowDetailListResponse __Gen_Delegate_Imp2445(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStallFollowDetailListResponse __gen_ret = (GameGetStallFollowDetailListResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetStallFollowDetailListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetStarBossResponse __Gen_Delegate_Imp2446(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStarBossResponse __gen_ret = (GameGetStarBossResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetStarBossResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetStrongerAwardByIdResponse __Gen_Delegate_Imp2447(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStrongerAwardByIdResponse __gen_ret = (GameGetStrongerAwardByIdResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetStrongerAwardByIdResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetStrongerDayAwardResponse __Gen_Delegate_Imp2448(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetStrongerDayAwardResponse __gen_ret = (GameGetStrongerDayAwardResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetStrongerDayAwardResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetTitleDataResponse __Gen_Delegate_Imp2449(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetTitleDataResponse __gen_ret = (GameGetTitleDataResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetTitleDataResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGetXmaterialListResponse __Gen_Delegate_Imp2450(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetXmaterialListResponse __gen_ret = (GameGetXmaterialListResponse)translator.GetObject(L, errFunc + 1, typeof(GameGetXmaterialListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGiftExchangeResponse __Gen_Delegate_Imp2451(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGiftExchangeResponse __gen_ret = (GameGiftExchangeResponse)translator.GetObject(L, errFunc + 1, typeof(GameGiftExchangeResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGiveUpGoblinAdventureResponse __Gen_Delegate_Imp2452(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGiveUpGoblinAdventureResponse __gen_ret = (GameGiveUpGoblinAdventureResponse)translator.GetObject(L, errFunc + 1, typeof(GameGiveUpGoblinAdventureResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGiveUpTaskResponse __Gen_Delegate_Imp2453(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGiveUpTaskResponse __gen_ret = (GameGiveUpTaskResponse)translator.GetObject(L, errFunc + 1, typeof(GameGiveUpTaskResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGoblinAdventureCommitResponse __Gen_Delegate_Imp2454(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinAdventureCommitResponse __gen_ret = (GameGoblinAdventureCommitResponse)translator.GetObject(L, errFunc + 1, typeof(GameGoblinAdventureCommitResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGoblinCallResponse __Gen_Delegate_Imp2455(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinCallResponse __gen_ret = (GameGoblinCallResponse)translator.GetObject(L, errFunc + 1, typeof(GameGoblinCallResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGoblinDecomposeResponse __Gen_Delegate_Imp2456(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinDecomposeResponse __gen_ret = (GameGoblinDecomposeResponse)translator.GetObject(L, errFunc + 1, typeof(GameGoblinDecomposeResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGoblinLevelUpResponse __Gen_Delegate_Imp2457(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinLevelUpResponse __gen_ret = (GameGoblinLevelUpResponse)translator.GetObject(L, errFunc + 1, typeof(GameGoblinLevelUpResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGoblinLotResponse __Gen_Delegate_Imp2458(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinLotResponse __gen_ret = (GameGoblinLotResponse)translator.GetObject(L, errFunc + 1, typeof(GameGoblinLotResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGoblinLotSignResponse __Gen_Delegate_Imp2459(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinLotSignResponse __gen_ret = (GameGoblinLotSignResponse)translator.GetObject(L, errFunc + 1, typeof(GameGoblinLotSignResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGoblinRestResponse __Gen_Delegate_Imp2460(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinRestResponse __gen_ret = (GameGoblinRestResponse)translator.GetObject(L, errFunc + 1, typeof(GameGoblinRestResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGoblinTravelResponse __Gen_Delegate_Imp2461(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinTravelResponse __gen_ret = (GameGoblinTravelResponse)translator.GetObject(L, errFunc + 1, typeof(GameGoblinTravelResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGoblinWashResponse __Gen_Delegate_Imp2462(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinWashResponse __gen_ret = (GameGoblinWashResponse)translator.GetObject(L, errFunc + 1, typeof(GameGoblinWashResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGoblinWashSaveResponse __Gen_Delegate_Imp2463(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGoblinWashSaveResponse __gen_ret = (GameGoblinWashSaveResponse)translator.GetObject(L, errFunc + 1, typeof(GameGoblinWashSaveResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGroupCancelFollowResponse __Gen_Delegate_Imp2464(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGroupCancelFollowResponse __gen_ret = (GameGroupCancelFollowResponse)translator.GetObject(L, errFunc + 1, typeof(GameGroupCancelFollowResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameGroupFollowMeResponse __Gen_Delegate_Imp2465(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGroupFollowMeResponse __gen_ret = (GameGroupFollowMeResponse)translator.GetObject(L, errFunc + 1, typeof(GameGroupFollowMeResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameHandInItemResponse __Gen_Delegate_Imp2466(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameHandInItemResponse __gen_ret = (GameHandInItemResponse)translator.GetObject(L, errFunc + 1, typeof(GameHandInItemResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameHeartBeatResponse __Gen_Delegate_Imp2467(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameHeartBeatResponse __gen_ret = (GameHeartBeatResponse)translator.GetObject(L, errFunc + 1, typeof(GameHeartBeatResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameHoneLeagueSkillResponse __Gen_Delegate_Imp2468(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameHoneLeagueSkillResponse __gen_ret = (GameHoneLeagueSkillResponse)translator.GetObject(L, errFunc + 1, typeof(GameHoneLeagueSkillResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        public GameItemComposeResponse __Gen_Delegate_Imp2469(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameItemComposeResponse __gen_ret = (GameItemComposeResponse)translator.GetObject(L, errFunc + 1, typeof(GameItemComposeResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        
    }
}
