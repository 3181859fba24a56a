/*
 * Lets C# code call a Lua function through typed methods. Each method takes one object argument,
 * calls the Lua function this bridge holds a registry reference to, and converts the single Lua
 * result into a fixed C# type: either a List of a message type or one message object. All methods
 * follow the same stack discipline on the Lua state luaEnv.rawL. They push an error handler, push
 * the function and the argument, run a protected call, read the result just above the handler, and
 * then reset the stack to its height before the call. The methods differ only in their return type
 * and keep no state of their own between calls; the Lua state, translator and both references are
 * read from fields of the bridge.
 */
using System;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function behind luaReference with p0 and returns its one result as a List
        /// of player_role_info. Each method below repeats these steps, so they are traced here once
        /// with numbers.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.player_role_info> __Gen_Delegate_Imp1818(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            // load_error_func pushes the handler found through errorFuncRef and returns the stack
            // index it landed at, so errFunc - 1 is the stack height before this call and every
            // later index is counted from it. Example: with 3 values already on the stack, the
            // handler sits at 4 and errFunc is 4.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            // The translator owned by luaEnv converts the C# argument into a Lua value and
            // converts the Lua result back into a C# object.
            ObjectTranslator translator_ = luaEnv.translator;
            // Pushes the Lua function stored under luaReference directly above the handler, at
            // errFunc + 1 (5 in the example); the result index read later depends on nothing else
            // being pushed between the handler and the function.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The argument lands at errFunc + 2 (6 in the example), directly above the function,
            // which is where lua_pcall expects the arguments of its callee.
            translator_.PushAny(L, p0);
            
            // Runs the function with 1 argument, asks for 1 result and names errFunc as the
            // message handler. Lua pops the function and argument and leaves one value where the
            // function was, so the result sits at errFunc + 1 (5 in the example).
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // Any nonzero status means the Lua call raised an error. ThrowExceptionFromError
            // receives errFunc - 1, the stack height from before the call, and the result is not
            // meant to be read in that case.
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // GetObject reads slot errFunc + 1 and converts it toward List<player_role_info>. The
            // C# cast then throws InvalidCastException if the returned object is of some other
            // type.
            System.Collections.Generic.List<GameSprotoType.player_role_info> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.player_role_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.player_role_info>));
            // Sets the top back to errFunc - 1 (3 in the example), which drops both the result and
            // the handler, so repeated calls do not grow the stack. The converted value is already
            // held in __gen_ret, so nothing on the stack is needed afterwards.
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same call sequence as Imp1818, with List&lt;stone_upgrade_consume&gt; as the target
        /// type. That type appears twice in the conversion line, once as the typeof passed to
        /// GetObject and once as the cast, and both must name the same type.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.stone_upgrade_consume> __Gen_Delegate_Imp1819(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            // The function is pushed before the argument because lua_pcall expects the callee
            // directly below its arguments; with these two lines swapped, Lua would try to call p0
            // itself.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameSprotoType.stone_upgrade_consume> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.stone_upgrade_consume>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.stone_upgrade_consume>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of talk_group_info.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.talk_group_info> __Gen_Delegate_Imp1820(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            // The nargs value of 1 matches the single PushAny above. If a second argument were
            // pushed while this stayed 1, Lua would take the value below the last argument, p0, as
            // the function to call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameSprotoType.talk_group_info> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.talk_group_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.talk_group_info>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of position.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.position> __Gen_Delegate_Imp1821(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            // Passing errFunc as the handler index works because it is an absolute index counted
            // from the stack bottom. It therefore stays valid while the function and argument are
            // pushed above it.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameSprotoType.position> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.position>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.position>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of world_boss_info.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.world_boss_info> __Gen_Delegate_Imp1822(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            // Asking for exactly one result makes Lua pad with nil when the function returns
            // nothing and drop extras when it returns several. So after a successful call there is
            // always exactly one value at errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameSprotoType.world_boss_info> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.world_boss_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.world_boss_info>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of goblin_item.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.goblin_item> __Gen_Delegate_Imp1823(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // A status of 0 means the Lua function ran to completion; any other value, such as a
            // runtime error raised inside it, sends control to ThrowExceptionFromError before the
            // result would be read.
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameSprotoType.goblin_item> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.goblin_item>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.goblin_item>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a List of adventure. Imp1851 below reads the same kind of call into a single
        /// adventure object, so only the return type tells these two methods apart.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.adventure> __Gen_Delegate_Imp1824(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            // Trace on an empty stack: the handler lands at 1 so errFunc is 1, the function sits
            // at 2 and p0 at 3. After the call the result is at 2, and settop(0) empties the stack
            // again.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameSprotoType.adventure> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.adventure>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.adventure>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of league_war_lite.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.league_war_lite> __Gen_Delegate_Imp1825(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The result is converted while it is still on the stack, and settop only runs
            // afterwards; after the reset, slot errFunc + 1 is no longer part of the stack.
            System.Collections.Generic.List<GameSprotoType.league_war_lite> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.league_war_lite>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.league_war_lite>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of item2, a type separate from the item used by
        /// Imp1845.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.item2> __Gen_Delegate_Imp1826(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 is typed object, so PushAny picks the Lua form from the runtime type of whatever
            // the caller passes, not from a declared parameter type.
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameSprotoType.item2> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.item2>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.item2>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of talk_group_member_info.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.talk_group_member_info> __Gen_Delegate_Imp1827(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameSprotoType.talk_group_member_info> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.talk_group_member_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.talk_group_member_info>));
            // Resetting to errFunc - 1, rather than popping a fixed count, removes the handler and
            // the result together. Every value the caller had below them is left untouched.
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Unlike the list methods above, this one converts the result to a single pvp_team_info
        /// object from the GameS2CSprotoType namespace.
        /// </summary>
        public GameS2CSprotoType.pvp_team_info __Gen_Delegate_Imp1828(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The cast to pvp_team_info throws InvalidCastException if GetObject hands back an
            // object of another type.
            GameS2CSprotoType.pvp_team_info __gen_ret =  (GameS2CSprotoType.pvp_team_info)translator_.GetObject(L, errFunc + 1, typeof(GameS2CSprotoType.pvp_team_info));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same steps as Imp1828, but the target is pvp_team_info2, a distinct type. The two
        /// methods differ only in that type name and are not interchangeable.
        /// </summary>
        public GameS2CSprotoType.pvp_team_info2 __Gen_Delegate_Imp1829(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameS2CSprotoType.pvp_team_info2 __gen_ret =  (GameS2CSprotoType.pvp_team_info2)translator_.GetObject(L, errFunc + 1, typeof(GameS2CSprotoType.pvp_team_info2));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of pvp_20_sign_info.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.pvp_20_sign_info> __Gen_Delegate_Imp1830(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            // Each call pushes a fresh copy of the function from the registry and leaves the
            // registry entry in place, so the method can be called any number of times on the same
            // bridge.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameS2CSprotoType.pvp_20_sign_info> __gen_ret =  (System.Collections.Generic.List<GameS2CSprotoType.pvp_20_sign_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.pvp_20_sign_info>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua result to one player_1v1_log object.
        /// </summary>
        public GameSprotoType.player_1v1_log __Gen_Delegate_Imp1831(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            // With 7 values already on the stack, the handler goes to 8, the function to 9 and p0
            // to 10; the result is then read from 9 and the stack is cut back to 7.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameSprotoType.player_1v1_log __gen_ret =  (GameSprotoType.player_1v1_log)translator_.GetObject(L, errFunc + 1, typeof(GameSprotoType.player_1v1_log));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of client_cmd.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.client_cmd> __Gen_Delegate_Imp1832(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            // __gen_error is only compared with zero here; which nonzero status Lua reported is
            // not used by this method itself.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameS2CSprotoType.client_cmd> __gen_ret =  (System.Collections.Generic.List<GameS2CSprotoType.client_cmd>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.client_cmd>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of remove_buff_info.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.remove_buff_info> __Gen_Delegate_Imp1833(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            // L and translator_ are read from luaEnv on every call, so each call uses whatever
            // state and translator that environment holds at the time.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameS2CSprotoType.remove_buff_info> __gen_ret =  (System.Collections.Generic.List<GameS2CSprotoType.remove_buff_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.remove_buff_info>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua result to one achieve object.
        /// </summary>
        public GameSprotoType.achieve __Gen_Delegate_Imp1834(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Slot errFunc + 1 is the only stack value this method converts; values at or below
            // errFunc - 1 are never read or changed.
            GameSprotoType.achieve __gen_ret =  (GameSprotoType.achieve)translator_.GetObject(L, errFunc + 1, typeof(GameSprotoType.achieve));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua result to one xmaterial_data object.
        /// </summary>
        public GameSprotoType.xmaterial_data __Gen_Delegate_Imp1835(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameSprotoType.xmaterial_data __gen_ret =  (GameSprotoType.xmaterial_data)translator_.GetObject(L, errFunc + 1, typeof(GameSprotoType.xmaterial_data));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of agree_info.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.agree_info> __Gen_Delegate_Imp1836(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameS2CSprotoType.agree_info> __gen_ret =  (System.Collections.Generic.List<GameS2CSprotoType.agree_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.agree_info>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua result to one group_member object.
        /// </summary>
        public GameSprotoType.group_member __Gen_Delegate_Imp1837(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameSprotoType.group_member __gen_ret =  (GameSprotoType.group_member)translator_.GetObject(L, errFunc + 1, typeof(GameSprotoType.group_member));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of hurt_info.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.hurt_info> __Gen_Delegate_Imp1838(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameS2CSprotoType.hurt_info> __gen_ret =  (System.Collections.Generic.List<GameS2CSprotoType.hurt_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.hurt_info>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua result to one league_info object. The neighbouring methods return a
        /// List of league_role_lite and a single league_apply_info, each with its own cast.
        /// </summary>
        public GameSprotoType.league_info __Gen_Delegate_Imp1839(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameSprotoType.league_info __gen_ret =  (GameSprotoType.league_info)translator_.GetObject(L, errFunc + 1, typeof(GameSprotoType.league_info));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of league_role_lite.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.league_role_lite> __Gen_Delegate_Imp1840(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameS2CSprotoType.league_role_lite> __gen_ret =  (System.Collections.Generic.List<GameS2CSprotoType.league_role_lite>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.league_role_lite>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of object_lite_info.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.object_lite_info> __Gen_Delegate_Imp1841(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameSprotoType.object_lite_info> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.object_lite_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.object_lite_info>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua result to one league_apply_info object.
        /// </summary>
        public GameSprotoType.league_apply_info __Gen_Delegate_Imp1842(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameSprotoType.league_apply_info __gen_ret =  (GameSprotoType.league_apply_info)translator_.GetObject(L, errFunc + 1, typeof(GameSprotoType.league_apply_info));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns one object_list value as its declared type, not a
        /// System.Collections.Generic.List, so GetObject is asked for object_list itself.
        /// </summary>
        public GameSprotoType.object_list __Gen_Delegate_Imp1843(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameSprotoType.object_list __gen_ret =  (GameSprotoType.object_list)translator_.GetObject(L, errFunc + 1, typeof(GameSprotoType.object_list));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of pvp_player_result.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.pvp_player_result> __Gen_Delegate_Imp1844(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameS2CSprotoType.pvp_player_result> __gen_ret =  (System.Collections.Generic.List<GameS2CSprotoType.pvp_player_result>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.pvp_player_result>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of item, a type separate from item2 in Imp1826.
        /// </summary>
        public System.Collections.Generic.List<GameSprotoType.item> __Gen_Delegate_Imp1845(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameSprotoType.item> __gen_ret =  (System.Collections.Generic.List<GameSprotoType.item>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.item>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of actor_info.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.actor_info> __Gen_Delegate_Imp1846(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameS2CSprotoType.actor_info> __gen_ret =  (System.Collections.Generic.List<GameS2CSprotoType.actor_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.actor_info>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of terrorist_info.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.terrorist_info> __Gen_Delegate_Imp1847(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameS2CSprotoType.terrorist_info> __gen_ret =  (System.Collections.Generic.List<GameS2CSprotoType.terrorist_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.terrorist_info>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua result to one title_finish_info object.
        /// </summary>
        public GameSprotoType.title_finish_info __Gen_Delegate_Imp1848(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameSprotoType.title_finish_info __gen_ret =  (GameSprotoType.title_finish_info)translator_.GetObject(L, errFunc + 1, typeof(GameSprotoType.title_finish_info));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of login_reward_info.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.login_reward_info> __Gen_Delegate_Imp1849(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            System.Collections.Generic.List<GameS2CSprotoType.login_reward_info> __gen_ret =  (System.Collections.Generic.List<GameS2CSprotoType.login_reward_info>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.login_reward_info>));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua result to one activity_info object.
        /// </summary>
        public GameSprotoType.activity_info __Gen_Delegate_Imp1850(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameSprotoType.activity_info __gen_ret =  (GameSprotoType.activity_info)translator_.GetObject(L, errFunc + 1, typeof(GameSprotoType.activity_info));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua result to a single adventure object, where Imp1824 asks for a List of
        /// adventure from the same kind of call.
        /// </summary>
        public GameSprotoType.adventure __Gen_Delegate_Imp1851(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            GameSprotoType.adventure __gen_ret =  (GameSprotoType.adventure)translator_.GetObject(L, errFunc + 1, typeof(GameSprotoType.adventure));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the Lua result to one buffply object, following the same push, protected call,
        /// read and reset order as each method above.
        /// </summary>
        public GameSprotoType.buffply __Gen_Delegate_Imp1852(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator_.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The conversion happens before the stack is cut back to errFunc - 1; moving settop
            // above this line would drop the result before it is read.
            GameSprotoType.buffply __gen_ret =  (GameSprotoType.buffply)translator_.GetObject(L, errFunc + 1, typeof(GameSprotoType.buffply));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
    }
}
