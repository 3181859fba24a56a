#if true
using System;


namespace XLua
{
public partial class DelegateBridge : DelegateBridgeBase
{


        public Sanguo.ActivityModle.GameStallIdInfoListRequest __Gen_Delegate_Imp2237(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStallIdInfoListRequest __gen_ret = (Sanguo.ActivityModle.GameStallIdInfoListRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStallIdInfoListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStallInfoListRequest __Gen_Delegate_Imp2238(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStallInfoListRequest __gen_ret = (Sanguo.ActivityModle.GameStallInfoListRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStallInfoListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStallOffSaleRequest __Gen_Delegate_Imp2239(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStallOffSaleRequest __gen_ret = (Sanguo.ActivityModle.GameStallOffSaleRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStallOffSaleRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStallOnSaleRequest __Gen_Delegate_Imp2240(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStallOnSaleRequest __gen_ret = (Sanguo.ActivityModle.GameStallOnSaleRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStallOnSaleRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStartBonusRequest __Gen_Delegate_Imp2241(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStartBonusRequest __gen_ret = (Sanguo.ActivityModle.GameStartBonusRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStartBonusRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStartLeagueVoteRequest __Gen_Delegate_Imp2242(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStartLeagueVoteRequest __gen_ret = (Sanguo.ActivityModle.GameStartLeagueVoteRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStartLeagueVoteRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStartMarryPartyRequest __Gen_Delegate_Imp2243(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStartMarryPartyRequest __gen_ret = (Sanguo.ActivityModle.GameStartMarryPartyRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStartMarryPartyRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStoneComposeRequest __Gen_Delegate_Imp2244(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStoneComposeRequest __gen_ret = (Sanguo.ActivityModle.GameStoneComposeRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStoneComposeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStoneDropRequest __Gen_Delegate_Imp2245(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStoneDropRequest __gen_ret = (Sanguo.ActivityModle.GameStoneDropRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStoneDropRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStoneUpRequest __Gen_Delegate_Imp2246(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStoneUpRequest __gen_ret = (Sanguo.ActivityModle.GameStoneUpRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStoneUpRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStoneUpgradeRequest __Gen_Delegate_Imp2247(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStoneUpgradeRequest __gen_ret = (Sanguo.ActivityModle.GameStoneUpgradeRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStoneUpgradeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStorePackageRequest __Gen_Delegate_Imp2248(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStorePackageRequest __gen_ret = (Sanguo.ActivityModle.GameStorePackageRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStorePackageRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameStrongerListRequest __Gen_Delegate_Imp2249(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameStrongerListRequest __gen_ret = (Sanguo.ActivityModle.GameStrongerListRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameStrongerListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameSyncPlayerRequest __Gen_Delegate_Imp2250(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameSyncPlayerRequest __gen_ret = (Sanguo.ActivityModle.GameSyncPlayerRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameSyncPlayerRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameSyncZoneDataRequest __Gen_Delegate_Imp2251(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameSyncZoneDataRequest __gen_ret = (Sanguo.ActivityModle.GameSyncZoneDataRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameSyncZoneDataRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTalismanAppraiseRequest __Gen_Delegate_Imp2252(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTalismanAppraiseRequest __gen_ret = (Sanguo.ActivityModle.GameTalismanAppraiseRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTalismanAppraiseRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTalismanDecomposeRequest __Gen_Delegate_Imp2253(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTalismanDecomposeRequest __gen_ret = (Sanguo.ActivityModle.GameTalismanDecomposeRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTalismanDecomposeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTalismanDropRequest __Gen_Delegate_Imp2254(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTalismanDropRequest __gen_ret = (Sanguo.ActivityModle.GameTalismanDropRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTalismanDropRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTalismanRecoinRequest __Gen_Delegate_Imp2255(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTalismanRecoinRequest __gen_ret = (Sanguo.ActivityModle.GameTalismanRecoinRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTalismanRecoinRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTalismanUpRequest __Gen_Delegate_Imp2256(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTalismanUpRequest __gen_ret = (Sanguo.ActivityModle.GameTalismanUpRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTalismanUpRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTalkGroupDismissRequest __Gen_Delegate_Imp2257(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTalkGroupDismissRequest __gen_ret = (Sanguo.ActivityModle.GameTalkGroupDismissRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTalkGroupDismissRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTalkGroupInsertRequest __Gen_Delegate_Imp2258(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTalkGroupInsertRequest __gen_ret = (Sanguo.ActivityModle.GameTalkGroupInsertRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTalkGroupInsertRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTalkGroupListRequest __Gen_Delegate_Imp2259(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTalkGroupListRequest __gen_ret = (Sanguo.ActivityModle.GameTalkGroupListRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTalkGroupListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTalkGroupRemoveRequest __Gen_Delegate_Imp2260(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTalkGroupRemoveRequest __gen_ret = (Sanguo.ActivityModle.GameTalkGroupRemoveRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTalkGroupRemoveRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTaskTimeoutRequest __Gen_Delegate_Imp2261(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTaskTimeoutRequest __gen_ret = (Sanguo.ActivityModle.GameTaskTimeoutRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTaskTimeoutRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTowerChallengeRequest __Gen_Delegate_Imp2262(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTowerChallengeRequest __gen_ret = (Sanguo.ActivityModle.GameTowerChallengeRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTowerChallengeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTowerQuickChallengeRequest __Gen_Delegate_Imp2263(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTowerQuickChallengeRequest __gen_ret = (Sanguo.ActivityModle.GameTowerQuickChallengeRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTowerQuickChallengeRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTransToRequest __Gen_Delegate_Imp2264(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTransToRequest __gen_ret = (Sanguo.ActivityModle.GameTransToRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTransToRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameTransferGroupLeaderRequest __Gen_Delegate_Imp2265(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameTransferGroupLeaderRequest __gen_ret = (Sanguo.ActivityModle.GameTransferGroupLeaderRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameTransferGroupLeaderRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameUnlockGoblinBoxRequest __Gen_Delegate_Imp2266(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameUnlockGoblinBoxRequest __gen_ret = (Sanguo.ActivityModle.GameUnlockGoblinBoxRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameUnlockGoblinBoxRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameUnlockLightEffectRequest __Gen_Delegate_Imp2267(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameUnlockLightEffectRequest __gen_ret = (Sanguo.ActivityModle.GameUnlockLightEffectRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameUnlockLightEffectRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameUnlockPackageCellRequest __Gen_Delegate_Imp2268(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameUnlockPackageCellRequest __gen_ret = (Sanguo.ActivityModle.GameUnlockPackageCellRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameUnlockPackageCellRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameUnlockPetBoxRequest __Gen_Delegate_Imp2269(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameUnlockPetBoxRequest __gen_ret = (Sanguo.ActivityModle.GameUnlockPetBoxRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameUnlockPetBoxRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameUnlockPlayerHeadRequest __Gen_Delegate_Imp2270(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameUnlockPlayerHeadRequest __gen_ret = (Sanguo.ActivityModle.GameUnlockPlayerHeadRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameUnlockPlayerHeadRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameUnlockStallBoothRequest __Gen_Delegate_Imp2271(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameUnlockStallBoothRequest __gen_ret = (Sanguo.ActivityModle.GameUnlockStallBoothRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameUnlockStallBoothRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameUpgradeLeagueBuildingRequest __Gen_Delegate_Imp2272(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameUpgradeLeagueBuildingRequest __gen_ret = (Sanguo.ActivityModle.GameUpgradeLeagueBuildingRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameUpgradeLeagueBuildingRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameUseItemRequest __Gen_Delegate_Imp2273(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameUseItemRequest __gen_ret = (Sanguo.ActivityModle.GameUseItemRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameUseItemRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameUseSkillRequest __Gen_Delegate_Imp2274(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameUseSkillRequest __gen_ret = (Sanguo.ActivityModle.GameUseSkillRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameUseSkillRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public Sanguo.ActivityModle.GameWithdrawItemRequest __Gen_Delegate_Imp2275(System.Object p0)
        {
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if (__gen_error != 0) 
            luaEnv.ThrowExceptionFromError(errFunc - 1);
            Sanguo.ActivityModle.GameWithdrawItemRequest __gen_ret = (Sanguo.ActivityModle.GameWithdrawItemRequest)translator.GetObject(L, errFunc + 1, typeof(Sanguo.ActivityModle.GameWithdrawItemRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        

    
}
    
}

#endif
