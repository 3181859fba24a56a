/*
 * Calls one Lua function, held by luaReference, from C# with a single argument and turns its one
 * return value into a fixed C# type. There is one method per result type: single GameSprotoType
 * records, lists of GameS2CSprotoType records, and one list of GameSprotoType.lottery_award. Every
 * method reads the same shared state: luaEnv's raw state, its ObjectTranslator, and the handler
 * and function references. Each runs the same ordered steps: push the error handler, push the
 * function, push the argument, make a protected call, check the status, read the result, then cut
 * the stack back. The handler's slot index anchors every later position, so the steps cannot be
 * reordered. A nonzero status is handed to ThrowExceptionFromError together with the entry stack
 * height.
 */
namespace XLua
{
    using System.Collections.Generic;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Runs the referenced Lua function on p0 and returns its result as a bus_info. On a
        /// successful return the stack height is the same as it was on entry.
        /// </summary>
        public GameSprotoType.bus_info __Gen_Delegate_Imp1853(object p0)
        {
            var L = luaEnv.rawL;
            // errFunc is used as the index of the handler just pushed. Worked case: with 4 values
            // on entry, errFunc is 5, the function goes to 6 and p0 to 7. After the call the
            // single result replaces them at 6 (errFunc + 1). lua_settop to 4 (errFunc - 1) then
            // restores the entry height.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Passes 1 argument and asks for exactly 1 result, so under Lua's call rules extra
            // return values are dropped and a missing one is filled with nil. errFunc names the
            // handler that runs before the stack unwinds on error.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // errFunc - 1 is the stack height before this method pushed anything. Passing it lets
            // the error path trim back to where the caller left the stack.
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.bus_info __gen_ret = (GameSprotoType.bus_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.bus_info));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same call sequence as the other methods here; only the conversion target differs, a List
        /// of carry_award_info.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.carry_award_info> __Gen_Delegate_Imp1854(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function must be pushed after the handler and before its argument. lua_pcall
            // expects the function directly below its arguments, and the handler must sit below
            // both so it survives the call.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // typeof tells the translator which C# type to build from the Lua value; the explicit
            // cast then only changes the static type of the returned object.
            System.Collections.Generic.List<GameS2CSprotoType.carry_award_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.carry_award_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.carry_award_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.carry_goods __Gen_Delegate_Imp1855(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 is typed object, so PushAny picks the Lua representation from the value's runtime
            // type rather than from a compile-time overload.
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Slot errFunc + 1 is where the function was pushed. lua_pcall pops the function and
            // its one argument and leaves its single result in that same slot.
            GameSprotoType.carry_goods __gen_ret = (GameSprotoType.carry_goods)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.carry_goods));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.charge_item> __Gen_Delegate_Imp1856(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Status 0 means the Lua function returned normally. Any other value means the handler
            // at errFunc has already run and an error value occupies the result slot.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.charge_item> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.charge_item>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.charge_item>));
            // Without this reset, each successful call would leave the handler and the result on
            // the stack, growing it by two slots per call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.charge_shop_item> __Gen_Delegate_Imp1857(object p0)
        {
            // The raw state is read from luaEnv on every call instead of being stored, so each
            // call uses whatever state the environment holds at that moment.
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is taken into a local before lua_settop, because after the reset its slot
            // is no longer part of the stack.
            System.Collections.Generic.List<GameS2CSprotoType.charge_shop_item> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.charge_shop_item>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.charge_shop_item>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.equip_data_e __Gen_Delegate_Imp1858(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            // The same translator instance pushes p0 and reads the result, so both directions of
            // conversion go through the environment's one translator.
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // If the translator hands back an object of another type, the explicit cast throws
            // InvalidCastException.
            GameSprotoType.equip_data_e __gen_ret = (GameSprotoType.equip_data_e)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.equip_data_e));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.equipt_part __Gen_Delegate_Imp1859(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // The check sits between the call and the read because after an error the slot at
            // errFunc + 1 holds the error value, not a result to convert.
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.equipt_part __gen_ret = (GameSprotoType.equipt_part)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.equipt_part));
            // Trimming to errFunc - 1 removes the handler as well as the result, since the handler
            // was pushed by this method too.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.formation_eye __Gen_Delegate_Imp1860(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Worked case with an empty stack on entry: errFunc is 1, the function is at 2 and p0
            // at 3. The result lands at 2, and lua_settop(L, 0) empties the stack again.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.formation_eye __gen_ret = (GameSprotoType.formation_eye)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.formation_eye));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.goblin_item __Gen_Delegate_Imp1861(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Exactly one value is pushed as an argument, matching the count of 1 given to
            // lua_pcall, which locates the function by counting back that many slots from the top.
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.goblin_item __gen_ret = (GameSprotoType.goblin_item)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.goblin_item));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.group_info __Gen_Delegate_Imp1862(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // lua_getref pushes the value stored under luaReference; that value is what lua_pcall
            // then calls.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.group_info __gen_ret = (GameSprotoType.group_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.group_info));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.member_position> __Gen_Delegate_Imp1863(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The caller receives the object the translator produced for List<member_position>;
            // this method makes no further copy of it.
            System.Collections.Generic.List<GameS2CSprotoType.member_position> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.member_position>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.member_position>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.head_info __Gen_Delegate_Imp1864(object p0)
        {
            var L = luaEnv.rawL;
            // errFunc is computed before anything else is pushed, so it stays fixed for the rest
            // of the method and every later index is an offset from it.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.head_info __gen_ret = (GameSprotoType.head_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.head_info));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.item_info> __Gen_Delegate_Imp1865(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Errors raised anywhere inside the Lua function are caught by this protected call and
            // reported through the returned status code.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.item_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.item_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.item_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.delete_item> __Gen_Delegate_Imp1866(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.delete_item> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.delete_item>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.delete_item>));
            // On the success path this is the last stack operation, returning the stack to the
            // height it had when the method was entered.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.league_member __Gen_Delegate_Imp1867(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The argument goes on top of the function, at errFunc + 2, the slot lua_pcall treats
            // as the first argument.
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.league_member __gen_ret = (GameSprotoType.league_member)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.league_member));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.league_skill __Gen_Delegate_Imp1868(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // Reading at a fixed index instead of -1 ties the read to the handler's position,
            // though both name the same slot here because the result is the top value.
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.league_skill __gen_ret = (GameSprotoType.league_skill)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.league_skill));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua function's result as a List of level_gift, built by the translator from
        /// the value at errFunc + 1.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.level_gift> __Gen_Delegate_Imp1869(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.level_gift> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.level_gift>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.level_gift>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.get_award_info> __Gen_Delegate_Imp1870(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Worked case: with 10 values on entry, errFunc is 11 and lua_pcall receives 11 as the
            // handler index. That index stays valid because the handler sits below the function
            // and argument the call pops.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.get_award_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.get_award_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.get_award_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.market_stock __Gen_Delegate_Imp1871(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // ThrowExceptionFromError is given the entry height, errFunc - 1, not errFunc itself,
            // so the handler counts as part of what the error path removes.
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.market_stock __gen_ret = (GameSprotoType.market_stock)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.market_stock));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.pvp_player_info> __Gen_Delegate_Imp1872(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // typeof and the cast both name List<pvp_player_info>, so the two must be changed
            // together if the return type changes.
            System.Collections.Generic.List<GameS2CSprotoType.pvp_player_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.pvp_player_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.pvp_player_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.reach_info __Gen_Delegate_Imp1873(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject always has a slot to read here: even a Lua function that returns nothing
            // leaves a nil at errFunc + 1, because one result was requested.
            GameSprotoType.reach_info __gen_ret = (GameSprotoType.reach_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.reach_info));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.recover_info> __Gen_Delegate_Imp1874(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // On a nonzero status the entry height is handed off here instead of being trimmed
            // locally.
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.recover_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.recover_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.recover_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.skillply __Gen_Delegate_Imp1875(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // Pushing the function at this point, just after the handler, places it at errFunc +
            // 1, which is why the result later appears at that same index.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.skillply __gen_ret = (GameSprotoType.skillply)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.skillply));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.social_info __Gen_Delegate_Imp1876(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The conversion runs while the result is still on the stack, since the translator
            // reads it directly from slot errFunc + 1.
            GameSprotoType.social_info __gen_ret = (GameSprotoType.social_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.social_info));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.extra_info> __Gen_Delegate_Imp1877(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.extra_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.extra_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.extra_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.social_info2 __Gen_Delegate_Imp1878(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // social_info2 gets its own method, separate from the social_info variant above,
            // because each method fixes one target type for GetObject and the cast.
            GameSprotoType.social_info2 __gen_ret = (GameSprotoType.social_info2)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.social_info2));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.sworn_info __Gen_Delegate_Imp1879(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // With one requested result, a successful lua_pcall leaves the stack exactly one slot
            // above the handler, at errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.sworn_info __gen_ret = (GameSprotoType.sworn_info)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.sworn_info));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.task __Gen_Delegate_Imp1880(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // The status is only compared with zero, so every Lua error kind, whether runtime,
            // memory or handler failure, takes the same path.
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.task __gen_ret = (GameSprotoType.task)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.task));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GameSprotoType.title __Gen_Delegate_Imp1881(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameSprotoType.title __gen_ret = (GameSprotoType.title)translator.GetObject(L, errFunc + 1, typeof(GameSprotoType.title));
            // Stack positions here are absolute, so this reset works no matter how many values the
            // caller had on the stack before the call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a List of war_boss_info exactly as the translator built it; this method adds no
        /// check for null or an empty list.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.war_boss_info> __Gen_Delegate_Imp1882(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.war_boss_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.war_boss_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.war_boss_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.stone_info> __Gen_Delegate_Imp1883(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Worked case: an entry top of 2 gives errFunc 3. After the call the list's Lua value
            // is at 4 and is read from there before the stack is cut back to 2.
            System.Collections.Generic.List<GameS2CSprotoType.stone_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.stone_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.stone_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.online_reward_info> __Gen_Delegate_Imp1884(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Pushing p0 is the last step before the call. Any value pushed between this and
            // lua_pcall would shift which slot lua_pcall treats as the function.
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.online_reward_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.online_reward_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.online_reward_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameSprotoType.lottery_award> __Gen_Delegate_Imp1885(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Unlike the other list variants here, the element type comes from GameSprotoType
            // rather than GameS2CSprotoType; typeof and the cast both use it.
            System.Collections.Generic.List<GameSprotoType.lottery_award> __gen_ret = (System.Collections.Generic.List<GameSprotoType.lottery_award>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameSprotoType.lottery_award>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a List of war_team_info. The Lua function runs once per call, and nothing from
        /// the call is kept between calls.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.war_team_info> __Gen_Delegate_Imp1886(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.war_team_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.war_team_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.war_team_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<GameS2CSprotoType.world_boss_league_info> __Gen_Delegate_Imp1887(object p0)
        {
            // The raw state, translator and the two references are the only shared state this
            // method reads, and it writes no fields.
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.world_boss_league_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.world_boss_league_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.world_boss_league_info>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a List of pvp_20_info; like every method here, it takes exactly one argument and
        /// keeps exactly one Lua result.
        /// </summary>
        public System.Collections.Generic.List<GameS2CSprotoType.pvp_20_info> __Gen_Delegate_Imp1888(object p0)
        {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameS2CSprotoType.pvp_20_info> __gen_ret = (System.Collections.Generic.List<GameS2CSprotoType.pvp_20_info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameS2CSprotoType.pvp_20_info>));
            // Final trim back to the entry height. __gen_ret holds the translator's C# object
            // rather than the stack slot, so it stays usable after the reset.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
