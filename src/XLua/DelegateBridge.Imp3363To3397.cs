/*
 * Bridges C# delegate calls into one Lua function. Every method loads the error handler from
 * errorFuncRef, pushes the Lua function referenced by luaReference and then its input parameters
 * in declaration order, and runs the call with lua_pcall. It then converts the requested number of
 * results back to C# and cuts the stack back. All methods share luaEnv, its raw Lua stack pointer
 * and its ObjectTranslator. After a successful call each one leaves the stack at the height it had
 * before load_error_func ran. The methods differ only in how each parameter is pushed and how each
 * result is read, which follows from the parameter or return type.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the Lua function with three arguments and returns its single result as a string.
        /// Traced on an empty stack where the handler lands at index 1: the function sits at 2 and
        /// p0..p2 at 3..5. lua_pcall consumes indices 2..5 and leaves one result at 2, which is
        /// errFunc + 1. settop(0) then empties the stack again.
        /// </summary>
        public string __Gen_Delegate_Imp3363(object p0, double p1, object p2)
        {
            // Every stack operation below goes through this one raw state pointer owned by luaEnv.
            System.IntPtr L = luaEnv.rawL;
            // Pushes the error handler and keeps its stack index. lua_pcall takes this index as
            // its message handler, and the same index fixes where results appear (errFunc + 1) and
            // the level the stack is cut back to (errFunc - 1).
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            // The callee must be pushed before any argument, because lua_pcall expects the
            // function directly below its arguments; it ends up at errFunc + 1.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Object parameters go through PushAny, which works from the runtime value rather than
            // a declared parameter type.
            translator.PushAny(L,p0);
            // A double maps directly onto a Lua number, so the translator is not involved for this
            // argument.
            LuaDLL.Lua.lua_pushnumber(L, p1);
            translator.PushAny(L,p2);
            
            // Three arguments and one result. Lua adjusts the results to exactly one, filling with
            // nil if the function returned nothing and dropping any extras.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            // A nonzero status means the call failed and the error value sits where results would
            // be. It is handed over with errFunc - 1, the same pre-call level the success path
            // restores.
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The string must be read before the settop below, because resetting the stack
            // discards the slot it comes from.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            // Drops the result and the error handler together, so repeated calls do not grow the
            // stack.
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Same as the three-argument string call, with an extra int pushed last.
        /// </summary>
        public string __Gen_Delegate_Imp3364(object p0, double p1, object p2, int p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            translator.PushAny(L,p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            // The argument count given to lua_pcall must match the pushes after the callee: four
            // here, one for each of p0..p3.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nine numbers from Lua through out parameters; p0 is the only input.
        /// </summary>
        public void __Gen_Delegate_Imp3365(object p0, out double p1, out double p2, out double p3, out double p4, out double p5, out double p6, out double p7, out double p8, out double p9)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            
            // Asking for nine results makes Lua pad with nil when the function returns fewer, so
            // every out slot has a value to read. Return values beyond the ninth are dropped.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 9, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                // Results are laid out in return order from errFunc + 1: the first Lua return
                // value goes to p1 and the ninth, at errFunc + 9, to p9. A nil padding slot read
                // by lua_tonumber yields 0.
                p1 = (double)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                p2 = (double)LuaDLL.Lua.lua_tonumber(L, errFunc + 2);
                p3 = (double)LuaDLL.Lua.lua_tonumber(L, errFunc + 3);
                p4 = (double)LuaDLL.Lua.lua_tonumber(L, errFunc + 4);
                p5 = (double)LuaDLL.Lua.lua_tonumber(L, errFunc + 5);
                p6 = (double)LuaDLL.Lua.lua_tonumber(L, errFunc + 6);
                p7 = (double)LuaDLL.Lua.lua_tonumber(L, errFunc + 7);
                p8 = (double)LuaDLL.Lua.lua_tonumber(L, errFunc + 8);
                p9 = (double)LuaDLL.Lua.lua_tonumber(L, errFunc + 9);
            // All nine values have been copied into the out parameters before this reset, so the
            // stack cannot be cut any earlier.
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
        }
        
        /// <summary>
        /// Returns a ChartLabelAlignment converted from the single Lua result.
        /// </summary>
        public ChartLabelAlignment __Gen_Delegate_Imp3366(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // This return type is read with the translator's Get overload into an out local, not
            // through GetObject and a cast.
            ChartLabelAlignment __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and a ChartLabelAlignment to Lua and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp3367(object p0, ChartLabelAlignment p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            // Typed parameters use translator.Push, the overload picked by the declared type,
            // instead of PushAny.
            translator.Push(L, p1);
            
            // Zero results are requested, so after success only the handler remains above the
            // original level.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Still required with no results, because it removes the error handler pushed by
            // load_error_func.
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
        }
        
        /// <summary>
        /// Returns the Lua result as a UnityEngine.RectTransform.
        /// </summary>
        public UnityEngine.RectTransform __Gen_Delegate_Imp3368(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject converts the slot for the requested type and the cast fixes the static
            // type. A null from GetObject passes the cast as null, while an object of another type
            // makes the cast throw InvalidCastException.
            UnityEngine.RectTransform __gen_ret = (UnityEngine.RectTransform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.RectTransform));
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a CategoryLabels.ChartCategoryLabelOptions read through translator.Get into an
        /// out local.
        /// </summary>
        public CategoryLabels.ChartCategoryLabelOptions __Gen_Delegate_Imp3369(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            CategoryLabels.ChartCategoryLabelOptions __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object, then a ChartCategoryLabelOptions through translator.Push; no results
        /// come back.
        /// </summary>
        public void __Gen_Delegate_Imp3370(object p0, CategoryLabels.ChartCategoryLabelOptions p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
        }
        
        /// <summary>
        /// Returns a ChartAndGraph.GroupLabelAlignment read by translator.Get from the first result
        /// slot.
        /// </summary>
        public ChartAndGraph.GroupLabelAlignment __Gen_Delegate_Imp3371(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.GroupLabelAlignment __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Sends an object and a GroupLabelAlignment to Lua; the call returns nothing to C#.
        /// </summary>
        public void __Gen_Delegate_Imp3372(object p0, ChartAndGraph.GroupLabelAlignment p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.Push(L, p1);
            
            // nargs is 2, matching the two pushes after the callee. A mismatch would make
            // lua_pcall take the wrong slot as the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
        }
        
        /// <summary>
        /// Returns a ChartAndGraph.TextFormatting obtained from GetObject with its type and a cast.
        /// </summary>
        public ChartAndGraph.TextFormatting __Gen_Delegate_Imp3373(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ChartAndGraph.TextFormatting __gen_ret = (ChartAndGraph.TextFormatting)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.TextFormatting));
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the single result as a UnityEngine.Canvas, converted through GetObject and a
        /// cast.
        /// </summary>
        public UnityEngine.Canvas __Gen_Delegate_Imp3374(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Canvas __gen_ret = (UnityEngine.Canvas)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Canvas));
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments, both pushed by PushAny; returns a UnityEngine.Camera.
        /// </summary>
        public UnityEngine.Camera __Gen_Delegate_Imp3375(object p0, object p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Converted before the stack reset, because the value is taken from the result slot
            // that the reset removes.
            UnityEngine.Camera __gen_ret = (UnityEngine.Camera)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Camera));
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object plus three vectors and returns a UnityEngine.Vector3 from Lua.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp3376(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            // Vector3 arguments use the translator's dedicated Vector3 push in the order p1, p2,
            // p3, so Lua sees them as its second to fourth arguments.
            translator.PushUnityEngineVector3(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            translator.PushUnityEngineVector3(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result vector is read with translator.Get into an out local.
            UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes three object inputs; the Lua function's two return values come back as the out
        /// vectors p3 and p4.
        /// </summary>
        public void __Gen_Delegate_Imp3377(object p0, object p1, object p2, out UnityEngine.Vector3 p3, out UnityEngine.Vector3 p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            translator.PushAny(L,p2);
            
            // Two results are requested, occupying errFunc + 1 and errFunc + 2.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The first return value fills p3 and the second fills p4; both reads happen before
            // the stack reset below.
            translator.Get(L, errFunc + 1, out p3);
            translator.Get(L, errFunc + 2, out p4);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
        }
        
        /// <summary>
        /// Four object arguments; the string result is read with lua_tostring.
        /// </summary>
        public string __Gen_Delegate_Imp3378(object p0, object p1, object p2, object p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            translator.PushAny(L,p2);
            translator.PushAny(L,p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// No result is requested; bool p3 goes through lua_pushboolean as the fourth argument.
        /// </summary>
        public void __Gen_Delegate_Imp3379(object p0, object p1, UnityEngine.Vector3 p2, bool p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            translator.PushUnityEngineVector3(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Removes the handler; nothing else remains above the pre-call level because zero
            // results were asked for.
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its result as
        /// gcloud_voice.IGCloudVoice.
        /// </summary>
        public gcloud_voice.IGCloudVoice __Gen_Delegate_Imp3380()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            // nargs is 0, so the callee at errFunc + 1 is the only value lua_pcall consumes before
            // pushing one result in its place.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            gcloud_voice.IGCloudVoice __gen_ret = (gcloud_voice.IGCloudVoice)translator.GetObject(L, errFunc + 1, typeof(gcloud_voice.IGCloudVoice));
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Four object arguments; returns the first Lua result as an int.
        /// </summary>
        public int __Gen_Delegate_Imp3381(object p0, object p1, object p2, object p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            translator.PushAny(L,p2);
            translator.PushAny(L,p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // xlua_tointeger reads the result slot, and the explicit cast converts its value to
            // the method's int return type.
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and a gcloud_voice.GCloudVoiceMode, the latter through the typed Push
        /// overload; returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp3382(object p0, gcloud_voice.GCloudVoiceMode p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and an int go to Lua; the result is converted by GetObject to
        /// gcloud_voice.GCloudVoiceEngine.NoticeMessage.
        /// </summary>
        public gcloud_voice.GCloudVoiceEngine.NoticeMessage __Gen_Delegate_Imp3383(object p0, object p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            gcloud_voice.GCloudVoiceEngine.NoticeMessage __gen_ret = (gcloud_voice.GCloudVoiceEngine.NoticeMessage)translator.GetObject(L, errFunc + 1, typeof(gcloud_voice.GCloudVoiceEngine.NoticeMessage));
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Five arguments, three objects followed by two ints in that order; int result.
        /// </summary>
        public int __Gen_Delegate_Imp3384(object p0, object p1, object p2, int p3, int p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            translator.PushAny(L,p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            
            // nargs is 5: p0..p4 sit at errFunc + 2 through errFunc + 6 when lua_pcall runs.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// The GCloudVoiceRole argument is third, pushed with translator.Push between the objects
        /// and the trailing int.
        /// </summary>
        public int __Gen_Delegate_Imp3385(object p0, object p1, gcloud_voice.GCloudVoiceRole p2, int p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            translator.Push(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Same pattern, with the role as the second argument and an object third; int result.
        /// </summary>
        public int __Gen_Delegate_Imp3386(object p0, gcloud_voice.GCloudVoiceRole p1, object p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.Push(L, p1);
            translator.PushAny(L,p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Six arguments mixing objects, ints and a GCloudVoiceRole; Lua receives them in
        /// declaration order p0..p5.
        /// </summary>
        public int __Gen_Delegate_Imp3387(object p0, object p1, object p2, int p3, gcloud_voice.GCloudVoiceRole p4, int p5)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            translator.PushAny(L,p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            translator.Push(L, p4);
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            
            // Six arguments and one result. On success the stack holds the handler at errFunc and
            // the int at errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and a bool go to Lua; returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp3388(object p0, object p1, bool p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// An object and a bool go to Lua; returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp3389(object p0, bool p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects followed by four longs; returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp3390(object p0, object p1, long p2, long p3, long p4, long p5)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            // Each long uses lua_pushint64 rather than the xlua_pushinteger used for int
            // parameters elsewhere, matching its 64-bit parameter type.
            LuaDLL.Lua.lua_pushint64(L, p2);
            LuaDLL.Lua.lua_pushint64(L, p3);
            LuaDLL.Lua.lua_pushint64(L, p4);
            LuaDLL.Lua.lua_pushint64(L, p5);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and two ints; int result.
        /// </summary>
        public int __Gen_Delegate_Imp3391(object p0, object p1, int p2, int p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Three objects and an int; int result.
        /// </summary>
        public int __Gen_Delegate_Imp3392(object p0, object p1, object p2, int p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            translator.PushAny(L,p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects, an int, then a bool; int result.
        /// </summary>
        public int __Gen_Delegate_Imp3393(object p0, object p1, int p2, bool p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Three objects, an int and a bool, five arguments in all.
        /// </summary>
        public int __Gen_Delegate_Imp3394(object p0, object p1, object p2, int p3, bool p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            translator.PushAny(L,p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            LuaDLL.Lua.lua_pushboolean(L, p4);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// Three objects then three ints, six arguments; int result.
        /// </summary>
        public int __Gen_Delegate_Imp3395(object p0, object p1, object p2, int p3, int p4, int p5)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            translator.PushAny(L,p1);
            translator.PushAny(L,p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// The argument order here is object, int, bool, object, and the pushes follow exactly that
        /// order, since Lua binds arguments by position.
        /// </summary>
        public int __Gen_Delegate_Imp3396(object p0, int p1, bool p2, object p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            translator.PushAny(L,p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
        /// <summary>
        /// An object, three uints and an object; int result.
        /// </summary>
        public int __Gen_Delegate_Imp3397(object p0, uint p1, uint p2, uint p3, object p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = this.luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L,p0);
            // uint parameters use xlua_pushuint, the unsigned push, rather than the signed
            // xlua_pushinteger.
            LuaDLL.Lua.xlua_pushuint(L, p1);
            LuaDLL.Lua.xlua_pushuint(L, p2);
            LuaDLL.Lua.xlua_pushuint(L, p3);
            translator.PushAny(L,p4);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // As in each int-returning method here, the result is read before lua_settop discards
            // it.
            int __gen_ret = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1); 
            return __gen_ret;
        }
        
    }
}
