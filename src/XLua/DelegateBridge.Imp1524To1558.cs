/*
 * Lets C# code call a stored Lua function as a typed method. Each method pushes an error handler,
 * the function and its arguments onto the shared Lua stack of luaEnv.rawL. It runs the function
 * with lua_pcall, asking for exactly one result. It converts that result to the declared return
 * type through the environment's ObjectTranslator, then trims the stack back to its height before
 * the call. The methods share nothing but luaEnv, errorFuncRef and luaReference, and differ only
 * in their argument lists, push calls and return types. Object arguments go through PushAny, Int32
 * through xlua_pushinteger and Int64 through lua_pushint64.
 */
using System;
using RealStatePtr = System.IntPtr;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the Lua function held under luaReference with two integers and returns its single
        /// result as PlayerGangSkillModel. Every other method below repeats this same sequence of
        /// steps with a different signature.
        /// </summary>
        public PlayerGangSkillModel __Gen_Delegate_Imp1524(Int32 p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            // errorFunc is the stack index of the handler that load_error_func pushes, and every
            // later position is counted from it. For example, with 3 values already on the stack,
            // errorFunc is 4, the function lands at 5, and p0 and p1 at 6 and 7.
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function has to sit directly above the handler and below its arguments.
            // lua_pcall takes the function from just under the top nargs values, and the result is
            // later read from errorFunc + 1.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 is pushed first, so it becomes the first Lua parameter, and p1 becomes the
            // second.
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // nargs 2 must equal the number of values pushed after the function. nresults 1 makes
            // Lua supply nil for a missing return or drop extra returns, so exactly one value
            // replaces the function and its arguments. Passing errorFunc lets the handler see the
            // error before the stack is unwound.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            // A nonzero status means the Lua function raised an error. errorFunc - 1 is the stack
            // height from before this method pushed anything.
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            // The single result now sits where the function was, at errorFunc + 1. GetObject
            // converts it to the requested type while it is still on the stack.
            PlayerGangSkillModel __gen_ret = (PlayerGangSkillModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerGangSkillModel));
            // Setting the top to errorFunc - 1 removes both the result and the handler, so in the
            // example above the stack goes from 5 values back to 3. Without this, every call would
            // leave two extra slots on the shared state.
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument variant returning PlayerGemStoneModel: two objects, then an integer, so
        /// lua_pcall is told nargs 3.
        /// </summary>
        public PlayerGemStoneModel __Gen_Delegate_Imp1525(object p0, object p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			// p0 and p1 are typed object, so PushAny picks each value's Lua representation from
			// its runtime value rather than from the signature.
			translator.PushAny(L, p0);
            
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // After the call, the function and the three arguments above the handler collapse into
            // the one result at errorFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerGemStoneModel __gen_ret = (PlayerGemStoneModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerGemStoneModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the same type as the method above but takes only one object and one integer, so
        /// nargs drops to 2.
        /// </summary>
        public PlayerGemStoneModel __Gen_Delegate_Imp1526(object p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // The count must match the pushes exactly. A count of 3 here would make Lua treat the
            // handler at errorFunc as the function to call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerGemStoneModel __gen_ret = (PlayerGemStoneModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerGemStoneModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and an integer in, PlayerItemModel out. Relative to errorFunc, the stack
        /// holds the handler, function, p0, p1 and p2 at offsets 0 to 4.
        /// </summary>
        public PlayerItemModel __Gen_Delegate_Imp1527(object p0, object p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            // lua_pcall has replaced offsets 1 to 4 with one value, so offset 1 is the return
            // value.
            PlayerItemModel __gen_ret = (PlayerItemModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerItemModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Same shape as the method above, converting to PlayerMailModel instead. Only the typeof
        /// argument and the cast differ.
        /// </summary>
        public PlayerMailModel __Gen_Delegate_Imp1528(object p0, object p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
			translator.PushAny(L, p1);
            
            // The trailing Int32 is pushed last, which makes it the third Lua parameter.
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerMailModel __gen_ret = (PlayerMailModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerMailModel));
            // The pre-call height is restored only on the path that reaches this line, after
            // conversion has finished.
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-argument counterpart returning PlayerMailModel: one object, then one integer.
        /// </summary>
        public PlayerMailModel __Gen_Delegate_Imp1529(object p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            // The typeof passed to GetObject and the cast must name the same type, because the
            // cast only types the object the translator produced.
            PlayerMailModel __gen_ret = (PlayerMailModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerMailModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object followed by two integers, returning PlayerMarketItemModel. The integers keep
        /// their order as the second and third Lua parameters.
        /// </summary>
        public PlayerMarketItemModel __Gen_Delegate_Imp1530(object p0, Int32 p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // nargs 3 counts the object and both integers.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerMarketItemModel __gen_ret = (PlayerMarketItemModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerMarketItemModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Integer-only variant returning PlayerMarketItemModel. Nothing is pushed through the
        /// translator, so it is used only to read the result.
        /// </summary>
        public PlayerMarketItemModel __Gen_Delegate_Imp1531(Int32 p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Both integers are pushed back to back, right after the function.
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerMarketItemModel __gen_ret = (PlayerMarketItemModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerMarketItemModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and two integers in, converted to PlayerMountModel.
        /// </summary>
        public PlayerMountModel __Gen_Delegate_Imp1532(object p0, Int32 p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // The handler index stays fixed while the arguments are pushed above it, so errorFunc
            // remains valid as the handler's position.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerMountModel __gen_ret = (PlayerMountModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerMountModel));
            // Restoring the pre-call height here keeps repeated successful calls from growing the
            // stack.
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer form returning PlayerMountModel.
        /// </summary>
        public PlayerMountModel __Gen_Delegate_Imp1533(Int32 p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // If the stack held h values before the call, errorFunc is h + 1, the result is read
            // from h + 2, and the top returns to h.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerMountModel __gen_ret = (PlayerMountModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerMountModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and two integers in, converted to PlayerPetBarModel.
        /// </summary>
        public PlayerPetBarModel __Gen_Delegate_Imp1534(object p0, Int32 p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // nargs 3 matches the object plus two integers pushed after the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerPetBarModel __gen_ret = (PlayerPetBarModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerPetBarModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer form returning PlayerPetBarModel.
        /// </summary>
        public PlayerPetBarModel __Gen_Delegate_Imp1535(Int32 p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // Two pushed values, one requested result.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerPetBarModel __gen_ret = (PlayerPetBarModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerPetBarModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and an integer in, PlayerPetModel out.
        /// </summary>
        public PlayerPetModel __Gen_Delegate_Imp1536(object p0, object p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // The status is checked before any read, so the conversion below only runs on a call
            // that returned normally.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerPetModel __gen_ret = (PlayerPetModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerPetModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and one integer in, PlayerPetModel out.
        /// </summary>
        public PlayerPetModel __Gen_Delegate_Imp1537(object p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // nargs 2 covers the object and the integer.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerPetModel __gen_ret = (PlayerPetModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerPetModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two integers in, with the result converted to PlayerPvpRankAwardModel.
        /// </summary>
        public PlayerPvpRankAwardModel __Gen_Delegate_Imp1538(Int32 p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            // Conversion happens at errorFunc + 1 before the trim below. After the trim, that slot
            // no longer belongs to the stack.
            PlayerPvpRankAwardModel __gen_ret = (PlayerPvpRankAwardModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerPvpRankAwardModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and two integers in, PlayerSkillModel out.
        /// </summary>
        public PlayerSkillModel __Gen_Delegate_Imp1539(object p0, Int32 p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // With nargs 3, the function is taken from errorFunc + 1, the slot just above the
            // handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerSkillModel __gen_ret = (PlayerSkillModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerSkillModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer form returning PlayerSkillModel.
        /// </summary>
        public PlayerSkillModel __Gen_Delegate_Imp1540(Int32 p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerSkillModel __gen_ret = (PlayerSkillModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerSkillModel));
            // Trimming to errorFunc - 1 drops exactly the result and the handler.
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and an integer in, PlayerSpecialItemModel out.
        /// </summary>
        public PlayerSpecialItemModel __Gen_Delegate_Imp1541(object p0, object p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			// Objects are pushed in parameter order, p0 before p1, so Lua receives them as its
			// first and second parameters.
			translator.PushAny(L, p0);
            
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerSpecialItemModel __gen_ret = (PlayerSpecialItemModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerSpecialItemModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and one integer in, PlayerSpecialItemModel out.
        /// </summary>
        public PlayerSpecialItemModel __Gen_Delegate_Imp1542(object p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerSpecialItemModel __gen_ret = (PlayerSpecialItemModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerSpecialItemModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and an integer in, PlayerStallItemModel out.
        /// </summary>
        public PlayerStallItemModel __Gen_Delegate_Imp1543(object p0, object p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // The three arguments plus the function occupy offsets 1 to 4 above the handler until
            // this call replaces them with one value.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerStallItemModel __gen_ret = (PlayerStallItemModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerStallItemModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and one integer in, PlayerStallItemModel out.
        /// </summary>
        public PlayerStallItemModel __Gen_Delegate_Imp1544(object p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerStallItemModel __gen_ret = (PlayerStallItemModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerStallItemModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and an integer in, PlayerTalismanModel out.
        /// </summary>
        public PlayerTalismanModel __Gen_Delegate_Imp1545(object p0, object p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // On error, the nonzero status routes control to ThrowExceptionFromError before any
            // conversion is attempted.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerTalismanModel __gen_ret = (PlayerTalismanModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerTalismanModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and one integer in, PlayerTalismanModel out.
        /// </summary>
        public PlayerTalismanModel __Gen_Delegate_Imp1546(object p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PlayerTalismanModel __gen_ret = (PlayerTalismanModel)translator.GetObject(L, errorFunc + 1, typeof(PlayerTalismanModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and two integers in, PreviewNewModel out.
        /// </summary>
        public PreviewNewModel __Gen_Delegate_Imp1547(object p0, Int32 p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // nargs 3: the object, then the two integers, in that order.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PreviewNewModel __gen_ret = (PreviewNewModel)translator.GetObject(L, errorFunc + 1, typeof(PreviewNewModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer form returning PreviewNewModel.
        /// </summary>
        public PreviewNewModel __Gen_Delegate_Imp1548(Int32 p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PreviewNewModel __gen_ret = (PreviewNewModel)translator.GetObject(L, errorFunc + 1, typeof(PreviewNewModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and two integers in, ProductModel out.
        /// </summary>
        public ProductModel __Gen_Delegate_Imp1549(object p0, Int32 p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            // The read index does not depend on the argument count, because lua_pcall always
            // leaves the single result where the function was pushed.
            ProductModel __gen_ret = (ProductModel)translator.GetObject(L, errorFunc + 1, typeof(ProductModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer form returning ProductModel.
        /// </summary>
        public ProductModel __Gen_Delegate_Imp1550(Int32 p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            ProductModel __gen_ret = (ProductModel)translator.GetObject(L, errorFunc + 1, typeof(ProductModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and an integer in, PromoteItemModel out.
        /// </summary>
        public PromoteItemModel __Gen_Delegate_Imp1551(object p0, object p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PromoteItemModel __gen_ret = (PromoteItemModel)translator.GetObject(L, errorFunc + 1, typeof(PromoteItemModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and one integer in, PromoteItemModel out.
        /// </summary>
        public PromoteItemModel __Gen_Delegate_Imp1552(object p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            PromoteItemModel __gen_ret = (PromoteItemModel)translator.GetObject(L, errorFunc + 1, typeof(PromoteItemModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object, an Int64 and an Int32 in, Pvp1v1HistroyModel out. The middle argument is
        /// pushed with lua_pushint64 rather than xlua_pushinteger.
        /// </summary>
        public Pvp1v1HistroyModel __Gen_Delegate_Imp1553(object p0, Int64 p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            // p1 is handed over as a full Int64. A value such as 5000000000, beyond Int32's range
            // of about 2.1 billion, travels through this push instead of the Int32 push used for
            // p2.
            LuaDLL.Lua.lua_pushint64(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Mixed push calls still count as one argument each, so nargs is 3.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            Pvp1v1HistroyModel __gen_ret = (Pvp1v1HistroyModel)translator.GetObject(L, errorFunc + 1, typeof(Pvp1v1HistroyModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Int64 then Int32, with no object, returning Pvp1v1HistroyModel.
        /// </summary>
        public Pvp1v1HistroyModel __Gen_Delegate_Imp1554(Int64 p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The 64-bit value goes first, so it is the first Lua parameter, and the Int32 is the
            // second.
            LuaDLL.Lua.lua_pushint64(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            Pvp1v1HistroyModel __gen_ret = (Pvp1v1HistroyModel)translator.GetObject(L, errorFunc + 1, typeof(Pvp1v1HistroyModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and an integer in, Pvp1v1PlayerInfoModel out.
        /// </summary>
        public Pvp1v1PlayerInfoModel __Gen_Delegate_Imp1555(object p0, object p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
			translator.PushAny(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            Pvp1v1PlayerInfoModel __gen_ret = (Pvp1v1PlayerInfoModel)translator.GetObject(L, errorFunc + 1, typeof(Pvp1v1PlayerInfoModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and one integer in, Pvp1v1PlayerInfoModel out.
        /// </summary>
        public Pvp1v1PlayerInfoModel __Gen_Delegate_Imp1556(object p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            Pvp1v1PlayerInfoModel __gen_ret = (Pvp1v1PlayerInfoModel)translator.GetObject(L, errorFunc + 1, typeof(Pvp1v1PlayerInfoModel));
            // The stack ends at its pre-call height, so the caller sees the Lua state as it was
            // before this method ran.
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object and two integers in, Pvp20TimeModel out.
        /// </summary>
        public Pvp20TimeModel __Gen_Delegate_Imp1557(object p0, Int32 p1, Int32 p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // nargs 3 counts the object and both integers pushed after the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            Pvp20TimeModel __gen_ret = (Pvp20TimeModel)translator.GetObject(L, errorFunc + 1, typeof(Pvp20TimeModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer form returning Pvp20TimeModel, following the same push, pcall, read and trim
        /// order as every method above.
        /// </summary>
        public Pvp20TimeModel __Gen_Delegate_Imp1558(Int32 p0, Int32 p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            Pvp20TimeModel __gen_ret = (Pvp20TimeModel)translator.GetObject(L, errorFunc + 1, typeof(Pvp20TimeModel));
            // Dropping back to errorFunc - 1 removes the converted result's slot and the handler
            // together.
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            
            return __gen_ret;
        }
    }
}
