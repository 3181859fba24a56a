/*
 * Each method below calls the Lua function this bridge refers to with one object argument and
 * returns that function's single result, converted to one fixed type: a GameSprotoType record or a
 * List of such records. All of them run the same sequence on the shared Lua state of luaEnv. They
 * push an error handler, push the referenced function and the argument, run a protected call,
 * convert the result, then drop what they pushed. The methods differ only in the type handed to
 * translator.GetObject and the matching cast. Because every call shares one Lua state, each method
 * resets the stack to the height it found on entry, and a nonzero status is routed to
 * luaEnv.ThrowExceptionFromError.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with p0 and returns its first result as
        /// GameSprotoType.mount_data. The 35 methods after it take the same steps and differ only
        /// in the target type.
        /// </summary>
        public GameSprotoType.mount_data __Gen_Delegate_Imp1747(object p0)
        {
            

            // All stack positions used below are absolute indices on this one shared state,
            // derived from the slot where the error handler lands.
            var L = luaEnv.rawL;
            // Pushes the handler for the later protected call and keeps its absolute index. The
            // success path later resets the top to errFunc - 1, so the handler's slot sits just
            // above the height found on entry. Example: with 3 values already on the stack,
            // errFunc is 4, the function goes to 5 and p0 to 6.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            // Pushes the Lua function held by luaReference directly above the handler, at errFunc
            // + 1. lua_pcall expects the function below its arguments, so this push must come
            // before the argument push.
            LuaAPI.lua_getref(L, luaReference);
            
            // p0 becomes the only argument, matching the argument count of 1 given to lua_pcall;
            // in the example it sits at slot 6.
            translator.PushAny(L, p0);
            
            
            // Runs the function in protected mode with the handler at errFunc. The call consumes
            // the function and its argument. Because exactly one result is requested, Lua pads
            // with nil or drops extra values, so one value sits at errFunc + 1 (slot 5 in the
            // example).
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            // A nonzero status means the Lua function raised an error. The error path is given
            // errFunc - 1, the height from before this call, which is the same height the success
            // path restores below.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Converts the result while it is still on the stack, so this step has to precede
            // lua_settop, which discards the slot. The cast must name the same type that is passed
            // to GetObject.
            GameSprotoType.mount_data __gen_ret = (GameSprotoType.mount_data)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.mount_data));
            
            // Drops the result and the handler together, returning the stack to the height found
            // on entry (3 in the example) so the shared state does not grow with each call.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same sequence as __Gen_Delegate_Imp1747 with title_data as the target. p0 is typed
        /// object, so any CLR value is accepted, and its Lua form is left to translator.PushAny.
        /// </summary>
        public GameSprotoType.title_data __Gen_Delegate_Imp1748(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.title_data __gen_ret = (GameSprotoType.title_data)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.title_data));
            
            // Without this reset, the result and the handler would stay on the shared state after
            // every call, and the stack would grow by two slots per invocation.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns bioticor_visual. Every index here is derived from errFunc rather than from the
        /// current top, so values already on the stack at entry stay untouched below errFunc.
        /// </summary>
        public GameSprotoType.bioticor_visual __Gen_Delegate_Imp1749(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // errFunc + 1 is where the function was pushed; after lua_pcall the single result
            // occupies that same slot.
            GameSprotoType.bioticor_visual __gen_ret = (GameSprotoType.bioticor_visual)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.bioticor_visual));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the whole result as one List&lt;social_info&gt;. GetObject is asked for the list
        /// type itself, so the Lua value is converted in a single call rather than element by
        /// element in this method.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.social_info> __Gen_Delegate_Imp1750(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            // Requesting exactly one result keeps the slot at errFunc + 1 filled even when the Lua
            // function returns nothing, in which case that slot holds nil.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.social_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.social_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.social_info>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;talisman_item&gt;. __Gen_Delegate_Imp1760 makes the same call but reads
        /// a single talisman_item, so the method a caller binds decides whether the Lua return
        /// value is read as a list or as one record.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.talisman_item> __Gen_Delegate_Imp1751(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.talisman_item> __gen_ret = (System.Collections.Generic.List<GameSprotoType.talisman_item>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.talisman_item>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns tower_data from the referenced Lua function, called with p0 as its only
        /// argument.
        /// </summary>
        public GameSprotoType.tower_data __Gen_Delegate_Imp1752(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            // The status test comes before any conversion. On a nonzero status, the value at
            // errFunc + 1 is the error result produced through the handler rather than a
            // tower_data.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.tower_data __gen_ret = (GameSprotoType.tower_data)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.tower_data));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;sworn_member&gt;. Like the other list variants, it depends on the
        /// translator converting one Lua value into the requested generic list type.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.sworn_member> __Gen_Delegate_Imp1753(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.sworn_member> __gen_ret = (System.Collections.Generic.List<GameSprotoType.sworn_member>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.sworn_member>));
            
            // This resets the caller's stack height on the success path; the failure branch above
            // hands the same height, errFunc - 1, to luaEnv.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;task&gt;. The 1 and 1 passed to lua_pcall are the argument and result
        /// counts, and they must stay in step with the single PushAny call and the single GetObject
        /// read.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.task> __Gen_Delegate_Imp1754(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.task> __gen_ret = (System.Collections.Generic.List<GameSprotoType.task>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.task>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;reward_info&gt; through the shared push, protected call, convert and
        /// restore sequence.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.reward_info> __Gen_Delegate_Imp1755(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            // errFunc is the handler's absolute slot, fixed before the function and argument were
            // pushed above it, so it still names the handler during the call.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.reward_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.reward_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.reward_info>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;aim&gt;. The method keeps no state of its own and reads luaEnv,
        /// errorFuncRef and luaReference from the enclosing bridge on every call.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.aim> __Gen_Delegate_Imp1756(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The conversion reads slot errFunc + 1 without popping it; the lua_settop that
            // follows is what removes it.
            System.Collections.Generic.List<GameSprotoType.aim> __gen_ret = (System.Collections.Generic.List<GameSprotoType.aim>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.aim>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;title&gt;, a list of title records, unlike the single title_data read by
        /// __Gen_Delegate_Imp1748.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.title> __Gen_Delegate_Imp1757(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.title> __gen_ret = (System.Collections.Generic.List<GameSprotoType.title>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.title>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;title_finish_info&gt;. Example: with 7 values on the stack at entry,
        /// errFunc is 8, the result lands at 9, and lua_settop(L, 7) restores the entry height.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.title_finish_info> __Gen_Delegate_Imp1758(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.title_finish_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.title_finish_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.title_finish_info>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single GameSprotoType.item converted from the first Lua return value.
        /// </summary>
        public GameSprotoType.item __Gen_Delegate_Imp1759(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            // Any error raised inside the Lua function, including errors from code it calls, is
            // caught by this protected call and reported through the status code.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.item __gen_ret = (GameSprotoType.item)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.item));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns one talisman_item, the single-record counterpart of the list read in
        /// __Gen_Delegate_Imp1751.
        /// </summary>
        public GameSprotoType.talisman_item __Gen_Delegate_Imp1760(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The explicit cast relies on GetObject producing a talisman_item for this type
            // argument, so both mentions of the type have to change together.
            GameSprotoType.talisman_item __gen_ret = (GameSprotoType.talisman_item)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.talisman_item));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns pet_info after calling the referenced Lua function with p0.
        /// </summary>
        public GameSprotoType.pet_info __Gen_Delegate_Imp1761(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            // Only one argument is pushed; any further parameters the Lua function declares
            // receive nil.
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.pet_info __gen_ret = (GameSprotoType.pet_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.pet_info));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameSprotoType.xitem using the same one-argument, one-result protected call.
        /// </summary>
        public GameSprotoType.xitem __Gen_Delegate_Imp1762(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.xitem __gen_ret = (GameSprotoType.xitem)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.xitem));
            
            // Two slots are dropped here: the converted result and the handler beneath it.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;carry_goods&gt;. If the Lua function returns several values, only the
        /// first reaches this list conversion, because lua_pcall was asked for one result.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.carry_goods> __Gen_Delegate_Imp1763(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.carry_goods> __gen_ret = (System.Collections.Generic.List<GameSprotoType.carry_goods>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.carry_goods>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;player_1v1_info&gt;, read from slot errFunc + 1 after the protected
        /// call.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.player_1v1_info> __Gen_Delegate_Imp1764(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            // The argument is pushed after the function, so it sits at errFunc + 2 during the
            // call, as lua_pcall requires.
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.player_1v1_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.player_1v1_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.player_1v1_info>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;boss_map_info&gt;. The stack is balanced on a successful return, so
        /// consecutive calls on the same bridge start from the same height.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.boss_map_info> __Gen_Delegate_Imp1765(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.boss_map_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.boss_map_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.boss_map_info>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;activity_info&gt;.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.activity_info> __Gen_Delegate_Imp1766(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Reading at errFunc + 1 rather than at the top ties the read to the handler's known
            // position.
            System.Collections.Generic.List<GameSprotoType.activity_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.activity_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.activity_info>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;option_info&gt;. Like every method here, it takes p0 as object and
        /// leaves its conversion into a Lua value to PushAny.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.option_info> __Gen_Delegate_Imp1767(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.option_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.option_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.option_info>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;question_rank&gt; from the protected call of the referenced function.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.question_rank> __Gen_Delegate_Imp1768(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            // A zero status means the call completed and its one result is in place.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.question_rank> __gen_ret = (System.Collections.Generic.List<GameSprotoType.question_rank>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.question_rank>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single carry_info record. __Gen_Delegate_Imp1763, by contrast, returns a list
        /// of carry_goods.
        /// </summary>
        public GameSprotoType.carry_info __Gen_Delegate_Imp1769(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.carry_info __gen_ret = (GameSprotoType.carry_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.carry_info));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns talk_group_info.
        /// </summary>
        public GameSprotoType.talk_group_info __Gen_Delegate_Imp1770(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            // The referenced function is fetched again on every invocation, so nothing is left on
            // the stack between calls; the bridge holds only the reference.
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.talk_group_info __gen_ret = (GameSprotoType.talk_group_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.talk_group_info));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;get_item&gt;. The list comes from translator.GetObject and is returned
        /// after the stack has been reset.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.get_item> __Gen_Delegate_Imp1771(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.get_item> __gen_ret = (System.Collections.Generic.List<GameSprotoType.get_item>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.get_item>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns lottery_award.
        /// </summary>
        public GameSprotoType.lottery_award __Gen_Delegate_Imp1772(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.lottery_award __gen_ret = (GameSprotoType.lottery_award)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.lottery_award));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns equipt_tip. The handler pushed first stays below the call frame and survives
        /// lua_pcall, which is why the cleanup step must remove it.
        /// </summary>
        public GameSprotoType.equipt_tip __Gen_Delegate_Imp1773(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.equipt_tip __gen_ret = (GameSprotoType.equipt_tip)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.equipt_tip));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns fashionply.
        /// </summary>
        public GameSprotoType.fashionply __Gen_Delegate_Imp1774(object p0)
        {
            

            var L = luaEnv.rawL;
            // load_error_func runs before lua_getref so that the handler sits below the function
            // and is not consumed with it by lua_pcall.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.fashionply __gen_ret = (GameSprotoType.fashionply)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.fashionply));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameSprotoType.player.
        /// </summary>
        public GameSprotoType.player __Gen_Delegate_Imp1775(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Once the Lua function has returned, GetObject turns the value at errFunc + 1 into a
            // player.
            GameSprotoType.player __gen_ret = (GameSprotoType.player)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.player));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;histroy_1v1&gt;.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.histroy_1v1> __Gen_Delegate_Imp1776(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.histroy_1v1> __gen_ret = (System.Collections.Generic.List<GameSprotoType.histroy_1v1>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.histroy_1v1>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;auction_info&gt;; __Gen_Delegate_Imp1778 reads the same record type as a
        /// single value.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.auction_info> __Gen_Delegate_Imp1777(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.auction_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.auction_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.auction_info>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns one auction_info. Whether this method or the list variant above is bound decides
        /// how the Lua result is interpreted.
        /// </summary>
        public GameSprotoType.auction_info __Gen_Delegate_Imp1778(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.auction_info __gen_ret = (GameSprotoType.auction_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.auction_info));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;bus_info&gt;.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.bus_info> __Gen_Delegate_Imp1779(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.bus_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.bus_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.bus_info>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;clound_shop_info&gt;.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.clound_shop_info> __Gen_Delegate_Imp1780(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.clound_shop_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.clound_shop_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.clound_shop_info>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns List&lt;goblin_called_info&gt;.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.goblin_called_info> __Gen_Delegate_Imp1781(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameSprotoType.goblin_called_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.goblin_called_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.goblin_called_info>));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns goblin_data. Like the other methods, on success it leaves the stack where it
        /// found it.
        /// </summary>
        public GameSprotoType.goblin_data __Gen_Delegate_Imp1782(object p0)
        {
            

            var L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.goblin_data __gen_ret = (GameSprotoType.goblin_data)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.goblin_data));
            
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
    }
}
