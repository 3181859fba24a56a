#if true
using System;


namespace XLua
{
public partial class DelegateBridge : DelegateBridgeBase
{


        public GameStallIdInfoListRequest __Gen_Delegate_Imp2237(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStallIdInfoListRequest __gen_ret = (GameStallIdInfoListRequest)translator.GetObject(L, errFunc + 1, typeof(GameStallIdInfoListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStallInfoListRequest __Gen_Delegate_Imp2238(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStallInfoListRequest __gen_ret = (GameStallInfoListRequest)translator.GetObject(L, errFunc + 1, typeof(GameStallInfoListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStallOffSaleRequest __Gen_Delegate_Imp2239(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStallOffSaleRequest __gen_ret = (GameStallOffSaleRequest)translator.GetObject(L, errFunc + 1, typeof(GameStallOffSaleRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStallOnSaleRequest __Gen_Delegate_Imp2240(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStallOnSaleRequest __gen_ret = (GameStallOnSaleRequest)translator.GetObject(L, errFunc + 1, typeof(GameStallOnSaleRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStartBonusRequest __Gen_Delegate_Imp2241(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStartBonusRequest __gen_ret = (GameStartBonusRequest)translator.GetObject(L, errFunc + 1, typeof(GameStartBonusRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStartLeagueVoteRequest __Gen_Delegate_Imp2242(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStartLeagueVoteRequest __gen_ret = (GameStartLeagueVoteRequest)translator.GetObject(L, errFunc + 1, typeof(GameStartLeagueVoteRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStartMarryPartyRequest __Gen_Delegate_Imp2243(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStartMarryPartyRequest __gen_ret = (GameStartMarryPartyRequest)translator.GetObject(L, errFunc + 1, typeof(GameStartMarryPartyRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStoneComposeRequest __Gen_Delegate_Imp2244(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStoneComposeRequest __gen_ret = (GameStoneComposeRequest)translator.GetObject(L, errFunc + 1, typeof(GameStoneComposeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStoneDropRequest __Gen_Delegate_Imp2245(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStoneDropRequest __gen_ret = (GameStoneDropRequest)translator.GetObject(L, errFunc + 1, typeof(GameStoneDropRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStoneUpRequest __Gen_Delegate_Imp2246(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStoneUpRequest __gen_ret = (GameStoneUpRequest)translator.GetObject(L, errFunc + 1, typeof(GameStoneUpRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStoneUpgradeRequest __Gen_Delegate_Imp2247(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStoneUpgradeRequest __gen_ret = (GameStoneUpgradeRequest)translator.GetObject(L, errFunc + 1, typeof(GameStoneUpgradeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStorePackageRequest __Gen_Delegate_Imp2248(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStorePackageRequest __gen_ret = (GameStorePackageRequest)translator.GetObject(L, errFunc + 1, typeof(GameStorePackageRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameStrongerListRequest __Gen_Delegate_Imp2249(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameStrongerListRequest __gen_ret = (GameStrongerListRequest)translator.GetObject(L, errFunc + 1, typeof(GameStrongerListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSyncPlayerRequest __Gen_Delegate_Imp2250(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSyncPlayerRequest __gen_ret = (GameSyncPlayerRequest)translator.GetObject(L, errFunc + 1, typeof(GameSyncPlayerRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSyncZoneDataRequest __Gen_Delegate_Imp2251(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSyncZoneDataRequest __gen_ret = (GameSyncZoneDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameSyncZoneDataRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTalismanAppraiseRequest __Gen_Delegate_Imp2252(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTalismanAppraiseRequest __gen_ret = (GameTalismanAppraiseRequest)translator.GetObject(L, errFunc + 1, typeof(GameTalismanAppraiseRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTalismanDecomposeRequest __Gen_Delegate_Imp2253(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTalismanDecomposeRequest __gen_ret = (GameTalismanDecomposeRequest)translator.GetObject(L, errFunc + 1, typeof(GameTalismanDecomposeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTalismanDropRequest __Gen_Delegate_Imp2254(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTalismanDropRequest __gen_ret = (GameTalismanDropRequest)translator.GetObject(L, errFunc + 1, typeof(GameTalismanDropRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTalismanRecoinRequest __Gen_Delegate_Imp2255(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTalismanRecoinRequest __gen_ret = (GameTalismanRecoinRequest)translator.GetObject(L, errFunc + 1, typeof(GameTalismanRecoinRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTalismanUpRequest __Gen_Delegate_Imp2256(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTalismanUpRequest __gen_ret = (GameTalismanUpRequest)translator.GetObject(L, errFunc + 1, typeof(GameTalismanUpRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTalkGroupDismissRequest __Gen_Delegate_Imp2257(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTalkGroupDismissRequest __gen_ret = (GameTalkGroupDismissRequest)translator.GetObject(L, errFunc + 1, typeof(GameTalkGroupDismissRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTalkGroupInsertRequest __Gen_Delegate_Imp2258(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTalkGroupInsertRequest __gen_ret = (GameTalkGroupInsertRequest)translator.GetObject(L, errFunc + 1, typeof(GameTalkGroupInsertRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTalkGroupListRequest __Gen_Delegate_Imp2259(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTalkGroupListRequest __gen_ret = (GameTalkGroupListRequest)translator.GetObject(L, errFunc + 1, typeof(GameTalkGroupListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTalkGroupRemoveRequest __Gen_Delegate_Imp2260(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTalkGroupRemoveRequest __gen_ret = (GameTalkGroupRemoveRequest)translator.GetObject(L, errFunc + 1, typeof(GameTalkGroupRemoveRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTaskTimeoutRequest __Gen_Delegate_Imp2261(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTaskTimeoutRequest __gen_ret = (GameTaskTimeoutRequest)translator.GetObject(L, errFunc + 1, typeof(GameTaskTimeoutRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTowerChallengeRequest __Gen_Delegate_Imp2262(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTowerChallengeRequest __gen_ret = (GameTowerChallengeRequest)translator.GetObject(L, errFunc + 1, typeof(GameTowerChallengeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTowerQuickChallengeRequest __Gen_Delegate_Imp2263(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTowerQuickChallengeRequest __gen_ret = (GameTowerQuickChallengeRequest)translator.GetObject(L, errFunc + 1, typeof(GameTowerQuickChallengeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTransToRequest __Gen_Delegate_Imp2264(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTransToRequest __gen_ret = (GameTransToRequest)translator.GetObject(L, errFunc + 1, typeof(GameTransToRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameTransferGroupLeaderRequest __Gen_Delegate_Imp2265(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameTransferGroupLeaderRequest __gen_ret = (GameTransferGroupLeaderRequest)translator.GetObject(L, errFunc + 1, typeof(GameTransferGroupLeaderRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameUnlockGoblinBoxRequest __Gen_Delegate_Imp2266(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameUnlockGoblinBoxRequest __gen_ret = (GameUnlockGoblinBoxRequest)translator.GetObject(L, errFunc + 1, typeof(GameUnlockGoblinBoxRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameUnlockLightEffectRequest __Gen_Delegate_Imp2267(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameUnlockLightEffectRequest __gen_ret = (GameUnlockLightEffectRequest)translator.GetObject(L, errFunc + 1, typeof(GameUnlockLightEffectRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameUnlockPackageCellRequest __Gen_Delegate_Imp2268(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameUnlockPackageCellRequest __gen_ret = (GameUnlockPackageCellRequest)translator.GetObject(L, errFunc + 1, typeof(GameUnlockPackageCellRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameUnlockPetBoxRequest __Gen_Delegate_Imp2269(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameUnlockPetBoxRequest __gen_ret = (GameUnlockPetBoxRequest)translator.GetObject(L, errFunc + 1, typeof(GameUnlockPetBoxRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameUnlockPlayerHeadRequest __Gen_Delegate_Imp2270(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameUnlockPlayerHeadRequest __gen_ret = (GameUnlockPlayerHeadRequest)translator.GetObject(L, errFunc + 1, typeof(GameUnlockPlayerHeadRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameUnlockStallBoothRequest __Gen_Delegate_Imp2271(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameUnlockStallBoothRequest __gen_ret = (GameUnlockStallBoothRequest)translator.GetObject(L, errFunc + 1, typeof(GameUnlockStallBoothRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameUpgradeLeagueBuildingRequest __Gen_Delegate_Imp2272(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameUpgradeLeagueBuildingRequest __gen_ret = (GameUpgradeLeagueBuildingRequest)translator.GetObject(L, errFunc + 1, typeof(GameUpgradeLeagueBuildingRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameUseItemRequest __Gen_Delegate_Imp2273(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameUseItemRequest __gen_ret = (GameUseItemRequest)translator.GetObject(L, errFunc + 1, typeof(GameUseItemRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameUseSkillRequest __Gen_Delegate_Imp2274(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameUseSkillRequest __gen_ret = (GameUseSkillRequest)translator.GetObject(L, errFunc + 1, typeof(GameUseSkillRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameWithdrawItemRequest __Gen_Delegate_Imp2275(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameWithdrawItemRequest __gen_ret = (GameWithdrawItemRequest)translator.GetObject(L, errFunc + 1, typeof(GameWithdrawItemRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        

    
}
    
}

#endif
