/*
 * Calls one Lua function, held by reference in this bridge, with one C# argument and converts its
 * single Lua result to a fixed C# response type, one method per response type. Each method takes
 * the same steps in the same order: push the error handler loaded from errorFuncRef, push the
 * function from luaReference, push p0 through the translator, run lua_pcall with one argument and
 * one result, then read the result and cut the stack back. They share luaEnv's raw Lua state and
 * translator. The stack indices built from errFunc only hold if nothing else changes that stack
 * between the first push and the final lua_settop.
 */
using System;
using UnityEngine.Events;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public GamePetBoxToPackageResponse __Gen_Delegate_Imp2509(object p0)
        {
            // L is the raw state pointer, an IntPtr under the RealStatePtr alias. Every push, call
            // and read below goes through it.
            RealStatePtr L = luaEnv.rawL;
            // load_error_func pushes the error handler and returns its absolute stack index, and
            // every later index is counted from it. Example: with 3 values already on the stack,
            // the handler lands at 4, so errFunc is 4.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function must be pushed after the handler and before the argument, because
            // lua_pcall expects the function directly below its arguments at the top. With errFunc
            // 4, the function sits at 5.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 is typed object, so PushAny chooses how to push it from its runtime value. With
            // errFunc 4, the argument lands at 6.
            translator.PushAny(L, p0);
            
            // The arguments mean one argument, one result, and the handler at errFunc. Lua pops
            // the function and the argument and leaves exactly one value at index 5 in the
            // example: the result on success, or the handler's error value on failure.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // Status 0 is success. Any other status means the result slot holds an error value
            // rather than a response, so it must not be converted.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // errFunc + 1 is the slot the single result took (5 in the example). GetObject
            // converts it toward the given type, and the explicit cast throws InvalidCastException
            // if the returned object is some other type.
            GamePetBoxToPackageResponse __gen_ret = (GamePetBoxToPackageResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetBoxToPackageResponse));
            // The result is read before this line because setting the top to errFunc - 1 (3 in the
            // example) pops both the result and the handler, which lua_pcall leaves in place.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same steps as the method above, here typed for GamePetDestroyResponse. Trace on an empty
        /// stack: handler at 1, so errFunc is 1, function at 2, argument at 3, result at 2, and
        /// lua_settop(L, 0) leaves the stack empty again.
        /// </summary>
        public GamePetDestroyResponse __Gen_Delegate_Imp2510(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // lua_pcall catches Lua errors, so they surface here as a status code rather than
            // unwinding through native code. Checking the status is the only way this method
            // learns the call failed.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GamePetDestroyResponse __gen_ret = (GamePetDestroyResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetDestroyResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetDevelopResponse __Gen_Delegate_Imp2511(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // The handler has to be below the function. lua_pcall only removes the function and
            // its arguments, so the handler survives the call and its index stays valid for the
            // reads that follow.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // If the Lua function returns more than one value, the extra values are dropped
            // because nresults is 1. If it returns none, Lua pads the slot with nil.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Conversion uses the same translator that pushed p0, so a C# object that went into
            // Lua as userdata can be mapped back to the same object if the function returns it.
            GamePetDevelopResponse __gen_ret = (GamePetDevelopResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetDevelopResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetFomationEyeRestructResponse __Gen_Delegate_Imp2512(object p0)
        {
            // With 10 values on the stack on entry, errFunc is 11, the function is at 12 and p0 at
            // 13. The result then sits at 12, and the top is reset to 10.
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Exactly one value is pushed as an argument, which matches the 1 passed as nargs to
            // lua_pcall below. Pushing a second value without changing that count would make Lua
            // call a different stack slot as the function.
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The typeof argument tells GetObject which C# type to produce for the value at
            // errFunc + 1, here GamePetFomationEyeRestructResponse.
            GamePetFomationEyeRestructResponse __gen_ret = (GamePetFomationEyeRestructResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetFomationEyeRestructResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetFomationEyeRestructReplaceResponse __Gen_Delegate_Imp2513(object p0)
        {
            // The state pointer is read into a local on every call rather than kept between calls,
            // so each call works on whatever luaEnv.rawL currently is.
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // On success the stack nets one result above the handler. This method then removes
            // both, so its net effect on the stack is zero.
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // At this point errFunc + 1 is also the top of the stack, since the result is the only
            // value above the handler. Indexing it absolutely keeps the read correct even with the
            // handler still in place.
            GamePetFomationEyeRestructReplaceResponse __gen_ret = (GamePetFomationEyeRestructReplaceResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetFomationEyeRestructReplaceResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetPackageToBoxResponse __Gen_Delegate_Imp2514(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // errorFuncRef names the handler that lua_pcall runs when the called function raises
            // an error. The handler's return value becomes the error value left at the result
            // slot.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // lua_getref pushes whatever is stored under luaReference. If that is not a function,
            // lua_pcall reports a nonzero status rather than calling anything.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The index is computed from errFunc, not from the top, so it depends on the stack
            // holding exactly the handler and one result at this point.
            GamePetPackageToBoxResponse __gen_ret = (GamePetPackageToBoxResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetPackageToBoxResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetRestResponse __Gen_Delegate_Imp2515(object p0)
        {
            // Same sequence, typed for GamePetRestResponse. With 1 value on entry: handler at 2,
            // function at 3, argument at 4, result at 3, top reset to 1.
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // The status test guards the conversion below. Converting an error value as a response
            // would feed a message value to GetObject.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GamePetRestResponse __gen_ret = (GamePetRestResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetRestResponse));
            // Passing errFunc - 1, not errFunc, is needed because the handler itself sits at
            // errFunc and must be popped too. Setting the top to errFunc would leave it behind on
            // every call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetSkillLockResponse __Gen_Delegate_Imp2516(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Each call loads the handler afresh, so its index depends only on the current stack
            // height and not on any earlier call.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // nresults of 1 fixes the stack layout after the call, which is why the result index
            // can be computed before knowing what the Lua function actually returned.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The value returned to the C# caller is typed GamePetSkillLockResponse, but what
            // reaches it depends entirely on what the Lua function returned.
            GamePetSkillLockResponse __gen_ret = (GamePetSkillLockResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetSkillLockResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetSkillUnlockResponse __Gen_Delegate_Imp2517(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The argument is pushed last so it sits directly above the function, the layout
            // lua_pcall requires for its single argument.
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Reading happens while the handler is still at errFunc. Reordering this read after
            // the lua_settop below would read a slot that is no longer part of the stack.
            GamePetSkillUnlockResponse __gen_ret = (GamePetSkillUnlockResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetSkillUnlockResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetSkillUpgradeResponse __Gen_Delegate_Imp2518(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // With 2 values on entry, errFunc is 3, and the later lua_settop(L, 2) restores
            // exactly those two values.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // A nonzero status skips nothing by itself. Only the call in the branch body keeps the
            // conversion below from running on an error value.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GamePetSkillUpgradeResponse __gen_ret = (GamePetSkillUpgradeResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetSkillUpgradeResponse));
            // This is the single exit path for a successful call, and it restores the caller's
            // stack height before returning.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetUpgradeResponse __Gen_Delegate_Imp2519(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // errFunc is an absolute index, so it stays valid while values are pushed above it,
            // unlike a negative index counted from the top.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The result slot is errFunc + 1 because lua_pcall puts results where the function
            // was, and the function was pushed directly above the handler.
            GamePetUpgradeResponse __gen_ret = (GamePetUpgradeResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetUpgradeResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetWashResponse __Gen_Delegate_Imp2520(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GamePetWashResponse. Starting from 5 values: errFunc 6,
            // function 7, argument 8, result 7, top reset to 5.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The explicit cast only checks the runtime type of GetObject's result against
            // GamePetWashResponse.
            GamePetWashResponse __gen_ret = (GamePetWashResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetWashResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePetWashReplaceResponse __Gen_Delegate_Imp2521(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // All calls in this class take errorFuncRef from the same bridge, so every method here
            // reports Lua errors through the same handler.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Reading the result and resetting the stack are kept in this order in every method of
            // this class, and the order matters for the same reason each time: the reset pops the
            // slot being read.
            GamePetWashReplaceResponse __gen_ret = (GamePetWashReplaceResponse)translator.GetObject(L, errFunc + 1, typeof(GamePetWashReplaceResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePingGameResponse __Gen_Delegate_Imp2522(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // The handler index must be captured before anything else is pushed. Otherwise errFunc
            // would not equal the handler's position and every offset below would be off by the
            // number of extra values.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // errFunc + 1 here is the same slot the function occupied before the call. With
            // errFunc 7 that is 8.
            GamePingGameResponse __gen_ret = (GamePingGameResponse)translator.GetObject(L, errFunc + 1, typeof(GamePingGameResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePlayerDalayDataResponse __Gen_Delegate_Imp2523(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // With 0 values on entry the handler is at 1, and errFunc - 1 is 0, so the reset below
            // empties the stack completely.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // Because only one argument and one result are declared, the stack after a successful
            // call always has exactly errFunc + 1 values.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GamePlayerDalayDataResponse __gen_ret = (GamePlayerDalayDataResponse)translator.GetObject(L, errFunc + 1, typeof(GamePlayerDalayDataResponse));
            // Resetting to errFunc - 1 rather than to a fixed height keeps the caller's own stack
            // values, whatever their number.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GamePlayerSocialResponse __Gen_Delegate_Imp2524(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GamePlayerSocialResponse. The handler loaded here is the
            // one lua_pcall below is told about through errFunc.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // A nonzero status can come from a runtime error in the function, from a failed
            // allocation, or from the handler itself failing. All of these take the branch below.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GamePlayerSocialResponse __gen_ret = (GamePlayerSocialResponse)translator.GetObject(L, errFunc + 1, typeof(GamePlayerSocialResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQueryInfoResponse __Gen_Delegate_Imp2525(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameQueryInfoResponse. Starting from 4 values: errFunc 5,
            // function 6, argument 7, result 6, top reset to 4.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The result read here is converted before the stack is cut back, since the translator
            // reads straight from that stack slot.
            GameQueryInfoResponse __gen_ret = (GameQueryInfoResponse)translator.GetObject(L, errFunc + 1, typeof(GameQueryInfoResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQueryPlayerBaseInfoResponse __Gen_Delegate_Imp2526(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameQueryPlayerBaseInfoResponse, so the stack steps in this
            // method match those of the previous method exactly.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // The errFunc argument links the call to the handler pushed at the top of this method.
            // Passing 0 instead would run the call with no handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameQueryPlayerBaseInfoResponse __gen_ret = (GameQueryPlayerBaseInfoResponse)translator.GetObject(L, errFunc + 1, typeof(GameQueryPlayerBaseInfoResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQueryPlayerStatusResponse __Gen_Delegate_Imp2527(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameQueryPlayerStatusResponse. With 6 values on entry,
            // errFunc is 7 and the result ends up at 8.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The conversion target is chosen here only through typeof, so the declared return
            // type and this type argument must name the same type for the cast to succeed.
            GameQueryPlayerStatusResponse __gen_ret = (GameQueryPlayerStatusResponse)translator.GetObject(L, errFunc + 1, typeof(GameQueryPlayerStatusResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQueryStuckLevelResponse __Gen_Delegate_Imp2528(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameQueryStuckLevelResponse. With 8 values on entry,
            // errFunc is 9, and the reset below restores those 8 values.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameQueryStuckLevelResponse __gen_ret = (GameQueryStuckLevelResponse)translator.GetObject(L, errFunc + 1, typeof(GameQueryStuckLevelResponse));
            // Without this reset, each call would leave two values behind, the handler and the
            // result, and the stack would grow with repeated calls.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQuickBuyItemResponse __Gen_Delegate_Imp2529(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameQuickBuyItemResponse. The handler's index is the base
            // for both the result read and the stack reset.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // Both counts passed here must match what was pushed and what is read. One value is
            // pushed and one is read at errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameQuickBuyItemResponse __gen_ret = (GameQuickBuyItemResponse)translator.GetObject(L, errFunc + 1, typeof(GameQuickBuyItemResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQuitGroupResponse __Gen_Delegate_Imp2530(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameQuitGroupResponse. Starting from 3 values: errFunc 4,
            // result at 5, top reset to 3.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // The error path is given the pre-call height, errFunc - 1, which is the same height
            // the success path restores below.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameQuitGroupResponse __gen_ret = (GameQuitGroupResponse)translator.GetObject(L, errFunc + 1, typeof(GameQuitGroupResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameQuitLeagueResponse __Gen_Delegate_Imp2531(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameQuitLeagueResponse. Each call pushes three values and,
            // on success, ends with the stack at its entry height.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The result slot is fixed at errFunc + 1 no matter how many values the Lua function
            // returned, because nresults is 1.
            GameQuitLeagueResponse __gen_ret = (GameQuitLeagueResponse)translator.GetObject(L, errFunc + 1, typeof(GameQuitLeagueResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRankDataResponse __Gen_Delegate_Imp2532(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameRankDataResponse. With 12 values on entry: errFunc 13,
            // function 14, argument 15, result 14, top reset to 12.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The value is converted through the translator shared with luaEnv, the same one used
            // to push p0 above.
            GameRankDataResponse __gen_ret = (GameRankDataResponse)translator.GetObject(L, errFunc + 1, typeof(GameRankDataResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRankListResponse __Gen_Delegate_Imp2533(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameRankListResponse. The local L is the same state pointer
            // that luaEnv holds.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // A Lua function that returns nothing still leaves one nil at this slot, because
            // nresults is 1.
            GameRankListResponse __gen_ret = (GameRankListResponse)translator.GetObject(L, errFunc + 1, typeof(GameRankListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameReadMailResponse __Gen_Delegate_Imp2534(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameReadMailResponse. Starting from 1 value: errFunc 2,
            // function 3, argument 4, result 3, top reset to 1.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameReadMailResponse __gen_ret = (GameReadMailResponse)translator.GetObject(L, errFunc + 1, typeof(GameReadMailResponse));
            // After this line the stack is back to the height it had before the handler was
            // pushed.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameReceiveOnlineRewardResponse __Gen_Delegate_Imp2535(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameReceiveOnlineRewardResponse. The three pushes must stay
            // in the order handler, function, argument.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // On success the function and the argument are gone and one result sits at errFunc +
            // 1, with the handler still below it.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameReceiveOnlineRewardResponse __gen_ret = (GameReceiveOnlineRewardResponse)translator.GetObject(L, errFunc + 1, typeof(GameReceiveOnlineRewardResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameReconnectResponse __Gen_Delegate_Imp2536(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameReconnectResponse. With 2 values on entry, the handler
            // lands at 3 and the result at 4.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The cast to GameReconnectResponse is checked at runtime against whatever object
            // GetObject produced.
            GameReconnectResponse __gen_ret = (GameReconnectResponse)translator.GetObject(L, errFunc + 1, typeof(GameReconnectResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRecycleItemResponse __Gen_Delegate_Imp2537(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameRecycleItemResponse. With 7 values on entry: errFunc 8,
            // result at 9, top reset to 7.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameRecycleItemResponse __gen_ret = (GameRecycleItemResponse)translator.GetObject(L, errFunc + 1, typeof(GameRecycleItemResponse));
            // Both the handler at errFunc and the result at errFunc + 1 are above errFunc - 1, so
            // this one call pops both.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRefresh1v1ListResponse __Gen_Delegate_Imp2538(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameRefresh1v1ListResponse. errFunc depends only on the
            // stack height at entry.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // The handler index passed here is the absolute index returned by load_error_func
            // above.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameRefresh1v1ListResponse __gen_ret = (GameRefresh1v1ListResponse)translator.GetObject(L, errFunc + 1, typeof(GameRefresh1v1ListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRefuseGroupApplyResponse __Gen_Delegate_Imp2539(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameRefuseGroupApplyResponse. Starting from 0 values:
            // errFunc 1, function 2, argument 3, result 2, stack empty at the end.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The result is read with the handler still on the stack, so its slot is one above
            // errFunc.
            GameRefuseGroupApplyResponse __gen_ret = (GameRefuseGroupApplyResponse)translator.GetObject(L, errFunc + 1, typeof(GameRefuseGroupApplyResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameReqDelPkValResponse __Gen_Delegate_Imp2540(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameReqDelPkValResponse. The handler pushed here is popped
            // by the reset at the end of the method.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // One argument was pushed above the function, so nargs is 1. A mismatch would shift
            // which slot Lua treats as the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameReqDelPkValResponse __gen_ret = (GameReqDelPkValResponse)translator.GetObject(L, errFunc + 1, typeof(GameReqDelPkValResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRequestBattleListResponse __Gen_Delegate_Imp2541(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameRequestBattleListResponse. With 9 values on entry,
            // errFunc is 10 and the result is at 11.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameRequestBattleListResponse __gen_ret = (GameRequestBattleListResponse)translator.GetObject(L, errFunc + 1, typeof(GameRequestBattleListResponse));
            // The reset target errFunc - 1 equals the entry height, 9 in that example.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRequestSignInResponse __Gen_Delegate_Imp2542(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameRequestSignInResponse. The indices derived from errFunc
            // are valid only within this one call.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // This read comes after the status check, so it only runs once lua_pcall has reported
            // success.
            GameRequestSignInResponse __gen_ret = (GameRequestSignInResponse)translator.GetObject(L, errFunc + 1, typeof(GameRequestSignInResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRequestSignOutResponse __Gen_Delegate_Imp2543(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameRequestSignOutResponse. Starting from 5 values: errFunc
            // 6, result 7, top reset to 5.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The value returned to the caller is the converted object, not a stack index, so it
            // stays usable after the reset below.
            GameRequestSignOutResponse __gen_ret = (GameRequestSignOutResponse)translator.GetObject(L, errFunc + 1, typeof(GameRequestSignOutResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameReset1v1ChallengeTimeResponse __Gen_Delegate_Imp2544(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameReset1v1ChallengeTimeResponse. The handler always sits
            // one above the caller's values.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // errFunc + 1 holds this call's only result; any values the Lua function returned
            // beyond the first were already dropped by lua_pcall.
            GameReset1v1ChallengeTimeResponse __gen_ret = (GameReset1v1ChallengeTimeResponse)translator.GetObject(L, errFunc + 1, typeof(GameReset1v1ChallengeTimeResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRewardRecoverResponse __Gen_Delegate_Imp2545(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameRewardRecoverResponse. With 3 values on entry the
            // handler is at 4, and the error path gets 3.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameRewardRecoverResponse __gen_ret = (GameRewardRecoverResponse)translator.GetObject(L, errFunc + 1, typeof(GameRewardRecoverResponse));
            // Restoring the height here keeps later calls through this bridge working from the
            // same base height.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameRoleListResponse __Gen_Delegate_Imp2546(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameRoleListResponse. Starting from 11 values: errFunc 12,
            // function 13, argument 14, result 13, top reset to 11.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The single result is converted to GameRoleListResponse with the shared translator
            // before the stack is cut back.
            GameRoleListResponse __gen_ret = (GameRoleListResponse)translator.GetObject(L, errFunc + 1, typeof(GameRoleListResponse));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSaveClientDataResponse __Gen_Delegate_Imp2547(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            // Same sequence, typed for GameSaveClientDataResponse. The handler is loaded first so
            // that its index can anchor every later step.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // One argument and one result, with errors routed to the handler at errFunc, as in
            // every method above.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The result is read at errFunc + 1 and cast to GameSaveClientDataResponse while it is
            // still on the stack.
            GameSaveClientDataResponse __gen_ret = (GameSaveClientDataResponse)translator.GetObject(L, errFunc + 1, typeof(GameSaveClientDataResponse));
            // The stack returns to errFunc - 1, the height it had on entry, so this method leaves
            // no values behind on success.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
