/*
 * Each method lets C# code call one Lua function through a delegate that takes one object and
 * returns a specific request type. Every method runs the same sequence on the stack of
 * luaEnv.rawL. It pushes the error handler from errorFuncRef, then the function stored under
 * luaReference, then the argument through the translator. It runs lua_pcall with one argument and
 * one result, converts the result slot to the return type, and cuts the stack back to its entry
 * height. Errors are handed to luaEnv.ThrowExceptionFromError. The methods differ only in name and
 * in the return type they request.
 */
using System;
using XLua;

namespace XLua
{    
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the wrapped Lua function with p0 and returns its single result as
        /// GameGetAuctionRecentlyListRequest. On success the stack is left at the height it had on
        /// entry.
        /// </summary>
        public GameGetAuctionRecentlyListRequest __Gen_Delegate_Imp2043(object p0)
        {
            // L is the raw state pointer, and every Lua API call below works on this one stack.
            System.IntPtr L = luaEnv.rawL;
            // The handler pushed here sits at index errFunc, so errFunc - 1 is the stack top from
            // before the method ran; both the error path and the final settop use that value.
            // Example: with 3 values already on the stack, errFunc is 4.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            // Pushes the Lua function registered under luaReference at errFunc + 1. It must sit
            // below its argument because lua_pcall expects the function first and then the
            // arguments; in the example it lands at index 5.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // PushAny chooses the Lua representation from the runtime type of p0, since the
            // parameter is typed object. The argument lands at errFunc + 2, which is index 6 in
            // the example.
            translator.PushAny(L, p0);
            
            // The second and third arguments ask for one argument and one result, and the fourth
            // makes the handler at errFunc run on a Lua error. Lua removes the function and its
            // argument and puts the single result where the function was, at errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // A nonzero status means the Lua function raised an error. The one value pcall left at
            // errFunc + 1 is then the error object, not a result, so the conversion below is meant
            // only for the success path.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Reads the result at errFunc + 1 (index 5 in the example) and casts it. If GetObject
            // returns a non-null object of another type, the cast throws InvalidCastException.
            GameGetAuctionRecentlyListRequest __gen_ret = (GameGetAuctionRecentlyListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAuctionRecentlyListRequest));
            // Drops the handler and the result together, returning the stack to its entry height
            // (3 in the example). The result is already held in __gen_ret, so nothing is lost.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua function's result as GameGetAutionInfoRequest, using the same push,
        /// pcall, convert and settop steps as the method above.
        /// </summary>
        public GameGetAutionInfoRequest __Gen_Delegate_Imp2044(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // Exactly one result is requested, so Lua discards extra return values from the
            // function and fills a missing one with nil.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetAutionInfoRequest __gen_ret = (GameGetAutionInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetAutionInfoRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Wraps the Lua function for a delegate that yields GameGetBusAwardRequest from one object
        /// argument.
        /// </summary>
        public GameGetBusAwardRequest __Gen_Delegate_Imp2045(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Whatever p0 holds, this call must add exactly one stack slot, because pcall below is
            // told there is one argument.
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetBusAwardRequest __gen_ret = (GameGetBusAwardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetBusAwardRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetBusDataRequest. On success the Lua stack is back at its entry height when
        /// the method returns.
        /// </summary>
        public GameGetBusDataRequest __Gen_Delegate_Imp2046(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The typeof argument tells the translator which C# type to produce from the Lua value
            // at errFunc + 1, and the cast then narrows the object it returns.
            GameGetBusDataRequest __gen_ret = (GameGetBusDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetBusDataRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Delegate target that returns GameGetCbossInfoRequest built from the Lua function's
        /// single result.
        /// </summary>
        public GameGetCbossInfoRequest __Gen_Delegate_Imp2047(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            // Loading the handler first keeps it below the function and argument, so the later
            // settop to errFunc - 1 clears everything this method pushed.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetCbossInfoRequest __gen_ret = (GameGetCbossInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetCbossInfoRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the GameGetChatGroupUidRequest produced by the Lua function bound to this
        /// bridge.
        /// </summary>
        public GameGetChatGroupUidRequest __Gen_Delegate_Imp2048(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            // lua_getref only reads the registry slot for luaReference; the reference stays
            // registered, so the same function can be called again on the next invocation.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetChatGroupUidRequest __gen_ret = (GameGetChatGroupUidRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetChatGroupUidRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetCloudShopDataRequest, following the same stack protocol as its
        /// neighbours.
        /// </summary>
        public GameGetCloudShopDataRequest __Gen_Delegate_Imp2049(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // Because errFunc is a valid stack index, a runtime error inside the Lua function goes
            // through the handler before lua_pcall returns.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetCloudShopDataRequest __gen_ret = (GameGetCloudShopDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetCloudShopDataRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetDropRequest from the wrapped Lua function.
        /// </summary>
        public GameGetDropRequest __Gen_Delegate_Imp2050(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetDropRequest __gen_ret = (GameGetDropRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetDropRequest));
            // The stack is cut to errFunc - 1 rather than errFunc so the handler is removed too;
            // keeping it would grow the stack by one slot on every call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetGoblinAdventureAwardRequest for the given argument.
        /// </summary>
        public GameGetGoblinAdventureAwardRequest __Gen_Delegate_Imp2051(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // Status 0 from lua_pcall means success, and any other code takes the exception path.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetGoblinAdventureAwardRequest __gen_ret = (GameGetGoblinAdventureAwardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetGoblinAdventureAwardRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetGoblinAdventureTipRequest converted from the Lua result.
        /// </summary>
        public GameGetGoblinAdventureTipRequest __Gen_Delegate_Imp2052(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // If GetObject returns null, the cast yields null and the method returns null.
            GameGetGoblinAdventureTipRequest __gen_ret = (GameGetGoblinAdventureTipRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetGoblinAdventureTipRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetGoblinCalledListRequest from the Lua function held by this bridge.
        /// </summary>
        public GameGetGoblinCalledListRequest __Gen_Delegate_Imp2053(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            // The translator is read from luaEnv once and used both to push p0 and to read the
            // result, so both directions go through the same ObjectTranslator instance.
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetGoblinCalledListRequest __gen_ret = (GameGetGoblinCalledListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetGoblinCalledListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetGoblinDataRequest produced by the wrapped Lua function.
        /// </summary>
        public GameGetGoblinDataRequest __Gen_Delegate_Imp2054(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            // With an empty stack on entry, errFunc is 1, the function goes to 2 and p0 to 3;
            // after pcall the result is at 2, and settop(0) empties the stack again.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetGoblinDataRequest __gen_ret = (GameGetGoblinDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetGoblinDataRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetGoblinItemDetailInfoRequest for a single object argument.
        /// </summary>
        public GameGetGoblinItemDetailInfoRequest __Gen_Delegate_Imp2055(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // Lua pops the function and p0 whether the call succeeds or fails, so exactly one
            // value sits above the handler in both cases.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetGoblinItemDetailInfoRequest __gen_ret = (GameGetGoblinItemDetailInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetGoblinItemDetailInfoRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetGoblinTravelAwardRequest from the bound Lua function.
        /// </summary>
        public GameGetGoblinTravelAwardRequest __Gen_Delegate_Imp2056(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result index is errFunc + 1, not the stack top as a negative index, so the read
            // stays correct whatever sat below the handler.
            GameGetGoblinTravelAwardRequest __gen_ret = (GameGetGoblinTravelAwardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetGoblinTravelAwardRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetGroupApplyListRequest from the Lua call.
        /// </summary>
        public GameGetGroupApplyListRequest __Gen_Delegate_Imp2057(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            // The function has to be pushed after the handler and before p0; swapping these two
            // pushes would make pcall try to call the argument.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetGroupApplyListRequest __gen_ret = (GameGetGroupApplyListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetGroupApplyListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetGroupListRequest from the Lua call.
        /// </summary>
        public GameGetGroupListRequest __Gen_Delegate_Imp2058(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // The result count of 1 is what places the converted value at exactly errFunc + 1 for
            // the read below.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetGroupListRequest __gen_ret = (GameGetGroupListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetGroupListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetHeadDataRequest built from the Lua function's return value.
        /// </summary>
        public GameGetHeadDataRequest __Gen_Delegate_Imp2059(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 is the only value passed to Lua; the function receives it as its first parameter.
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetHeadDataRequest __gen_ret = (GameGetHeadDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetHeadDataRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetLeagueEventListRequest from the Lua call.
        /// </summary>
        public GameGetLeagueEventListRequest __Gen_Delegate_Imp2060(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // The handler index passed here must be the same errFunc that load_error_func
            // returned, or Lua would run some other stack value as the handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetLeagueEventListRequest __gen_ret = (GameGetLeagueEventListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetLeagueEventListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetLeagueInfoRequest from the wrapped function.
        /// </summary>
        public GameGetLeagueInfoRequest __Gen_Delegate_Imp2061(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetLeagueInfoRequest __gen_ret = (GameGetLeagueInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetLeagueInfoRequest));
            // This is the last stack operation, so the value already held in __gen_ret stays valid
            // on the C# side after the Lua slot is gone.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetLeagueListRequest from the wrapped function.
        /// </summary>
        public GameGetLeagueListRequest __Gen_Delegate_Imp2062(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // errFunc - 1 is handed over, matching the entry height that settop restores on the
            // success path.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetLeagueListRequest __gen_ret = (GameGetLeagueListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetLeagueListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetLeagueSupplyListRequest from the Lua call.
        /// </summary>
        public GameGetLeagueSupplyListRequest __Gen_Delegate_Imp2063(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // PushAny is used instead of a typed push because the delegate passes its argument as
            // object.
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetLeagueSupplyListRequest __gen_ret = (GameGetLeagueSupplyListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetLeagueSupplyListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetLeaugeAuctionHistoryRequest; typeof and the cast both use this exact type
        /// name.
        /// </summary>
        public GameGetLeaugeAuctionHistoryRequest __Gen_Delegate_Imp2064(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // A single argument and a single result are requested, the same shape as every method
            // here.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetLeaugeAuctionHistoryRequest __gen_ret = (GameGetLeaugeAuctionHistoryRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetLeaugeAuctionHistoryRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetLevelGiftRequest from the Lua function bound to this bridge.
        /// </summary>
        public GameGetLevelGiftRequest __Gen_Delegate_Imp2065(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The conversion targets GameGetLevelGiftRequest, and the cast repeats that type
            // because GetObject returns object.
            GameGetLevelGiftRequest __gen_ret = (GameGetLevelGiftRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetLevelGiftRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetLotteryOnekeyAwardRequest from the bound Lua function.
        /// </summary>
        public GameGetLotteryOnekeyAwardRequest __Gen_Delegate_Imp2066(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            // Every method loads its own handler copy, so calls that follow one another each start
            // from their own entry height.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetLotteryOnekeyAwardRequest __gen_ret = (GameGetLotteryOnekeyAwardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetLotteryOnekeyAwardRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetMailListRequest from the wrapped Lua function.
        /// </summary>
        public GameGetMailListRequest __Gen_Delegate_Imp2067(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // Any error value the handler produces replaces the result slot, which is why the
            // status is checked before the read.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetMailListRequest __gen_ret = (GameGetMailListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetMailListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetMapListRequest for the given argument.
        /// </summary>
        public GameGetMapListRequest __Gen_Delegate_Imp2068(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            // luaReference belongs to this bridge instance, so each bridge invokes its own Lua
            // function.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetMapListRequest __gen_ret = (GameGetMapListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetMapListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetMarketInfoRequest from the Lua call.
        /// </summary>
        public GameGetMarketInfoRequest __Gen_Delegate_Imp2069(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetMarketInfoRequest __gen_ret = (GameGetMarketInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetMarketInfoRequest));
            // Restoring to errFunc - 1 undoes all three pushes made by this method: the handler,
            // the function and p0, whose slots now hold the handler and the result.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetMarryTimeListRequest produced by the Lua function.
        /// </summary>
        public GameGetMarryTimeListRequest __Gen_Delegate_Imp2070(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Only one slot is pushed for p0, whatever its type.
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetMarryTimeListRequest __gen_ret = (GameGetMarryTimeListRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetMarryTimeListRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetMountDataRequest from the Lua call.
        /// </summary>
        public GameGetMountDataRequest __Gen_Delegate_Imp2071(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // Lua runs the bound function here, and control returns with a status code.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetMountDataRequest __gen_ret = (GameGetMountDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetMountDataRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetPetFormationDataRequest from the wrapped function.
        /// </summary>
        public GameGetPetFormationDataRequest __Gen_Delegate_Imp2072(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result read uses the translator from luaEnv, the same one that pushed the
            // argument.
            GameGetPetFormationDataRequest __gen_ret = (GameGetPetFormationDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetPetFormationDataRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetPlayerAuctionHistoryRequest from the Lua call.
        /// </summary>
        public GameGetPlayerAuctionHistoryRequest __Gen_Delegate_Imp2073(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // On a nonzero status, the code that follows is intended for successful calls only.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetPlayerAuctionHistoryRequest __gen_ret = (GameGetPlayerAuctionHistoryRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetPlayerAuctionHistoryRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetPlayerSocialInfoRequest from the bound function.
        /// </summary>
        public GameGetPlayerSocialInfoRequest __Gen_Delegate_Imp2074(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The argument follows the function on the stack, as lua_pcall requires.
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetPlayerSocialInfoRequest __gen_ret = (GameGetPlayerSocialInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetPlayerSocialInfoRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetPlayerVisualDataRequest from the Lua call.
        /// </summary>
        public GameGetPlayerVisualDataRequest __Gen_Delegate_Imp2075(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetPlayerVisualDataRequest __gen_ret = (GameGetPlayerVisualDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetPlayerVisualDataRequest));
            // The stack goes back to its height on entry, so the caller's own Lua values below
            // errFunc are left in place.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetPvpFirstRewardRequest for the given argument.
        /// </summary>
        public GameGetPvpFirstRewardRequest __Gen_Delegate_Imp2076(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // The status tells success apart from a raised Lua error.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetPvpFirstRewardRequest __gen_ret = (GameGetPvpFirstRewardRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetPvpFirstRewardRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetQuestionChestRequest from the wrapped Lua function.
        /// </summary>
        public GameGetQuestionChestRequest __Gen_Delegate_Imp2077(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The value at errFunc + 1 is the function's first return, or nil if the function
            // returned nothing.
            GameGetQuestionChestRequest __gen_ret = (GameGetQuestionChestRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetQuestionChestRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetQueueInfoRequest from the Lua call.
        /// </summary>
        public GameGetQueueInfoRequest __Gen_Delegate_Imp2078(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 becomes the single argument counted in the pcall below.
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetQueueInfoRequest __gen_ret = (GameGetQueueInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetQueueInfoRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetReachDataRequest from the bound function.
        /// </summary>
        public GameGetReachDataRequest __Gen_Delegate_Imp2079(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetReachDataRequest __gen_ret = (GameGetReachDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetReachDataRequest));
            // The settop happens after the read, because reading afterwards would look at a slot
            // that is no longer on the stack.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGetReconnectTokenRequest; like every method here, it runs on the one Lua
        /// stack owned by luaEnv.
        /// </summary>
        public GameGetReconnectTokenRequest __Gen_Delegate_Imp2080(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // One argument goes in and one result comes out, with the handler at errFunc catching
            // errors.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGetReconnectTokenRequest __gen_ret = (GameGetReconnectTokenRequest)translator.GetObject(L, errFunc + 1, typeof(GameGetReconnectTokenRequest));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            // The value is returned only after the stack has been restored, so the caller sees Lua
            // in the same state it had before the call.
            return __gen_ret;
        }
        
    }
}
