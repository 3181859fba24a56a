/*
 * Each public method lets C# call one Lua function, the one stored in the registry under
 * luaReference, with a fixed signature. It pushes the error handler, then the function, then each
 * argument in parameter order. It runs lua_pcall and converts the results back to C# types. All
 * stack positions are counted from errFunc, the handler's slot, so after a successful call the
 * first result sits at errFunc + 1. On success each method ends with lua_settop(L, errFunc - 1),
 * which returns the Lua stack to its height on entry. Out parameters are never passed to Lua; they
 * are filled from extra return values that follow the main result.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Pushes p0 and p1 as Lua integers and expects one result, a list. Worked trace: with 5
        /// slots on the stack at entry, the handler lands at 6 so errFunc is 6, the function goes
        /// to 7, p0 to 8 and p1 to 9. lua_pcall pops slots 7 to 9 and leaves the single result at
        /// 7, which is errFunc + 1. lua_settop(L, 5) then drops both the handler and the result.
        /// </summary>
        public System.Collections.Generic.List<SystemGroupModel> __Gen_Delegate_Imp2816(int p0, int p1)
        {
            // L is the raw Lua state of the owning environment; every push and read below works on
            // its stack.
            RealStatePtr L = luaEnv.rawL;
            // load_error_func pushes the handler referenced by errorFuncRef and returns its stack
            // index. Passing that index to lua_pcall makes a Lua error go through the handler
            // before control comes back here.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            // The translator converts values between C# and Lua in both directions; the same
            // instance pushes the arguments and reads the results.
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            // lua_getref pushes the wrapped Lua function directly above the handler, at errFunc +
            // 1, where lua_pcall expects it to sit below its arguments.
            LuaAPI.lua_getref(L, luaReference); 
            
            LuaAPI.xlua_pushinteger(L, p0);
            
            LuaAPI.xlua_pushinteger(L, p1);
            
            
            // The 2 tells lua_pcall how many values above the function are arguments, and the 1
            // sets the result count. Absent results are padded with nil and extra ones are
            // dropped, so exactly one value is left at errFunc + 1.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            // A non-zero status means the call failed and the slot holds the error value instead
            // of a result, so the translator read below must not run. The exception leaves the
            // method first. errFunc - 1 is the stack height from before this method pushed
            // anything.
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The value is read before lua_settop because that call discards it from the stack.
            // The cast throws InvalidCastException if GetObject hands back a non-null object that
            // is not a list of this element type.
            System.Collections.Generic.List<SystemGroupModel> __gen_ret = (System.Collections.Generic.List<SystemGroupModel>)translator_arg1.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SystemGroupModel>));
            // Setting the top to errFunc - 1 removes both the result and the error handler, so
            // repeated calls do not grow the Lua stack.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same sequence as the two-integer list overload, but with one integer argument. lua_pcall
        /// is told 1 argument, and the result still lands at errFunc + 1.
        /// </summary>
        public System.Collections.Generic.List<SystemGroupModel> __Gen_Delegate_Imp2817(int p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            LuaAPI.xlua_pushinteger(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<SystemGroupModel> __gen_ret = (System.Collections.Generic.List<SystemGroupModel>)translator_arg1.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SystemGroupModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua function's single result as a string. p0 is pushed by its runtime type
        /// and the three ints as Lua integers, in that order, for 4 arguments.
        /// </summary>
        public string __Gen_Delegate_Imp2818(object p0, int p1, int p2, int p3)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				// PushAny chooses the Lua representation from the object's runtime type, so the
				// same parameter can arrive in Lua as a number, a string or a wrapped object
				// depending on what the caller passes.
				translator_arg1.PushAny(L, p0);
            
            
            LuaAPI.xlua_pushinteger(L, p1);
            
            LuaAPI.xlua_pushinteger(L, p2);
            
            LuaAPI.xlua_pushinteger(L, p3);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tostring follows the Lua C API. A string is returned as is and a number is
            // converted, so 42 becomes "42". Any other value gives null here, including the nil
            // padded in when the function returns nothing.
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument variant of the string-returning call: an object, then two integers. The
        /// count given to lua_pcall (3) must match the number of pushes, or the function and its
        /// arguments would be misaligned on the stack.
        /// </summary>
        public string __Gen_Delegate_Imp2819(object p0, int p1, int p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
            
            LuaAPI.xlua_pushinteger(L, p1);
            
            LuaAPI.xlua_pushinteger(L, p2);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Mixes integer and object arguments, each pushed in declared order from p0 to p5. The Lua
        /// function receives them by position as its first through sixth parameters, whatever their
        /// C# types.
        /// </summary>
        public string __Gen_Delegate_Imp2820(object p0, int p1, object p2, int p3, object p4, object p5)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
            
            LuaAPI.xlua_pushinteger(L, p1);
            
				translator_arg1.PushAny(L, p2);
            
            
            LuaAPI.xlua_pushinteger(L, p3);
            
				translator_arg1.PushAny(L, p4);
            
				translator_arg1.PushAny(L, p5);
            
            
            // 6 matches the six pushes above; the single result replaces the function at errFunc +
            // 1.
            int __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three objects followed by two booleans. The booleans use lua_pushboolean, so Lua sees
        /// true or false rather than 1 or 0.
        /// </summary>
        public string __Gen_Delegate_Imp2821(object p0, object p1, object p2, bool p3, bool p4)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
				translator_arg1.PushAny(L, p1);
            
				translator_arg1.PushAny(L, p2);
            
            
            LuaAPI.lua_pushboolean(L, p3);
            
            LuaAPI.lua_pushboolean(L, p4);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same shape as the previous method but with the boolean third. The Lua side depends on
        /// this order, since Lua matches parameters by position only.
        /// </summary>
        public string __Gen_Delegate_Imp2822(object p0, object p1, bool p2, object p3, object p4)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
				translator_arg1.PushAny(L, p1);
            
            
            LuaAPI.lua_pushboolean(L, p2);
            
				translator_arg1.PushAny(L, p3);
            
				translator_arg1.PushAny(L, p4);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Seven arguments, the widest call here: an object, two integers, then four objects, with
        /// one string result read from errFunc + 1.
        /// </summary>
        public string __Gen_Delegate_Imp2823(object p0, int p1, int p2, object p3, object p4, object p5, object p6)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
            
            LuaAPI.xlua_pushinteger(L, p1);
            
            LuaAPI.xlua_pushinteger(L, p2);
            
				translator_arg1.PushAny(L, p3);
            
				translator_arg1.PushAny(L, p4);
            
				translator_arg1.PushAny(L, p5);
            
				translator_arg1.PushAny(L, p6);
            
            
            // Before the call, the function and its 7 arguments fill errFunc + 1 through errFunc +
            // 8; afterwards only the result remains, at errFunc + 1.
            int __gen_error = LuaAPI.lua_pcall(L, 7, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the single Lua result into XLanguageDef through the translator. The explicit
        /// cast succeeds when GetObject returns that type or null and throws InvalidCastException
        /// otherwise.
        /// </summary>
        public XLanguageDef __Gen_Delegate_Imp2824(object p0, object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
				translator_arg1.PushAny(L, p1);
            
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLanguageDef __gen_ret = (XLanguageDef)translator_arg1.GetObject(L, errFunc + 1, typeof(XLanguageDef));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects, then one integer, returning the Lua result as a string with the same number
        /// and nil conversions as the other string-returning methods.
        /// </summary>
        public string __Gen_Delegate_Imp2825(object p0, object p1, int p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
				translator_arg1.PushAny(L, p1);
            
            
            LuaAPI.xlua_pushinteger(L, p2);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects in, a list of CmdBaseModel out. It matches the list-returning overloads
        /// above except for the argument pushes and the element type.
        /// </summary>
        public System.Collections.Generic.List<CmdBaseModel> __Gen_Delegate_Imp2826(object p0, object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
				translator_arg1.PushAny(L, p1);
            
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<CmdBaseModel> __gen_ret = (System.Collections.Generic.List<CmdBaseModel>)translator_arg1.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<CmdBaseModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The out parameter p2 is not pushed, so Lua receives only p0 and p1. The Lua function
        /// must return two values: the role type first and the integer for p2 second. lua_pcall is
        /// asked for 2 results, which it places at errFunc + 1 and errFunc + 2.
        /// </summary>
        public RoleModel.RoleType __Gen_Delegate_Imp2827(object p0, object p1, out int p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
				translator_arg1.PushAny(L, p1);
            
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 2, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // xlua_tointeger reads the second result. Under the Lua C API a value that is not a
            // number, such as the nil padded in when Lua returns only one value, yields 0.
            p2 = LuaAPI.xlua_tointeger(L, errFunc + 2);
            // The enum is read with the typed Get overload from the first result slot. Both reads
            // happen before lua_settop, which would otherwise discard them.
            RoleModel.RoleType __gen_ret;translator_arg1.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes three long arguments after an object and returns a Vector3 read through the
        /// translator's typed Get.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp2828(object p0, long p1, long p2, long p3)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
            
            // lua_pushint64 takes the full long, while the int overloads use xlua_pushinteger. A
            // value such as 5000000000, which does not fit in an int, therefore reaches Lua
            // without being narrowed to 32 bits.
            LuaAPI.lua_pushint64(L, p1);
            
            LuaAPI.lua_pushint64(L, p2);
            
            LuaAPI.lua_pushint64(L, p3);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Vector3 is a struct, so it is read into an out local instead of going through
            // GetObject and a cast.
            UnityEngine.Vector3 __gen_ret;translator_arg1.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The out string p2 sits between pushed arguments in the C# signature but is skipped when
        /// pushing. Lua gets p0, p1 and p3 as its three arguments, and p2's value comes from the
        /// second return value.
        /// </summary>
        public bool __Gen_Delegate_Imp2829(object p0, object p1, out string p2, bool p3)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
				translator_arg1.PushAny(L, p1);
            
            
            LuaAPI.lua_pushboolean(L, p3);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 2, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // If Lua returns a single value, the second slot is the nil that lua_pcall padded in,
            // and lua_tostring turns it into null for p2.
            p2 = LuaAPI.lua_tostring(L, errFunc + 2);
            // lua_toboolean treats only nil and false as false. Any other Lua value, including 0
            // or an empty string, makes this method return true.
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// No arguments: only the function sits above the handler, so lua_pcall gets 0 arguments
        /// and the result still appears at errFunc + 1.
        /// </summary>
        public MagicalModel __Gen_Delegate_Imp2830()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            MagicalModel __gen_ret = (MagicalModel)translator_arg1.GetObject(L, errFunc + 1, typeof(MagicalModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Argument-free call that returns one SevenTargetModel, with the same stack layout as the
        /// previous method.
        /// </summary>
        public SevenTargetModel __Gen_Delegate_Imp2831()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            SevenTargetModel __gen_ret = (SevenTargetModel)translator_arg1.GetObject(L, errFunc + 1, typeof(SevenTargetModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two integers in, a list of SevenAimModel out. The integers reach Lua as its first and
        /// second parameters.
        /// </summary>
        public System.Collections.Generic.List<SevenAimModel> __Gen_Delegate_Imp2832(int p0, int p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            LuaAPI.xlua_pushinteger(L, p0);
            
            LuaAPI.xlua_pushinteger(L, p1);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<SevenAimModel> __gen_ret = (System.Collections.Generic.List<SevenAimModel>)translator_arg1.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SevenAimModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// A single integer argument and a single SevenAimModel result, cast from the translator's
        /// conversion of errFunc + 1.
        /// </summary>
        public SevenAimModel __Gen_Delegate_Imp2833(int p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            LuaAPI.xlua_pushinteger(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            SevenAimModel __gen_ret = (SevenAimModel)translator_arg1.GetObject(L, errFunc + 1, typeof(SevenAimModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Argument-free call that returns a list of SevenTargetModel.
        /// </summary>
        public System.Collections.Generic.List<SevenTargetModel> __Gen_Delegate_Imp2834()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<SevenTargetModel> __gen_ret = (System.Collections.Generic.List<SevenTargetModel>)translator_arg1.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SevenTargetModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Integer argument and SevenTargetModel result, with the same stack bookkeeping as the
        /// other one-integer overloads.
        /// </summary>
        public SevenTargetModel __Gen_Delegate_Imp2835(int p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            LuaAPI.xlua_pushinteger(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            SevenTargetModel __gen_ret = (SevenTargetModel)translator_arg1.GetObject(L, errFunc + 1, typeof(SevenTargetModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object argument, pushed by its runtime type, returning a list of TaskModel.
        /// </summary>
        public System.Collections.Generic.List<TaskModel> __Gen_Delegate_Imp2836(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<TaskModel> __gen_ret = (System.Collections.Generic.List<TaskModel>)translator_arg1.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<TaskModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects in, a list of TaskModel out. It differs from the previous method only in the
        /// second PushAny and the argument count of 2.
        /// </summary>
        public System.Collections.Generic.List<TaskModel> __Gen_Delegate_Imp2837(object p0, object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
				translator_arg1.PushAny(L, p1);
            
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<TaskModel> __gen_ret = (System.Collections.Generic.List<TaskModel>)translator_arg1.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<TaskModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One integer in, one TaskModel out.
        /// </summary>
        public TaskModel __Gen_Delegate_Imp2838(int p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            LuaAPI.xlua_pushinteger(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            TaskModel __gen_ret = (TaskModel)translator_arg1.GetObject(L, errFunc + 1, typeof(TaskModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One integer in, a list of TaskModel out.
        /// </summary>
        public System.Collections.Generic.List<TaskModel> __Gen_Delegate_Imp2839(int p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            LuaAPI.xlua_pushinteger(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<TaskModel> __gen_ret = (System.Collections.Generic.List<TaskModel>)translator_arg1.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<TaskModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Argument-free call converted to DialogModel.
        /// </summary>
        public DialogModel __Gen_Delegate_Imp2840()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            DialogModel __gen_ret = (DialogModel)translator_arg1.GetObject(L, errFunc + 1, typeof(DialogModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Argument-free call converted to NPCDialogModel.
        /// </summary>
        public NPCDialogModel __Gen_Delegate_Imp2841()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            NPCDialogModel __gen_ret = (NPCDialogModel)translator_arg1.GetObject(L, errFunc + 1, typeof(NPCDialogModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Argument-free call converted to WindowModel.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp2842()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            WindowModel __gen_ret = (WindowModel)translator_arg1.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing. lua_pcall is asked for 0 results, so any values the Lua function
        /// returns are discarded.
        /// </summary>
        public void __Gen_Delegate_Imp2843(int p0, object p1, int p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            LuaAPI.xlua_pushinteger(L, p0);
            
				translator_arg1.PushAny(L, p1);
            
            
            LuaAPI.xlua_pushinteger(L, p2);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Even with no results, the error handler is still on the stack, and this lua_settop
            // is what pops it.
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        
        /// <summary>
        /// The enum p1 is pushed with the translator's typed Push overload for DialogCtrllerType,
        /// while the two integers use xlua_pushinteger.
        /// </summary>
        public DialogModel __Gen_Delegate_Imp2844(int p0, DialogCtrllerType p1, int p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            LuaAPI.xlua_pushinteger(L, p0);
            
				translator_arg1.Push(L, p1);
            
            
            LuaAPI.xlua_pushinteger(L, p2);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            DialogModel __gen_ret = (DialogModel)translator_arg1.GetObject(L, errFunc + 1, typeof(DialogModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two integers, the enum and a boolean are pushed in that order as four arguments; the
        /// result is read as NPCDialogModel.
        /// </summary>
        public NPCDialogModel __Gen_Delegate_Imp2845(int p0, int p1, DialogCtrllerType p2, bool p3)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
            LuaAPI.xlua_pushinteger(L, p0);
            
            LuaAPI.xlua_pushinteger(L, p1);
            
				translator_arg1.Push(L, p2);
            
            
            LuaAPI.lua_pushboolean(L, p3);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            NPCDialogModel __gen_ret = (NPCDialogModel)translator_arg1.GetObject(L, errFunc + 1, typeof(NPCDialogModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the enum nested in Realtimer, read with the typed Get from the first result slot
        /// rather than through GetObject and a cast.
        /// </summary>
        public Realtimer.State __Gen_Delegate_Imp2846(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            Realtimer.State __gen_ret;translator_arg1.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and a Realtimer.State to Lua and discards any return values. The enum
        /// uses the typed Push, as in the dialog overloads.
        /// </summary>
        public void __Gen_Delegate_Imp2847(object p0, Realtimer.State p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
				translator_arg1.Push(L, p1);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        
        /// <summary>
        /// GetDelegate turns the Lua function's result into an Action&lt;Realtimer&gt;, so the
        /// caller receives a C# delegate it can invoke later rather than a raw Lua value.
        /// </summary>
        public System.Action<Realtimer> __Gen_Delegate_Imp2848(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetDelegate runs before lua_settop, while the returned value is still on the stack
            // at errFunc + 1.
            System.Action<Realtimer> __gen_ret = translator_arg1.GetDelegate<System.Action<Realtimer>>(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Six arguments and no result: an object, a float, an integer, two objects and another
        /// integer.
        /// </summary>
        public void __Gen_Delegate_Imp2849(object p0, float p1, int p2, object p3, object p4, int p5)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
            
            // lua_pushnumber takes a double, so the float is widened first. 0.1f reaches Lua as
            // 0.100000001490116..., not 0.1, which matters if Lua compares it for equality.
            LuaAPI.lua_pushnumber(L, p1);
            
            LuaAPI.xlua_pushinteger(L, p2);
            
				translator_arg1.PushAny(L, p3);
            
				translator_arg1.PushAny(L, p4);
            
            
            LuaAPI.xlua_pushinteger(L, p5);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        
        /// <summary>
        /// Same six arguments in the same order as the previous method, but lua_pcall keeps one
        /// result, which is converted to Realtimer.
        /// </summary>
        public Realtimer __Gen_Delegate_Imp2850(object p0, float p1, int p2, object p3, object p4, int p5)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
            
            LuaAPI.lua_pushnumber(L, p1);
            
            LuaAPI.xlua_pushinteger(L, p2);
            
				translator_arg1.PushAny(L, p3);
            
				translator_arg1.PushAny(L, p4);
            
            
            LuaAPI.xlua_pushinteger(L, p5);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            Realtimer __gen_ret = (Realtimer)translator_arg1.GetObject(L, errFunc + 1, typeof(Realtimer));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Four arguments (object, float widened to a Lua number, object, integer), returning one
        /// Realtimer.
        /// </summary>
        public Realtimer __Gen_Delegate_Imp2851(object p0, float p1, object p2, int p3)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator_arg1 = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference); 
            
				translator_arg1.PushAny(L, p0);
            
            
            LuaAPI.lua_pushnumber(L, p1);
            
				translator_arg1.PushAny(L, p2);
            
            
            LuaAPI.xlua_pushinteger(L, p3);
            
            
            // 4 matches the four pushes above. The single result replaces the function at errFunc
            // + 1 before the cast reads it.
            int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
            Realtimer __gen_ret = (Realtimer)translator_arg1.GetObject(L, errFunc + 1, typeof(Realtimer));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        
        
    }
}
