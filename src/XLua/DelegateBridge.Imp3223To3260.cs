/*
 * Adapts Lua functions to fixed C# delegate signatures. Each public method on DelegateBridge calls
 * the Lua function this bridge holds under luaReference, passes its C# arguments and converts the
 * single result, if any, back to the C# return type. Every method runs the same sequence on the
 * Lua state from luaEnv. It pushes the error handler, then the function, then the arguments left
 * to right, each with a pusher that matches its parameter type. It then runs lua_pcall with exact
 * argument and result counts and throws through luaEnv on a nonzero status. On success it reads
 * the result from the slot just above the handler and resets the stack top to its height on entry.
 * The methods share no state beyond the bridge's fields and the Lua stack, so that reset is what
 * keeps calls independent of each other.
 */
using System;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with one DoubleVector2 and returns its result as a
        /// UnityEngine.Vector2. Every later method repeats these stack steps and differs only in
        /// how its arguments are pushed and how its result is read, so the stack notes here hold
        /// for all of them.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp3223(ChartAndGraph.DoubleVector2 p0)
        {
            IntPtr L = luaEnv.rawL;
            // load_error_func pushes the handler stored under errorFuncRef and returns its stack
            // index. If the stack held 3 values on entry, the handler lands at 4, so errorFunc is
            // 4 and every later index in this method is counted from it.
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // Pushes the value held under luaReference at errorFunc + 1, directly above the
            // handler. lua_pcall expects the callee beneath its arguments, so this push has to
            // come before any argument is pushed.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The struct argument goes through the translator's typed Push overload, not a raw Lua
            // push.
            translator.Push(L, p0);
            // The counts 1 and 1 must match the one push above and the one read below. lua_pcall
            // pops the function and its argument and leaves exactly one result in the function's
            // old slot, padding with nil if Lua returned nothing. With the example stack that slot
            // is index 5, which is errorFunc + 1. Passing errorFunc makes Lua run that handler on
            // a runtime error.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                // A nonzero status means the call failed. errorFunc - 1 is the stack height before
                // this method pushed anything (3 in the example), and it is handed to the
                // exception path instead of reaching the settop below.
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            UnityEngine.Vector2 __gen_ret;
            // Reads the result from errorFunc + 1, the slot the function held before pcall. The
            // read must happen before the settop below discards it.
            translator.Get(L, errorFunc + 1, out __gen_ret);
            // Pops the result and the handler in one step, returning the stack to its entry height
            // (3 in the example). Without this, every call would leave two extra values behind.
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same steps as the method above, except the result is read back as a DoubleVector3
        /// through the translator's out overload of Get.
        /// </summary>
        public ChartAndGraph.DoubleVector3 __Gen_Delegate_Imp3224(ChartAndGraph.DoubleVector2 p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            ChartAndGraph.DoubleVector3 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing: it takes two arguments and asks pcall for 0 results, so after the call
        /// only the handler sits above the entry height.
        /// </summary>
        public void __Gen_Delegate_Imp3225(ChartAndGraph.DoubleVector2 p0, UnityEngine.Vector2 p1)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            // The Vector2 goes through the dedicated PushUnityEngineVector2 pusher rather than the
            // generic Push. Stack order is the order the Lua function receives its parameters: p0,
            // then p1.
            translator.PushUnityEngineVector2(L, p1);
            // With 0 results requested, nothing is left at errorFunc + 1 to read, but the settop
            // below is still needed to pop the handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        }
        
        /// <summary>
        /// Returns nothing and takes a struct followed by two doubles.
        /// </summary>
        public void __Gen_Delegate_Imp3226(ChartAndGraph.DoubleVector2 p0, double p1, double p2)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            // Doubles go straight onto the stack as Lua numbers through lua_pushnumber, with no
            // translator involved.
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            // Three values were pushed (p0, p1, p2), so nargs is 3. A count that differed from the
            // pushes would shift which stack values Lua takes as the function and as its
            // arguments.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        }
        
        /// <summary>
        /// Takes a DoubleVector3 and an int and returns a double.
        /// </summary>
        public double __Gen_Delegate_Imp3227(ChartAndGraph.DoubleVector3 p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            // The int is pushed as a Lua integer through xlua_pushinteger, while doubles use
            // lua_pushnumber. Each C# numeric type keeps its own pusher.
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // lua_tonumber reads the result slot as a double. Under Lua's rules a nil there, as
            // when the Lua function returns nothing, reads as 0 rather than raising an error.
            double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing and pushes a struct, an int and a double in parameter order, each with
        /// the pusher for its type, so nargs is 3.
        /// </summary>
        public void __Gen_Delegate_Imp3228(ChartAndGraph.DoubleVector3 p0, int p1, double p2)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        }
        
        /// <summary>
        /// Takes one DoubleVector3 and returns a Vector2, read with the out overload of Get.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp3229(ChartAndGraph.DoubleVector3 p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            UnityEngine.Vector2 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same shape as the method above, but with a Vector3 result.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp3230(ChartAndGraph.DoubleVector3 p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            UnityEngine.Vector3 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one DoubleVector3 and returns a DoubleVector4.
        /// </summary>
        public ChartAndGraph.DoubleVector4 __Gen_Delegate_Imp3231(ChartAndGraph.DoubleVector3 p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // This result is read through GetObject with an explicit typeof and a cast, not the
            // out overload of Get. If GetObject hands back an object of another type, the cast is
            // where that fails.
            ChartAndGraph.DoubleVector4 __gen_ret = (ChartAndGraph.DoubleVector4)translator.GetObject(L, errorFunc + 1, typeof(ChartAndGraph.DoubleVector4));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes a DoubleVector3 and returns a DoubleVector2 through the out overload of Get.
        /// </summary>
        public ChartAndGraph.DoubleVector2 __Gen_Delegate_Imp3232(ChartAndGraph.DoubleVector3 p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            ChartAndGraph.DoubleVector2 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one DoubleVector3 and returns one DoubleVector3.
        /// </summary>
        public ChartAndGraph.DoubleVector3 __Gen_Delegate_Imp3233(ChartAndGraph.DoubleVector3 p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            ChartAndGraph.DoubleVector3 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes a DoubleVector3 and returns a double, read with lua_tonumber as in the
        /// int-and-vector method above.
        /// </summary>
        public double __Gen_Delegate_Imp3234(ChartAndGraph.DoubleVector3 p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments: only the function sits above the handler when pcall runs.
        /// </summary>
        public ChartAndGraph.DoubleVector3 __Gen_Delegate_Imp3235()
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // nargs is 0 because nothing was pushed after the function. The result still lands at
            // errorFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            ChartAndGraph.DoubleVector3 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes two vectors and a double, pushed in that order, which gives the three arguments
        /// passed to pcall.
        /// </summary>
        public ChartAndGraph.DoubleVector3 __Gen_Delegate_Imp3236(ChartAndGraph.DoubleVector3 p0, ChartAndGraph.DoubleVector3 p1, double p2)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            ChartAndGraph.DoubleVector3 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing and takes a vector plus three doubles. The four pushes match nargs 4.
        /// </summary>
        public void __Gen_Delegate_Imp3237(ChartAndGraph.DoubleVector3 p0, double p1, double p2, double p3)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        }
        
        /// <summary>
        /// Combines two DoubleVector3 values into a DoubleVector3 result.
        /// </summary>
        public ChartAndGraph.DoubleVector3 __Gen_Delegate_Imp3238(ChartAndGraph.DoubleVector3 p0, ChartAndGraph.DoubleVector3 p1)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            ChartAndGraph.DoubleVector3 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing and takes two DoubleVector3 arguments.
        /// </summary>
        public void __Gen_Delegate_Imp3239(ChartAndGraph.DoubleVector3 p0, ChartAndGraph.DoubleVector3 p1)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        }
        
        /// <summary>
        /// Takes a DoubleVector3 and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp3240(ChartAndGraph.DoubleVector3 p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // xlua_tointeger reads the result slot as a C# int rather than as a double.
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes a DoubleVector3 and an object and returns a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp3241(ChartAndGraph.DoubleVector3 p0, object p1)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            // The object parameter goes through PushAny instead of a typed pusher, because its
            // static type is only object.
            translator.PushAny(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // lua_toboolean follows Lua truthiness: only nil and false read as false. A Lua result
            // of 0 reads as true, and a function that returns nothing reads as false.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing and takes a single DoubleVector3, asking pcall for 0 results.
        /// </summary>
        public void __Gen_Delegate_Imp3242(ChartAndGraph.DoubleVector3 p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        }
        
        /// <summary>
        /// Takes two DoubleVector3 values and returns a double, read with lua_tonumber.
        /// </summary>
        public double __Gen_Delegate_Imp3243(ChartAndGraph.DoubleVector3 p0, ChartAndGraph.DoubleVector3 p1)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes a DoubleVector3 and a double and returns a DoubleVector3.
        /// </summary>
        public ChartAndGraph.DoubleVector3 __Gen_Delegate_Imp3244(ChartAndGraph.DoubleVector3 p0, double p1)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            ChartAndGraph.DoubleVector3 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Here the double is the first parameter, so lua_pushnumber runs before translator.Push.
        /// Push order always follows the parameter list, not the argument types.
        /// </summary>
        public ChartAndGraph.DoubleVector3 __Gen_Delegate_Imp3245(double p0, ChartAndGraph.DoubleVector3 p1)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushnumber(L, p0);
            translator.Push(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            ChartAndGraph.DoubleVector3 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes two DoubleVector3 values and returns a bool, read with Lua truthiness as in the
        /// vector-and-object method above.
        /// </summary>
        public bool __Gen_Delegate_Imp3246(ChartAndGraph.DoubleVector3 p0, ChartAndGraph.DoubleVector3 p1)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes a DoubleVector3 and returns a string.
        /// </summary>
        public string __Gen_Delegate_Imp3247(ChartAndGraph.DoubleVector3 p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // lua_tostring reads the result slot as a C# string. The read must come before the
            // settop below.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes a vector and an object, pushed with Push and PushAny respectively, and returns a
        /// string.
        /// </summary>
        public string __Gen_Delegate_Imp3248(ChartAndGraph.DoubleVector3 p0, object p1)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing and takes a vector and two doubles, matching nargs 3.
        /// </summary>
        public void __Gen_Delegate_Imp3249(ChartAndGraph.DoubleVector3 p0, double p1, double p2)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        }
        
        /// <summary>
        /// Takes an object and returns a Vector4, read through the out overload of Get.
        /// </summary>
        public UnityEngine.Vector4 __Gen_Delegate_Imp3250(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            UnityEngine.Vector4 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object and returns a DoubleVector3.
        /// </summary>
        public ChartAndGraph.DoubleVector3 __Gen_Delegate_Imp3251(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            ChartAndGraph.DoubleVector3 __gen_ret;
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing and takes an object plus four doubles.
        /// </summary>
        public void __Gen_Delegate_Imp3252(object p0, double p1, double p2, double p3, double p4)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.lua_pushnumber(L, p4);
            // Five values were pushed (one object and four numbers), so nargs is 5.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        }
        
        /// <summary>
        /// Returns nothing and mixes every pusher in this document except the struct ones: PushAny,
        /// two integer pushes, two number pushes and a boolean push.
        /// </summary>
        public void __Gen_Delegate_Imp3253(object p0, int p1, int p2, double p3, double p4, bool p5)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.lua_pushnumber(L, p4);
            // The bool goes onto the stack as a Lua boolean through lua_pushboolean. It is the
            // sixth push, which is why nargs below is 6.
            LuaDLL.Lua.lua_pushboolean(L, p5);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        }
        
        /// <summary>
        /// Takes an object and returns a nullable double.
        /// </summary>
        public double? __Gen_Delegate_Imp3254(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            double? __gen_ret;
            // The result is read into a double? through the out overload of Get rather than with
            // lua_tonumber.
            translator.Get(L, errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object and returns a two-dimensional double array.
        /// </summary>
        public double[,] __Gen_Delegate_Imp3255(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // The array is read through GetObject with typeof(double[,]) and then cast.
            double[,] __gen_ret = (double[,])translator.GetObject(L, errorFunc + 1, typeof(double[,]));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes two objects and an int and returns a double, read with lua_tonumber.
        /// </summary>
        public double __Gen_Delegate_Imp3256(object p0, object p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object and two ints and returns a double. The ints are pushed as Lua integers
        /// in parameter order.
        /// </summary>
        public double __Gen_Delegate_Imp3257(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing and takes two objects, an int and a double, matching nargs 4.
        /// </summary>
        public void __Gen_Delegate_Imp3258(object p0, object p1, int p2, double p3)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        }
        
        /// <summary>
        /// Returns nothing and takes an object, two ints and a double. The pusher sequence is
        /// PushAny, xlua_pushinteger, xlua_pushinteger, lua_pushnumber.
        /// </summary>
        public void __Gen_Delegate_Imp3259(object p0, int p1, int p2, double p3)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        }
        
        /// <summary>
        /// Takes three objects, all pushed with PushAny, and returns a CanvasLines.
        /// </summary>
        public ChartAndGraph.CanvasLines __Gen_Delegate_Imp3260(object p0, object p1, object p2)
        {
            IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // The result is read through GetObject with typeof(CanvasLines) and then cast, so an
            // object of another type from the translator fails at the cast.
            ChartAndGraph.CanvasLines __gen_ret = (ChartAndGraph.CanvasLines)translator.GetObject(L, errorFunc + 1, typeof(ChartAndGraph.CanvasLines));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
    }
}
