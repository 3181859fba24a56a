/*
 * Lets C# code call a Lua function through fixed, typed signatures. Each method pushes its
 * arguments onto the Lua stack of luaEnv.rawL, calls the function stored under luaReference with
 * lua_pcall, converts any result back to a C# type, and then restores the stack. Every method uses
 * the same order of steps: load the error handler, push the function, push the arguments from left
 * to right, call, check the status, read the result and reset the top. The index returned by
 * load_error_func fixes every later stack position, so the handler must be loaded before anything
 * else is pushed. A nonzero pcall status is turned into a C# exception by
 * luaEnv.ThrowExceptionFromError.
 */
using System;
using XLua;
using xlua = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with one int and returns its single result as an
        /// ActivityEnterModel. Trace on an empty stack: the handler goes to index 1, so _gen_error
        /// is 1. The function goes to 2 and p0 to 3. After the call with one result, the value is
        /// at index 2, which is _gen_error + 1, and lua_settop(0) empties the stack again.
        /// </summary>
        public ActivityEnterModel __Gen_Delegate_Imp237(int p0)
        {
            // _gen_error is the absolute stack index of the error handler, and every later index
            // in this method is computed from it. For that reason nothing may be pushed before
            // this call.
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            // The function must sit below its arguments, because lua_pcall treats the value nargs
            // + 1 slots from the top as the function to call.
            xlua.lua_getref(luaEnv.rawL, luaReference);
            // xlua_pushinteger takes the 32-bit p0 and pushes it as a Lua integer.
            xlua.xlua_pushinteger(luaEnv.rawL, p0);
            
            // The arguments 1, 1 mean one argument and one result. Passing _gen_error points
            // lua_pcall at the handler, so a Lua error is caught and returned as a status code.
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            // On failure this passes the stack height from before the handler was pushed
            // (_gen_error - 1). ThrowExceptionFromError uses it to read the message and put the
            // stack back to that height before it throws.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            // lua_pcall replaces the function and its arguments with the results, so the first
            // result sits one slot above the handler. GetObject converts it for the requested
            // type, and the cast gives it its static type.
            ActivityEnterModel __gen_ret = (ActivityEnterModel)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(ActivityEnterModel));
            // Setting the top to _gen_error - 1 pops the result and the handler together and
            // leaves the stack as it was on entry. Without this step, every call would leave two
            // extra slots on the stack.
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object, a long and a bool, and asks for no results. Nothing is read back
        /// before the stack is reset.
        /// </summary>
        public void __Gen_Delegate_Imp238(object p0, long p1, bool p2)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            // PushAny chooses how to push p0 from its runtime type, because its static type is
            // only object.
            _translator.PushAny(luaEnv.rawL, p0);
            // lua_pushint64 keeps the full 64-bit range of p1; xlua_pushinteger only accepts an
            // int.
            xlua.lua_pushint64(luaEnv.rawL, p1);
            LuaDLL.Lua.lua_pushboolean(luaEnv.rawL, p2);
            
            // The count of 3 must match the three values pushed above. With a different count,
            // lua_pcall would treat the wrong slot as the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 3, 0, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
        }
        
        /// <summary>
        /// Takes two object arguments and returns one result converted to ApperanceUnlockConsume.
        /// Each push goes on top, so Lua receives p0 first and p1 second.
        /// </summary>
        public ApperanceUnlockConsume __Gen_Delegate_Imp239(object p0, object p1)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            _translator.PushAny(luaEnv.rawL, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 2, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            ApperanceUnlockConsume __gen_ret = (ApperanceUnlockConsume)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(ApperanceUnlockConsume));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Works like the method above, except that p1 has a declared type. The translator's typed
        /// Push overload handles it, while p0 still goes through PushAny.
        /// </summary>
        public ApperanceUnlockConsume __Gen_Delegate_Imp240(object p0, ApperanceUnlockConsume.UnlockModel p1)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            _translator.Push(luaEnv.rawL, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 2, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            ApperanceUnlockConsume __gen_ret = (ApperanceUnlockConsume)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(ApperanceUnlockConsume));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one object and returns a MountLevelModel. The stack index math is the same as for
        /// the int version: function at _gen_error + 1, argument above it, and the result back at
        /// _gen_error + 1.
        /// </summary>
        public MountLevelModel __Gen_Delegate_Imp241(object p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            MountLevelModel __gen_ret = (MountLevelModel)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(MountLevelModel));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments, so only the function sits above the handler. lua_pcall is called
        /// with 0 arguments and 1 result.
        /// </summary>
        public PlayerBattlefieldModelSet __Gen_Delegate_Imp242()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            // A value that Lua returns in a shape GetObject cannot map to
            // PlayerBattlefieldModelSet is still passed to this cast. A non-null object of another
            // type makes the cast throw InvalidCastException.
            PlayerBattlefieldModelSet __gen_ret = (PlayerBattlefieldModelSet)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(PlayerBattlefieldModelSet));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Uses the same zero-argument pattern and differs only in the result type,
        /// PlayerBattlefieldModel.
        /// </summary>
        public PlayerBattlefieldModel __Gen_Delegate_Imp243()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            // The result is read before lua_settop on the next line. Swapping the two lines would
            // pop the value before it is converted.
            PlayerBattlefieldModel __gen_ret = (PlayerBattlefieldModel)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(PlayerBattlefieldModel));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Zero-argument call that returns a PlayerPvpAwardModelSet from the slot right above the
        /// handler.
        /// </summary>
        public PlayerPvpAwardModelSet __Gen_Delegate_Imp244()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            PlayerPvpAwardModelSet __gen_ret = (PlayerPvpAwardModelSet)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(PlayerPvpAwardModelSet));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Zero-argument call that returns a PlayerPvpRankAwardModelSet.
        /// </summary>
        public PlayerPvpRankAwardModelSet __Gen_Delegate_Imp245()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            // The handler index, not the pcall status, is the base used for the stack height
            // passed here.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            PlayerPvpRankAwardModelSet __gen_ret = (PlayerPvpRankAwardModelSet)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(PlayerPvpRankAwardModelSet));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Zero-argument call that returns a PvpPlayerInfoModelSet.
        /// </summary>
        public PvpPlayerInfoModelSet __Gen_Delegate_Imp246()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            PvpPlayerInfoModelSet __gen_ret = (PvpPlayerInfoModelSet)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(PvpPlayerInfoModelSet));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Zero-argument call that returns a PvpPlayerResultModelSet.
        /// </summary>
        public PvpPlayerResultModelSet __Gen_Delegate_Imp247()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            PvpPlayerResultModelSet __gen_ret = (PvpPlayerResultModelSet)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(PvpPlayerResultModelSet));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Zero-argument call that returns a PlayerBattleFieldInfoModelSet.
        /// </summary>
        public PlayerBattleFieldInfoModelSet __Gen_Delegate_Imp248()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            PlayerBattleFieldInfoModelSet __gen_ret = (PlayerBattleFieldInfoModelSet)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(PlayerBattleFieldInfoModelSet));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Zero-argument call that returns a Pvp1v1PlayerInfoModelSet.
        /// </summary>
        public Pvp1v1PlayerInfoModelSet __Gen_Delegate_Imp249()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            Pvp1v1PlayerInfoModelSet __gen_ret = (Pvp1v1PlayerInfoModelSet)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(Pvp1v1PlayerInfoModelSet));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Zero-argument call that returns a Pvp1v1HistroyModelSet.
        /// </summary>
        public Pvp1v1HistroyModelSet __Gen_Delegate_Imp250()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            Pvp1v1HistroyModelSet __gen_ret = (Pvp1v1HistroyModelSet)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(Pvp1v1HistroyModelSet));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Zero-argument call that returns a BattleFieldCampGlobalModel.
        /// </summary>
        public BattleFieldCampGlobalModel __Gen_Delegate_Imp251()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            BattleFieldCampGlobalModel __gen_ret = (BattleFieldCampGlobalModel)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(BattleFieldCampGlobalModel));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one long and returns nothing. Only a primitive push is needed, so
        /// luaEnv.translator is never fetched here.
        /// </summary>
        public void __Gen_Delegate_Imp252(long p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            xlua.lua_getref(luaEnv.rawL, luaReference);
            // Trace on an empty stack: handler at 1, function at 2, p0 at 3. lua_pcall with 1
            // argument and 0 results leaves only the handler, and the reset to 0 removes it.
            xlua.lua_pushint64(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 0, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
        }
        
        /// <summary>
        /// Returns a long read straight from the stack, without the translator.
        /// </summary>
        public long __Gen_Delegate_Imp253()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            // lua_toint64 reads the result slot at _gen_error + 1 as a 64-bit integer. No cast or
            // object conversion is involved.
            long __gen_ret = xlua.lua_toint64(luaEnv.rawL, _gen_error + 1);
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object and a long and returns a Pvp3v3LevelModel. p1 is pushed with
        /// lua_pushint64 so its full range reaches Lua.
        /// </summary>
        public Pvp3v3LevelModel __Gen_Delegate_Imp254(object p0, long p1)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            xlua.lua_pushint64(luaEnv.rawL, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 2, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            Pvp3v3LevelModel __gen_ret = (Pvp3v3LevelModel)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(Pvp3v3LevelModel));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes four mixed arguments (object, long, bool, object) and asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp255(object p0, long p1, bool p2, object p3)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            xlua.lua_pushint64(luaEnv.rawL, p1);
            LuaDLL.Lua.lua_pushboolean(luaEnv.rawL, p2);
            // p3 goes on top, so Lua receives it as the fourth argument, matching the count of 4
            // passed to lua_pcall.
            _translator.PushAny(luaEnv.rawL, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 4, 0, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
        }
        
        /// <summary>
        /// Takes one object and returns the result as a List&lt;PlayerBattlefieldModel&gt;.
        /// </summary>
        public System.Collections.Generic.List<PlayerBattlefieldModel> __Gen_Delegate_Imp256(object p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            // GetObject receives the closed generic list type, so the conversion targets that
            // exact type before the cast.
            System.Collections.Generic.List<PlayerBattlefieldModel> __gen_ret = (System.Collections.Generic.List<PlayerBattlefieldModel>)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(System.Collections.Generic.List<PlayerBattlefieldModel>));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object and an int and returns a PlayerBattlefieldModel. The int goes through
        /// xlua_pushinteger.
        /// </summary>
        public PlayerBattlefieldModel __Gen_Delegate_Imp257(object p0, int p1)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            xlua.xlua_pushinteger(luaEnv.rawL, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 2, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            PlayerBattlefieldModel __gen_ret = (PlayerBattlefieldModel)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(PlayerBattlefieldModel));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one object and returns a PlayerBattlefieldModel. It uses the same pattern as the
        /// two-argument method above, minus the int.
        /// </summary>
        public PlayerBattlefieldModel __Gen_Delegate_Imp258(object p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            PlayerBattlefieldModel __gen_ret = (PlayerBattlefieldModel)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(PlayerBattlefieldModel));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object and an int and returns a List&lt;PlayerPvpRankAwardModel&gt;.
        /// </summary>
        public System.Collections.Generic.List<PlayerPvpRankAwardModel> __Gen_Delegate_Imp259(object p0, int p1)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            xlua.xlua_pushinteger(luaEnv.rawL, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 2, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            System.Collections.Generic.List<PlayerPvpRankAwardModel> __gen_ret = (System.Collections.Generic.List<PlayerPvpRankAwardModel>)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(System.Collections.Generic.List<PlayerPvpRankAwardModel>));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes three arguments (object, int, int) in order and returns one
        /// PlayerPvpRankAwardModel. The count of 3 given to lua_pcall matches these pushes.
        /// </summary>
        public PlayerPvpRankAwardModel __Gen_Delegate_Imp260(object p0, int p1, int p2)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            xlua.xlua_pushinteger(luaEnv.rawL, p1);
            xlua.xlua_pushinteger(luaEnv.rawL, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 3, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            PlayerPvpRankAwardModel __gen_ret = (PlayerPvpRankAwardModel)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(PlayerPvpRankAwardModel));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object and a bool and returns a List&lt;PlayerBattleFieldInfoModel&gt;. The
        /// bool is pushed as a Lua boolean with lua_pushboolean.
        /// </summary>
        public System.Collections.Generic.List<PlayerBattleFieldInfoModel> __Gen_Delegate_Imp261(object p0, bool p1)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            LuaDLL.Lua.lua_pushboolean(luaEnv.rawL, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 2, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            System.Collections.Generic.List<PlayerBattleFieldInfoModel> __gen_ret = (System.Collections.Generic.List<PlayerBattleFieldInfoModel>)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(System.Collections.Generic.List<PlayerBattleFieldInfoModel>));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one object and returns a BattleExplainModel.
        /// </summary>
        public BattleExplainModel __Gen_Delegate_Imp262(object p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            BattleExplainModel __gen_ret = (BattleExplainModel)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(BattleExplainModel));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one object and returns a BattleExplainBaseInfoModel.
        /// </summary>
        public BattleExplainBaseInfoModel __Gen_Delegate_Imp263(object p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            BattleExplainBaseInfoModel __gen_ret = (BattleExplainBaseInfoModel)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(BattleExplainBaseInfoModel));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one object and returns a single PlayerPvpRankAwardModel.
        /// </summary>
        public PlayerPvpRankAwardModel __Gen_Delegate_Imp264(object p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            PlayerPvpRankAwardModel __gen_ret = (PlayerPvpRankAwardModel)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(PlayerPvpRankAwardModel));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one object and returns a List&lt;PlayerPvpRankAwardModel&gt;.
        /// </summary>
        public System.Collections.Generic.List<PlayerPvpRankAwardModel> __Gen_Delegate_Imp265(object p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            System.Collections.Generic.List<PlayerPvpRankAwardModel> __gen_ret = (System.Collections.Generic.List<PlayerPvpRankAwardModel>)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(System.Collections.Generic.List<PlayerPvpRankAwardModel>));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one object and returns a ZoneObject.
        /// </summary>
        public ZoneObject __Gen_Delegate_Imp266(object p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            ZoneObject __gen_ret = (ZoneObject)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(ZoneObject));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object and a DateTime and returns nothing. The DateTime goes through the
        /// translator's typed Push overload.
        /// </summary>
        public void __Gen_Delegate_Imp267(object p0, System.DateTime p1)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            _translator.Push(luaEnv.rawL, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 2, 0, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
        }
        
        /// <summary>
        /// Takes one object and returns a DateTime. DateTime is a struct, so the result is read
        /// through the translator's out-parameter Get instead of a GetObject cast.
        /// </summary>
        public System.DateTime __Gen_Delegate_Imp268(object p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            // Get writes the converted value into __gen_ret through out. The value is taken from
            // the result slot before the reset on the next line.
            System.DateTime __gen_ret;_translator.Get(luaEnv.rawL, _gen_error + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an int and returns a List&lt;BulletinModel&gt;.
        /// </summary>
        public System.Collections.Generic.List<BulletinModel> __Gen_Delegate_Imp269(int p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            xlua.xlua_pushinteger(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            System.Collections.Generic.List<BulletinModel> __gen_ret = (System.Collections.Generic.List<BulletinModel>)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(System.Collections.Generic.List<BulletinModel>));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Zero-argument call that returns a List&lt;BulletinModel&gt;.
        /// </summary>
        public System.Collections.Generic.List<BulletinModel> __Gen_Delegate_Imp270()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            System.Collections.Generic.List<BulletinModel> __gen_ret = (System.Collections.Generic.List<BulletinModel>)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(System.Collections.Generic.List<BulletinModel>));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one object and returns a List&lt;ScrollIconInfoModel&gt;.
        /// </summary>
        public System.Collections.Generic.List<ScrollIconInfoModel> __Gen_Delegate_Imp271(object p0)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 1, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            System.Collections.Generic.List<ScrollIconInfoModel> __gen_ret = (System.Collections.Generic.List<ScrollIconInfoModel>)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(System.Collections.Generic.List<ScrollIconInfoModel>));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing directly. The single Lua result is delivered through the out parameter
        /// p2. On the error path ThrowExceptionFromError runs, so the method does not return
        /// normally and p2 is not set there.
        /// </summary>
        public void __Gen_Delegate_Imp272(object p0, object p1, out System.Collections.Generic.List<ScrollIconInfoModel> p2)
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            _translator.PushAny(luaEnv.rawL, p0);
            _translator.PushAny(luaEnv.rawL, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 2, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            // The result slot at _gen_error + 1 is converted into the list type and assigned to p2
            // before the stack is reset.
            p2 = (System.Collections.Generic.List<ScrollIconInfoModel>)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(System.Collections.Generic.List<ScrollIconInfoModel>));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
        }
        
        /// <summary>
        /// Zero-argument call that returns a CarryActivityAwardsModelSet.
        /// </summary>
        public CarryActivityAwardsModelSet __Gen_Delegate_Imp273()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            CarryActivityAwardsModelSet __gen_ret = (CarryActivityAwardsModelSet)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(CarryActivityAwardsModelSet));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Zero-argument call that returns a CarryActivityGoodsModelSet.
        /// </summary>
        public CarryActivityGoodsModelSet __Gen_Delegate_Imp274()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            CarryActivityGoodsModelSet __gen_ret = (CarryActivityGoodsModelSet)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(CarryActivityGoodsModelSet));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Zero-argument call that returns a CarryActivityItemModelSet. Like the methods above, it
        /// leaves the stack at the height it had on entry.
        /// </summary>
        public CarryActivityItemModelSet __Gen_Delegate_Imp275()
        {
            int _gen_error = xlua.load_error_func(luaEnv.rawL, errorFuncRef);
            ObjectTranslator _translator = luaEnv.translator;
            xlua.lua_getref(luaEnv.rawL, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(luaEnv.rawL, 0, 1, _gen_error);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_gen_error - 1);
            CarryActivityItemModelSet __gen_ret = (CarryActivityItemModelSet)_translator.GetObject(luaEnv.rawL, _gen_error + 1, typeof(CarryActivityItemModelSet));
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _gen_error - 1);
            return __gen_ret;
        }
        
    }
}
