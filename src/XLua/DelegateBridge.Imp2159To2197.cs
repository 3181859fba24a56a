/*
 * Calls one Lua function, held by this bridge through luaReference, with a single C# argument and
 * returns its single result as a typed C# object. Each method below runs the same stack sequence
 * and differs only in the C# type it asks the translator for. The sequence is: push the error
 * handler named by errorFuncRef, push the function, push the argument, run lua_pcall in protected
 * mode, turn a failure into a C# exception, convert the value at errFunc + 1, then cut the stack
 * back to the height it had on entry. The Lua state and translator come from the shared luaEnv, so
 * every method here works on the same Lua stack.
 */
namespace XLua
{
    using System;
    
    using UnityEngine;
    using Object = UnityEngine.Object;
    using LuaAPI = XLua.LuaDLL.Lua;
    

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Worked trace: with 3 slots already on the caller's stack, the handler lands at 4 so
        /// errFunc is 4, the function goes to 5 and p0 to 6. lua_pcall with 1 argument and 1 result
        /// replaces slots 5 and 6 with the one result at 5, which is errFunc + 1. lua_settop(3)
        /// then leaves the stack exactly as it was found.
        /// </summary>
        public GamePetDestroyRequest __Gen_Delegate_Imp2159(object p0)
        {
            // Raw Lua state pointer that every following API call operates on.
            IntPtr L = luaEnv.rawL;
            // The handler is pushed first so that it sits below the function and argument.
            // lua_pcall needs its absolute index, and errFunc also marks where the caller's stack
            // ended: errFunc - 1 is the entry height.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            // Pushes the Lua function this bridge wraps, fetched through luaReference. It must go
            // on after the handler and before the argument, because lua_pcall expects the function
            // directly beneath its arguments.
            LuaAPI.lua_getref(L, luaReference);
            // PushAny chooses the Lua representation from the runtime type of p0, which is why the
            // parameter can be typed as object.
            translator.PushAny(L, p0);
            // 1 argument and 1 result: Lua drops extra return values or pads with nil, so exactly
            // one value is left in the function's old slot. Errors are routed through the handler
            // at errFunc before lua_pcall returns a nonzero code.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            // This check must come before the result is read, because on failure the slot above
            // the handler holds the error value rather than a return value. errFunc - 1 gives the
            // error routine the stack height at entry.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // GetObject converts the value at errFunc + 1 toward the requested type. The explicit
            // cast throws InvalidCastException if the returned object is not a
            // GamePetDestroyRequest.
            GamePetDestroyRequest __gen_ret = (GamePetDestroyRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetDestroyRequest));
            // The result must be read before this call, because settop drops the handler and the
            // result slot. Without it, each call would leave two slots behind on the shared Lua
            // stack.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Uses the same Lua function and stack sequence as __Gen_Delegate_Imp2159; only the
        /// GetObject type and the cast differ. This bridge's luaReference decides what runs, while
        /// the method chosen decides the C# result type.
        /// </summary>
        public GamePetDevelopRequest __Gen_Delegate_Imp2160(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // The result sits at errFunc + 1 because lua_pcall consumed the function and its one
            // argument and left one value in the function's old slot.
            GamePetDevelopRequest __gen_ret = (GamePetDevelopRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetDevelopRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetFomationEyeRestructRequest __Gen_Delegate_Imp2161(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // Entered with an empty stack, errFunc would be 1, the result would land at 2, and
            // lua_settop(0) would leave the stack empty again.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // The type passed to GetObject and the cast target must name the same type; otherwise
            // a value converted to one type would fail the cast to the other.
            GamePetFomationEyeRestructRequest __gen_ret = (GamePetFomationEyeRestructRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetFomationEyeRestructRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetFomationEyeRestructReplaceRequest __Gen_Delegate_Imp2162(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            // p0 is the only argument pushed, which matches the argument count of 1 given to
            // lua_pcall below.
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            GamePetFomationEyeRestructReplaceRequest __gen_ret = (GamePetFomationEyeRestructReplaceRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetFomationEyeRestructReplaceRequest));
            // Restores the entry height whether the Lua function returned zero, one or several
            // values, since lua_pcall already fixed the count at one.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetPackageToBoxRequest __Gen_Delegate_Imp2163(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            // lua_getref pushes the referenced value itself. If that value cannot be called,
            // lua_pcall reports a Lua error, which the nonzero check below turns into an
            // exception.
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // After a successful lua_pcall with one result, the absolute index errFunc + 1 equals
            // the stack top.
            GamePetPackageToBoxRequest __gen_ret = (GamePetPackageToBoxRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetPackageToBoxRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetRestRequest __Gen_Delegate_Imp2164(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Protected mode keeps a Lua error from unwinding through this C# frame; the failure
            // comes back as the nonzero code tested next.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            GamePetRestRequest __gen_ret = (GamePetRestRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetRestRequest));
            // Cuts back to errFunc - 1 rather than errFunc, so the handler pushed at the start is
            // removed as well.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetSkillLockRequest __Gen_Delegate_Imp2165(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // The translator is fetched once, so the push of p0 and the read of the result go
            // through the same luaEnv translator.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Conversion happens while the value is still on the stack; the returned C# object is
            // used after lua_settop has dropped that slot.
            GamePetSkillLockRequest __gen_ret = (GamePetSkillLockRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetSkillLockRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetSkillUnlockRequest __Gen_Delegate_Imp2166(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            // A zero code skips this branch, which means slot errFunc + 1 holds the function's
            // result.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // GamePetSkillUnlockRequest is both the type requested from GetObject and the cast
            // target.
            GamePetSkillUnlockRequest __gen_ret = (GamePetSkillUnlockRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetSkillUnlockRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetSkillUpgradeRequest __Gen_Delegate_Imp2167(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // With 10 slots on entry: errFunc is 11, the function sits at 12 and p0 at 13, the
            // result comes back at 12, and settop restores 10.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Reading index errFunc + 1 instead of 12 or any fixed number keeps the read correct
            // at any entry height.
            GamePetSkillUpgradeRequest __gen_ret = (GamePetSkillUpgradeRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetSkillUpgradeRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetUpgradeRequest __Gen_Delegate_Imp2168(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // The handler must be below the called function on the stack; pushing it after the
            // function would put it in the argument slot.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // If the Lua function returns nothing, lua_pcall pads the single result slot with nil,
            // and GetObject is asked to convert that nil.
            GamePetUpgradeRequest __gen_ret = (GamePetUpgradeRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetUpgradeRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetWashRequest __Gen_Delegate_Imp2169(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // errFunc is computed before anything else is pushed, so errFunc - 1 is the exact
            // height handed to the caller.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // The cast target is GamePetWashRequest; a converted object of another type makes the
            // cast throw.
            GamePetWashRequest __gen_ret = (GamePetWashRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetWashRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetWashReplaceRequest __Gen_Delegate_Imp2170(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            // The argument follows the function directly; nothing may be pushed between them, or
            // it would be passed as the first argument instead.
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // GamePetWashReplaceRequest is requested by exact type; any conversion rules live in
            // the translator's GetObject.
            GamePetWashReplaceRequest __gen_ret = (GamePetWashReplaceRequest)translator.GetObject(L, errFunc + 1, typeof(GamePetWashReplaceRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePingGameRequest __Gen_Delegate_Imp2171(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // The pushes here, handler then function then argument, add three slots; lua_pcall
            // shrinks them back to two, handler and result.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            GamePingGameRequest __gen_ret = (GamePingGameRequest)translator.GetObject(L, errFunc + 1, typeof(GamePingGameRequest));
            // After this call, the stack holds only what was there before load_error_func, so
            // repeated calls do not grow it.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePingZoneRequest __Gen_Delegate_Imp2172(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // Every method in this bridge pushes the same handler through errorFuncRef, so error
            // reporting is uniform across return types.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Slot errFunc + 1 is read only after the error check has passed.
            GamePingZoneRequest __gen_ret = (GamePingZoneRequest)translator.GetObject(L, errFunc + 1, typeof(GamePingZoneRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePlayerDalayDataRequest __Gen_Delegate_Imp2173(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // The state comes from luaEnv.rawL; the bridge does not hold its own copy between
            // calls.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Returns a GamePlayerDalayDataRequest converted from the single Lua result.
            GamePlayerDalayDataRequest __gen_ret = (GamePlayerDalayDataRequest)translator.GetObject(L, errFunc + 1, typeof(GamePlayerDalayDataRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePlayerMoveRequest __Gen_Delegate_Imp2174(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // errFunc doubles as the handler index for lua_pcall and as the reference point for
            // every later stack index in this method.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // GetObject is given the target Type at run time; the cast then makes the static
            // return type match.
            GamePlayerMoveRequest __gen_ret = (GamePlayerMoveRequest)translator.GetObject(L, errFunc + 1, typeof(GamePlayerMoveRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePlayerSocialRequest __Gen_Delegate_Imp2175(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // With 1 slot on entry: handler at 2, function at 3, argument at 4, result at 3, and
            // lua_settop(1) at the end.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // If the cast throws here, it does so before lua_settop runs.
            GamePlayerSocialRequest __gen_ret = (GamePlayerSocialRequest)translator.GetObject(L, errFunc + 1, typeof(GamePlayerSocialRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQueryInfoRequest __Gen_Delegate_Imp2176(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // The handler index is absolute, so later pushes do not shift where lua_pcall finds
            // it.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Produces a GameQueryInfoRequest from whatever the Lua function returned.
            GameQueryInfoRequest __gen_ret = (GameQueryInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameQueryInfoRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQueryPlayerBaseInfoRequest __Gen_Delegate_Imp2177(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // The push order is handler, function, argument, as in every method of this bridge;
            // changing it breaks the index arithmetic around errFunc.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // The result is taken from one slot above the handler, the position lua_pcall leaves
            // its single return value in.
            GameQueryPlayerBaseInfoRequest __gen_ret = (GameQueryPlayerBaseInfoRequest)translator.GetObject(L, errFunc + 1, typeof(GameQueryPlayerBaseInfoRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQueryPlayerStatusRequest __Gen_Delegate_Imp2178(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // Each call reloads the handler instead of reusing one from an earlier call, because
            // the previous call removed it with lua_settop.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Returns a GameQueryPlayerStatusRequest, or throws if the conversion or cast fails.
            GameQueryPlayerStatusRequest __gen_ret = (GameQueryPlayerStatusRequest)translator.GetObject(L, errFunc + 1, typeof(GameQueryPlayerStatusRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQueryStuckLevelRequest __Gen_Delegate_Imp2179(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            // The argument is pushed as-is through PushAny; this method does no conversion of its
            // own.
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            GameQueryStuckLevelRequest __gen_ret = (GameQueryStuckLevelRequest)translator.GetObject(L, errFunc + 1, typeof(GameQueryStuckLevelRequest));
            // Pops the two slots this method left behind, the handler and the result.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQuickBuyItemRequest __Gen_Delegate_Imp2180(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // load_error_func gives back the handler's position, which this method uses for every
            // index and for restoring the stack.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // The requested type is GameQuickBuyItemRequest; the argument type played no part in
            // choosing it.
            GameQuickBuyItemRequest __gen_ret = (GameQuickBuyItemRequest)translator.GetObject(L, errFunc + 1, typeof(GameQuickBuyItemRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQuitGroupRequest __Gen_Delegate_Imp2181(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Any error raised inside the Lua function, including the argument being rejected
            // there, reaches C# only through the nonzero return code.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Reads the single result at errFunc + 1 as a GameQuitGroupRequest.
            GameQuitGroupRequest __gen_ret = (GameQuitGroupRequest)translator.GetObject(L, errFunc + 1, typeof(GameQuitGroupRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQuitLeagueRequest __Gen_Delegate_Imp2182(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // Entry height 5 gives errFunc 6, result slot 7 and a final settop to 5.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            GameQuitLeagueRequest __gen_ret = (GameQuitLeagueRequest)translator.GetObject(L, errFunc + 1, typeof(GameQuitLeagueRequest));
            // Restores entry height 5 in that example.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQuitMarketRequest __Gen_Delegate_Imp2183(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            // One pushed value for one declared argument; a second push would need the count in
            // lua_pcall raised to 2.
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Converts the single result into a GameQuitMarketRequest.
            GameQuitMarketRequest __gen_ret = (GameQuitMarketRequest)translator.GetObject(L, errFunc + 1, typeof(GameQuitMarketRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRankDataRequest __Gen_Delegate_Imp2184(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Asking for 1 result guarantees that slot errFunc + 1 exists after success, even for
            // a Lua function that returned nothing.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // GameRankDataRequest is both the requested type and the cast target.
            GameRankDataRequest __gen_ret = (GameRankDataRequest)translator.GetObject(L, errFunc + 1, typeof(GameRankDataRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRankListRequest __Gen_Delegate_Imp2185(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The handler at errFunc runs on failure, before lua_pcall returns; the nonzero result
            // is checked next.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Reads the one result slot as a GameRankListRequest.
            GameRankListRequest __gen_ret = (GameRankListRequest)translator.GetObject(L, errFunc + 1, typeof(GameRankListRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameReadMailRequest __Gen_Delegate_Imp2186(object p0)
        {
            IntPtr L = luaEnv.rawL;
            // The handler is pushed fresh for this call and removed by the final settop.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // The value is converted while the slot is still live, just before the stack is cut
            // back.
            GameReadMailRequest __gen_ret = (GameReadMailRequest)translator.GetObject(L, errFunc + 1, typeof(GameReadMailRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameReceiveOnlineRewardRequest __Gen_Delegate_Imp2187(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // A nonzero code means the slot above the handler holds an error value, which the
            // branch below deals with.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Returns a GameReceiveOnlineRewardRequest built from the Lua return value.
            GameReceiveOnlineRewardRequest __gen_ret = (GameReceiveOnlineRewardRequest)translator.GetObject(L, errFunc + 1, typeof(GameReceiveOnlineRewardRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameReconnectRequest __Gen_Delegate_Imp2188(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            // The function comes from luaReference, the same reference every method of this bridge
            // instance calls.
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            GameReconnectRequest __gen_ret = (GameReconnectRequest)translator.GetObject(L, errFunc + 1, typeof(GameReconnectRequest));
            // Leaves the stack as it was on entry.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRecycleItemRequest __Gen_Delegate_Imp2189(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Exactly one argument and one result, the same as in the other methods here.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Converts the single result into a GameRecycleItemRequest.
            GameRecycleItemRequest __gen_ret = (GameRecycleItemRequest)translator.GetObject(L, errFunc + 1, typeof(GameRecycleItemRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRefresh1v1ListRequest __Gen_Delegate_Imp2190(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            // PushAny places p0 directly above the function, where lua_pcall expects its first
            // argument.
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Reads the result at errFunc + 1 as a GameRefresh1v1ListRequest.
            GameRefresh1v1ListRequest __gen_ret = (GameRefresh1v1ListRequest)translator.GetObject(L, errFunc + 1, typeof(GameRefresh1v1ListRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRefuseGroupApplyRequest __Gen_Delegate_Imp2191(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Errors are checked before anything reads the result slot.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // A value of another type makes this cast throw InvalidCastException.
            GameRefuseGroupApplyRequest __gen_ret = (GameRefuseGroupApplyRequest)translator.GetObject(L, errFunc + 1, typeof(GameRefuseGroupApplyRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameReqDelPkValRequest __Gen_Delegate_Imp2192(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Protected call, so a Lua error comes back here as a code rather than a jump.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Converts the single result into a GameReqDelPkValRequest.
            GameReqDelPkValRequest __gen_ret = (GameReqDelPkValRequest)translator.GetObject(L, errFunc + 1, typeof(GameReqDelPkValRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameReqReliveRequest __Gen_Delegate_Imp2193(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // One argument in and one result out.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            GameReqReliveRequest __gen_ret = (GameReqReliveRequest)translator.GetObject(L, errFunc + 1, typeof(GameReqReliveRequest));
            // Removes the handler and the result slot.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRequestBattleListRequest __Gen_Delegate_Imp2194(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            // Makes the protected call through the shared handler at errFunc.
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Returns the result as a GameRequestBattleListRequest.
            GameRequestBattleListRequest __gen_ret = (GameRequestBattleListRequest)translator.GetObject(L, errFunc + 1, typeof(GameRequestBattleListRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRequestEnterObRequest __Gen_Delegate_Imp2195(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Runs the wrapped Lua function with p0 as its only argument.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Converts the single result into a GameRequestEnterObRequest.
            GameRequestEnterObRequest __gen_ret = (GameRequestEnterObRequest)translator.GetObject(L, errFunc + 1, typeof(GameRequestEnterObRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRequestLeaveObRequest __Gen_Delegate_Imp2196(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // A nonzero result from this call is turned into an exception by the check that
            // follows.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Converts the single result into a GameRequestLeaveObRequest.
            GameRequestLeaveObRequest __gen_ret = (GameRequestLeaveObRequest)translator.GetObject(L, errFunc + 1, typeof(GameRequestLeaveObRequest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRequestSignInRequest __Gen_Delegate_Imp2197(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Makes the same single-argument protected call through the same function reference.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // Converts the single result into a GameRequestSignInRequest.
            GameRequestSignInRequest __gen_ret = (GameRequestSignInRequest)translator.GetObject(L, errFunc + 1, typeof(GameRequestSignInRequest));
            // Restores the entry height before returning, as every method here does.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
