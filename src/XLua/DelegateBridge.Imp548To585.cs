/*
 * Turns C# calls into calls of one Lua function that the bridge holds by registry reference, with
 * one method per pairing of parameter list and return type. Every method runs the same steps in
 * order. It pushes the error handler, then the Lua function, then each argument using the push
 * call that fits its C# type. It then runs lua_pcall with fixed argument and result counts,
 * converts the single result when one is expected, and resets the stack to its starting height.
 * All methods share the bridge's luaEnv, translator, luaReference and errorFuncRef, so they all
 * act on that environment's one Lua state.
 */
using XLua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Passes p0 to the Lua function and returns its one result converted by the translator to
        /// a List of EquipModel; the other methods below repeat these steps with different pushes
        /// and conversions.
        /// </summary>
        public System.Collections.Generic.List<EquipModel> __Gen_Delegate_Imp548(object p0)
        {
            // Raw Lua state pointer that every stack call in this method uses.
            System.IntPtr L = luaEnv.rawL;
            // Pushes the error handler and keeps its stack index, and every later index is counted
            // from it. For example, with 3 slots already in use the handler lands at 4, the
            // function at 5 and p0 at 6, and after the call the one result sits at 5, which is
            // errFunc + 1.
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function must be pushed before its arguments, because lua_pcall expects it just
            // below them on the stack.
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Runs with 1 argument and 1 result, and the argument count must match the values
            // pushed above. Because exactly one result is requested, Lua pads a missing return
            // with nil, so slot errFunc + 1 is filled whenever the call succeeds.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                // On failure Lua replaces the function and arguments with the error value. errFunc
                // - 1 is the stack height before this method ran, and it is passed on because the
                // throw skips the lua_settop at the end.
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The result is read before the stack is reset, because the slot no longer holds it
            // after lua_settop.
            System.Collections.Generic.List<EquipModel> result = (System.Collections.Generic.List<EquipModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<EquipModel>));
            // Removes the result and the error handler, which returns the stack to the caller's
            // height; each call would leave two slots behind without it.
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Same flow as the method above, but the result is a Quaternion struct.
        /// </summary>
        public UnityEngine.Quaternion __Gen_Delegate_Imp549(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            UnityEngine.Quaternion result;
            // A struct result is filled through the translator's typed Get overload into an out
            // variable, not through GetObject and a cast.
            translator.Get(L, errFunc + 1, out result);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Passes one argument and casts the single result to ActorCareerDef.
        /// </summary>
        public ActorCareerDef __Gen_Delegate_Imp550(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The result is read at errFunc + 1 because the function slot is replaced by its first
            // result.
            ActorCareerDef result = (ActorCareerDef)translator.GetObject(L, errFunc + 1, typeof(ActorCareerDef));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Passes one argument and casts the single result to ActorModel.
        /// </summary>
        public ActorModel __Gen_Delegate_Imp551(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            ActorModel result = (ActorModel)translator.GetObject(L, errFunc + 1, typeof(ActorModel));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Passes one argument and casts the single result to a List of ActorModel.
        /// </summary>
        public System.Collections.Generic.List<ActorModel> __Gen_Delegate_Imp552(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<ActorModel> result = (System.Collections.Generic.List<ActorModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ActorModel>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Takes three arguments, requests no result and returns nothing to the caller.
        /// </summary>
        public void __Gen_Delegate_Imp553(object p0, long p1, long p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The long values use lua_pushint64, a different call from the xlua_pushinteger that
            // the int parameters elsewhere use.
            XLua.LuaDLL.Lua.lua_pushint64(L, p1);
            XLua.LuaDLL.Lua.lua_pushint64(L, p2);
            // The count 3 covers p0, p1 and p2, and the result count 0 means nothing is left above
            // the handler after a successful call.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // With no result on the stack, this only removes the error handler.
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Takes an object, a Vector3 and a float, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp554(object p0, UnityEngine.Vector3 p1, float p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The Vector3 goes through the translator's dedicated Vector3 push.
            translator.PushUnityEngineVector3(L, p1);
            // The float is passed through lua_pushnumber, so Lua receives it as a number value.
            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Five arguments are pushed left to right, so p0 becomes the Lua function's first
        /// parameter and p4 its fifth.
        /// </summary>
        public void __Gen_Delegate_Imp555(object p0, bool p1, int p2, int p3, int p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p1);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
            // The count 5 must equal the five pushes above; a smaller count would cut off trailing
            // arguments.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// The argument types match the method above but in a different order. Lua receives them by
        /// position, so the bool arrives here as the fifth parameter.
        /// </summary>
        public void __Gen_Delegate_Imp556(object p0, int p1, int p2, int p3, bool p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p4);
            // Runs with 5 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Two objects, an int and a bool are pushed in that order.
        /// </summary>
        public void __Gen_Delegate_Imp557(object p0, object p1, int p2, bool p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p3);
            // Runs with 4 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object and a Vector3 and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp558(object p0, UnityEngine.Vector3 p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            // Runs with 2 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object, a Vector3 and a Quaternion; the last two use the translator's
        /// struct-specific push calls.
        /// </summary>
        public void __Gen_Delegate_Imp559(object p0, UnityEngine.Vector3 p1, UnityEngine.Quaternion p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            translator.PushUnityEngineQuaternion(L, p2);
            // Runs with 3 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes two Vector3 values in order after p0, so Lua sees p1 before p2.
        /// </summary>
        public void __Gen_Delegate_Imp560(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            // Runs with 3 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// This bridge has six parameters; the count passed to lua_pcall must track them if the
        /// signature changes.
        /// </summary>
        public void __Gen_Delegate_Imp561(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, int p3, int p4, float p5)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
            XLua.LuaDLL.Lua.lua_pushnumber(L, p5);
            // The count 6 covers p0 through p5.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object and an int and casts the single result to SkillModel.
        /// </summary>
        public SkillModel __Gen_Delegate_Imp562(object p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The int goes through xlua_pushinteger.
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            // Runs with 2 arguments and 1 result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            SkillModel result = (SkillModel)translator.GetObject(L, errFunc + 1, typeof(SkillModel));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Passes one argument and casts the single result to a List of SkillModel.
        /// </summary>
        public System.Collections.Generic.List<SkillModel> __Gen_Delegate_Imp563(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<SkillModel> result = (System.Collections.Generic.List<SkillModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SkillModel>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Same result type as the method above, with an extra enum argument.
        /// </summary>
        public System.Collections.Generic.List<SkillModel> __Gen_Delegate_Imp564(object p0, SkillSelectorModel.TargetRelation p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The enum is boxed to object and pushed through the general Push call, not an integer
            // push.
            translator.Push(L, (object)p1);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<SkillModel> result = (System.Collections.Generic.List<SkillModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SkillModel>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Seven parameters that mix a struct, numbers and objects, pushed in declaration order.
        /// </summary>
        public void __Gen_Delegate_Imp565(object p0, UnityEngine.Vector3 p1, float p2, int p3, float p4, object p5, object p6)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
            XLua.LuaDLL.Lua.lua_pushnumber(L, p4);
            // Trailing object arguments p5 and p6 go through PushAny like p0.
            translator.PushAny(L, p5);
            translator.PushAny(L, p6);
            // The count 7 must match all pushes from p0 to p6.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object, an int, two Vector3 values and a float, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp566(object p0, int p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, float p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            translator.PushUnityEngineVector3(L, p3);
            XLua.LuaDLL.Lua.lua_pushnumber(L, p4);
            // Runs with 5 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes two objects, an int and a float, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp567(object p0, object p1, int p2, float p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
            XLua.LuaDLL.Lua.lua_pushnumber(L, p3);
            // Runs with 4 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes two objects, a Vector3 and a float, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp568(object p0, object p1, UnityEngine.Vector3 p2, float p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            XLua.LuaDLL.Lua.lua_pushnumber(L, p3);
            // Runs with 4 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Takes no parameters, so only the function sits above the error handler before the call.
        /// </summary>
        public RuYiModel __Gen_Delegate_Imp569()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            // No arguments and one result, which lands at errFunc + 1 as in the methods with
            // arguments.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            RuYiModel result = (RuYiModel)translator.GetObject(L, errFunc + 1, typeof(RuYiModel));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Returns an enum value taken from the Lua result.
        /// </summary>
        public PlayerSelfState.State __Gen_Delegate_Imp570(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PlayerSelfState.State result;
            // Enum results use the generic Get overload with the enum as its type argument.
            translator.Get<PlayerSelfState.State>(L, errFunc + 1, out result);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Passes an object and a PlayerSelfState.State value, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp571(object p0, PlayerSelfState.State p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The enum is boxed and pushed through the general Push call.
            translator.Push(L, (object)p1);
            // Runs with 2 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Returns a ShortTargetModel.TargetType read from the single result.
        /// </summary>
        public ShortTargetModel.TargetType __Gen_Delegate_Imp572(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            ShortTargetModel.TargetType result;
            // Reads the result through the generic Get overload, the same way the
            // PlayerSelfState.State method above does.
            translator.Get<ShortTargetModel.TargetType>(L, errFunc + 1, out result);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Passes an object and a ShortTargetModel.TargetType value, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp573(object p0, ShortTargetModel.TargetType p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Boxes the enum and pushes it through the general Push call.
            translator.Push(L, (object)p1);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes two objects and then the enum, in that order.
        /// </summary>
        public void __Gen_Delegate_Imp574(object p0, object p1, ShortTargetModel.TargetType p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.Push(L, (object)p2);
            // Runs with 3 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Takes no parameters and casts the single result to ShortTargetModelSet.
        /// </summary>
        public ShortTargetModelSet __Gen_Delegate_Imp575()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            // Runs with no arguments and 1 result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            ShortTargetModelSet result = (ShortTargetModelSet)translator.GetObject(L, errFunc + 1, typeof(ShortTargetModelSet));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// The arguments go on in the order object, boxed enum, int.
        /// </summary>
        public void __Gen_Delegate_Imp576(object p0, ShortTargetModel.TargetType p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, (object)p1);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
            // Runs with 3 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Takes no parameters and casts the single result to a List of ShortTargetModel.
        /// </summary>
        public System.Collections.Generic.List<ShortTargetModel> __Gen_Delegate_Imp577()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<ShortTargetModel> result = (System.Collections.Generic.List<ShortTargetModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ShortTargetModel>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// The enum sits between object arguments, so it is the third Lua parameter.
        /// </summary>
        public void __Gen_Delegate_Imp578(object p0, object p1, masterTaskType p2, object p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // Boxes the masterTaskType value and pushes it through the general Push call.
            translator.Push(L, (object)p2);
            translator.PushAny(L, p3);
            // Runs with 4 arguments and no result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes one argument and casts the single result to a List of EquipPartStoneTypeModel.
        /// </summary>
        public System.Collections.Generic.List<EquipPartStoneTypeModel> __Gen_Delegate_Imp579(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<EquipPartStoneTypeModel> result = (System.Collections.Generic.List<EquipPartStoneTypeModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<EquipPartStoneTypeModel>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Passes one argument and casts the single result to a List of PlayerGemStoneModel.
        /// </summary>
        public System.Collections.Generic.List<PlayerGemStoneModel> __Gen_Delegate_Imp580(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<PlayerGemStoneModel> result = (System.Collections.Generic.List<PlayerGemStoneModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlayerGemStoneModel>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Passes one argument and casts the single result to PowerRatingModel.
        /// </summary>
        public PowerRatingModel __Gen_Delegate_Imp581(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PowerRatingModel result = (PowerRatingModel)translator.GetObject(L, errFunc + 1, typeof(PowerRatingModel));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Passes one argument and casts the single result to PowerScoreModel.
        /// </summary>
        public PowerScoreModel __Gen_Delegate_Imp582(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PowerScoreModel result = (PowerScoreModel)translator.GetObject(L, errFunc + 1, typeof(PowerScoreModel));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Passes one argument and casts the single result to PromoteItemCfg.
        /// </summary>
        public PromoteItemCfg __Gen_Delegate_Imp583(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PromoteItemCfg result = (PromoteItemCfg)translator.GetObject(L, errFunc + 1, typeof(PromoteItemCfg));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Same result type as the PowerRatingModel method above, but it is called with two ints
        /// and no object argument.
        /// </summary>
        public PowerRatingModel __Gen_Delegate_Imp584(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            // Both ints go through xlua_pushinteger, so p0 is the Lua function's first parameter.
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            // Runs with 2 arguments and 1 result.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PowerRatingModel result = (PowerRatingModel)translator.GetObject(L, errFunc + 1, typeof(PowerRatingModel));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
        
        /// <summary>
        /// Passes an int, a float and an int, and casts the single result to PowerScoreModel.
        /// </summary>
        public PowerScoreModel __Gen_Delegate_Imp585(int p0, float p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
            // The float in the middle goes through lua_pushnumber, while the ints on either side
            // use xlua_pushinteger.
            XLua.LuaDLL.Lua.lua_pushnumber(L, p1);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
            // Runs with 3 arguments and 1 result; the result is read at errFunc + 1 and then
            // removed with the handler.
            int callError = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (callError != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PowerScoreModel result = (PowerScoreModel)translator.GetObject(L, errFunc + 1, typeof(PowerScoreModel));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
    }
}
