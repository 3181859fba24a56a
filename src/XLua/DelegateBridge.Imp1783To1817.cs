/*
 * Calls a Lua function held by the bridge with one C# argument and converts its single return
 * value into a typed C# object, with one method per return type. Each method uses the same stack
 * sequence on the shared Lua state: push the error handler, push the referenced function and the
 * argument, make a protected call that expects one result, turn a nonzero status into a C#
 * exception, read the result just above the handler, then cut the stack back to its starting
 * height. The methods share luaEnv, errorFuncRef and luaReference with the rest of the partial
 * class, so the calls on a bridge run whichever Lua function luaReference refers to. Return types
 * are either a List of a GameSprotoType type or a single GameSprotoType object.
 */
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the referenced Lua function with p0 and returns its result as a list of
        /// group_info. The methods below repeat these steps exactly and differ only in the type
        /// passed to GetObject and in the cast, so the comments on this method describe all of
        /// them.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.group_info> __Gen_Delegate_Imp1783(object p0)
        {
            // All stack positions used below are absolute indices on this one state, taken from
            // the handler's position rather than counted from the top.
            var L = luaEnv.rawL;
            // Pushes the handler named by errorFuncRef and returns its absolute index. Everything
            // pushed afterwards sits above it, so errFunc + 1 finds the result and errFunc - 1 is
            // the height before the call began. Worked example: if the stack held 3 values, the
            // handler lands at 4 and errFunc is 4.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            // The translator converts values in both directions, pushing p0 and reading the
            // result, and it works on the same state L.
            var translator = luaEnv.translator;
			
            // The function has to be pushed before its argument, because lua_pcall takes the
            // callee from the slot just below its nargs arguments. With errFunc 4, the function
            // sits at 5 and p0 at 6.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The parameter is typed only as object, so PushAny chooses the Lua representation
            // from p0's runtime value.
            translator.PushAny(L, p0);
            
            // Asks for one argument and one result. Lua pads missing results with nil and drops
            // extra ones, so exactly one value replaces the function and argument, at index 5 in
            // the example. Passing errFunc makes the pushed handler the message handler, so it
            // sees the error before the stack unwinds.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // A nonzero status means the error object, not a result, sits above the handler.
            // errFunc - 1 is the height before this call (3 in the example) and is handed to
            // ThrowExceptionFromError along with the failure.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            // The single result sits directly above the handler. GetObject is asked for the
            // declared list type. The explicit cast then passes null through as null, but throws
            // InvalidCastException if the object returned is of another type.
            System.Collections.Generic.List<GameSprotoType.group_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.group_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.group_info>));
            // Setting the top to errFunc - 1 pops both the handler and the result, so the stack is
            // as the caller left it. The value must be read into __gen_ret above this line,
            // because once the slot is popped it can no longer be addressed.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Same call sequence as the group_info method, but returns the result as a list of
        /// head_info.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.head_info> __Gen_Delegate_Imp1784(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.head_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.head_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.head_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of league_event_info. The Lua function receives p0 as its only argument;
        /// any further parameters it declares see nil.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.league_event_info> __Gen_Delegate_Imp1785(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // The status check must come before the read, because on failure the slot above the
            // handler holds the error object instead of a converted result.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.league_event_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.league_event_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.league_event_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of league_info, read from errFunc + 1 just as in the methods above.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.league_info> __Gen_Delegate_Imp1786(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.league_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.league_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.league_info>));
            // Restoring the top on each success keeps repeated calls through this bridge from
            // growing the Lua stack by two slots (handler and result) per call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of league_lite_info. The method for a single league_lite_info further
        /// down asks GetObject for the element type instead, so the Lua side must return a value
        /// convertible to whichever form the chosen delegate expects.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.league_lite_info> __Gen_Delegate_Imp1787(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.league_lite_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.league_lite_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.league_lite_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of league_supply_info; only the requested type differs from the methods
        /// above.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.league_supply_info> __Gen_Delegate_Imp1788(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.league_supply_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.league_supply_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.league_supply_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of auction_deal_info. It still pushes exactly one argument and reads one
        /// result.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.auction_deal_info> __Gen_Delegate_Imp1789(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.auction_deal_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.auction_deal_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.auction_deal_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of map_info, using the same handler, call, read and pop order.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.map_info> __Gen_Delegate_Imp1790(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.map_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.map_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.map_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of market_stock; the result conversion depends entirely on GetObject for
        /// this list type.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.market_stock> __Gen_Delegate_Imp1791(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.market_stock> __gen_ret = (System.Collections.Generic.List<GameSprotoType.market_stock>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.market_stock>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of marry_time_info, with p0 passed unchanged through PushAny.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.marry_time_info> __Gen_Delegate_Imp1792(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.marry_time_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.marry_time_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.marry_time_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of formation_eye; the stack arithmetic is the same as in the first
        /// method.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.formation_eye> __Gen_Delegate_Imp1793(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            // As in the other methods, the cast is checked at run time: a non-null object of any
            // other type ends the call with InvalidCastException at this point.
            System.Collections.Generic.List<GameSprotoType.formation_eye> __gen_ret = (System.Collections.Generic.List<GameSprotoType.formation_eye>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.formation_eye>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of player_data from the single Lua result.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.player_data> __Gen_Delegate_Imp1794(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.player_data> __gen_ret = (System.Collections.Generic.List<GameSprotoType.player_data>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.player_data>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of reach_info following the same protected-call sequence.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.reach_info> __Gen_Delegate_Imp1795(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.reach_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.reach_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.reach_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single social_expand_info rather than a list, so the read step asks GetObject
        /// for the class itself.
        /// </summary>
        public GameSprotoType.social_expand_info __Gen_Delegate_Imp1796(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            GameSprotoType.social_expand_info __gen_ret = (GameSprotoType.social_expand_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.social_expand_info));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of social_vary_info.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.social_vary_info> __Gen_Delegate_Imp1797(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.social_vary_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.social_vary_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.social_vary_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of stall_deal_info; the handler index again anchors both the result read
        /// and the final pop.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.stall_deal_info> __Gen_Delegate_Imp1798(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.stall_deal_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.stall_deal_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.stall_deal_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of stall_info; the stack offsets are the same as in the others.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.stall_info> __Gen_Delegate_Imp1799(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.stall_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.stall_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.stall_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of star_map_info.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.star_map_info> __Gen_Delegate_Imp1800(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.star_map_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.star_map_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.star_map_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of xmaterial_data.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.xmaterial_data> __Gen_Delegate_Imp1801(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.xmaterial_data> __gen_ret = (System.Collections.Generic.List<GameSprotoType.xmaterial_data>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.xmaterial_data>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single league_lite_info; this is the element form of the list returned by the
        /// method for a list of league_lite_info above.
        /// </summary>
        public GameSprotoType.league_lite_info __Gen_Delegate_Imp1802(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 is the only value pushed after the function, which matches the argument count of
            // 1 in the lua_pcall below. Adding a parameter would mean pushing it here and raising
            // that count together.
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            GameSprotoType.league_lite_info __gen_ret = (GameSprotoType.league_lite_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.league_lite_info));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of league_member.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.league_member> __Gen_Delegate_Imp1803(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.league_member> __gen_ret = (System.Collections.Generic.List<GameSprotoType.league_member>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.league_member>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of hate_league.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.hate_league> __Gen_Delegate_Imp1804(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.hate_league> __gen_ret = (System.Collections.Generic.List<GameSprotoType.hate_league>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.hate_league>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of seven_item.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.seven_item> __Gen_Delegate_Imp1805(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.seven_item> __gen_ret = (System.Collections.Generic.List<GameSprotoType.seven_item>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.seven_item>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of league_war_team.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.league_war_team> __Gen_Delegate_Imp1806(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.league_war_team> __gen_ret = (System.Collections.Generic.List<GameSprotoType.league_war_team>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.league_war_team>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single fateply object converted from the Lua result.
        /// </summary>
        public GameSprotoType.fateply __Gen_Delegate_Imp1807(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            // The result is read before lua_settop, because the pop below discards the slot at
            // errFunc + 1.
            GameSprotoType.fateply __gen_ret = (GameSprotoType.fateply)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.fateply));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single mountply object.
        /// </summary>
        public GameSprotoType.mountply __Gen_Delegate_Imp1808(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            GameSprotoType.mountply __gen_ret = (GameSprotoType.mountply)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.mountply));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single package_data2 object.
        /// </summary>
        public GameSprotoType.package_data2 __Gen_Delegate_Imp1809(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            GameSprotoType.package_data2 __gen_ret = (GameSprotoType.package_data2)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.package_data2));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single client_userdata object, converted by GetObject like the other
        /// single-object results.
        /// </summary>
        public GameSprotoType.client_userdata __Gen_Delegate_Imp1810(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            GameSprotoType.client_userdata __gen_ret = (GameSprotoType.client_userdata)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.client_userdata));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single delay_player object.
        /// </summary>
        public GameSprotoType.delay_player __Gen_Delegate_Imp1811(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            GameSprotoType.delay_player __gen_ret = (GameSprotoType.delay_player)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.delay_player));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single player_base_info object.
        /// </summary>
        public GameSprotoType.player_base_info __Gen_Delegate_Imp1812(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            GameSprotoType.player_base_info __gen_ret = (GameSprotoType.player_base_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.player_base_info));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of player_state_data.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.player_state_data> __Gen_Delegate_Imp1813(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.player_state_data> __gen_ret = (System.Collections.Generic.List<GameSprotoType.player_state_data>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.player_state_data>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of rank_row. The next method returns one rank_row, so the two bridges
        /// accept the same Lua function shape but expect different results.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.rank_row> __Gen_Delegate_Imp1814(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.rank_row> __gen_ret = (System.Collections.Generic.List<GameSprotoType.rank_row>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.rank_row>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single rank_row, the element form of the list in the previous method.
        /// </summary>
        public GameSprotoType.rank_row __Gen_Delegate_Imp1815(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            // Same absolute-index read as the list form: errFunc + 1 is the slot where lua_pcall
            // left its one result.
            GameSprotoType.rank_row __gen_ret = (GameSprotoType.rank_row)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.rank_row));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a single mail object.
        /// </summary>
        public GameSprotoType.mail __Gen_Delegate_Imp1816(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            GameSprotoType.mail __gen_ret = (GameSprotoType.mail)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.mail));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a list of battle_info and follows the same sequence as every other method in
        /// this class.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.battle_info> __Gen_Delegate_Imp1817(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
			
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            System.Collections.Generic.List<GameSprotoType.battle_info> __gen_ret = (System.Collections.Generic.List<GameSprotoType.battle_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.battle_info>));
            // Pops back to the height recorded before the handler was pushed (3 in the opening
            // example), dropping the handler at 4 and the result at 5.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
            return __gen_ret;
        }
        

    }
}
