/*
 * Calls a Lua function, held by registry reference, from C# with typed arguments and converts its
 * single result, if there is one, back to a C# type. Each method follows the same sequence. It
 * pushes the error handler, pushes the function through luaReference and pushes the arguments left
 * to right. It then runs lua_pcall with that handler, throws if the status is nonzero, reads the
 * result one slot above the handler and cuts the stack back to the height below the handler. All
 * methods share luaEnv's raw state and translator plus the errorFuncRef and luaReference fields of
 * this partial class. Object arguments and results go through the translator, while int, long,
 * bool and string values use direct LuaDLL calls. On the normal path each method leaves the stack
 * at the height it found, so bridges can run one after another on the same state.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the referenced function with an object and an int and converts its one return
        /// value to a list of ItemCfgModel.
        /// </summary>
        public System.Collections.Generic.List<ItemCfgModel> __Gen_Delegate_Imp431(object p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            // load_error_func pushes the handler stored under errorFuncRef and returns its stack
            // index. Every later offset is measured from this index, so it must run before the
            // function and arguments are pushed. Example: with 3 values already on the stack,
            // errFunc is 4, the function lands at 5, and p0 and p1 at 6 and 7.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The target function goes directly above the handler, because lua_pcall expects the
            // function to sit immediately below its arguments.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // An int argument bypasses the translator and is pushed as a plain Lua integer.
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // 2 is the number of values pushed after the function, 1 asks Lua to keep exactly one
            // result, and errFunc sends any runtime error through the handler. Adding or removing
            // a push without changing this count misaligns the call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            // A nonzero status means the Lua side failed, and the error is turned into a C#
            // exception. The index passed is the one just under the handler, the same height the
            // normal path restores.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // After the call, the function and its arguments are replaced by the single result, so
            // it sits at errFunc + 1 (5 in the example above). The translator converts it and the
            // cast gives it the declared list type.
            System.Collections.Generic.List<ItemCfgModel> __gen_ret = (System.Collections.Generic.List<ItemCfgModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemCfgModel>));
            // Setting the top to errFunc - 1 drops both the result and the handler, back to 3 in
            // the example. This must come after the result is read, because the slot is gone
            // afterwards.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Both arguments are arbitrary objects, and each is handed to PushAny so its runtime value
        /// decides how it appears in Lua.
        /// </summary>
        public System.Collections.Generic.List<ModelBase> __Gen_Delegate_Imp432(object p0, object p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The single result is converted into a List<ModelBase>; the stack layout is the same
            // as in the previous bridge.
            System.Collections.Generic.List<ModelBase> __gen_ret = (System.Collections.Generic.List<ModelBase>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ModelBase>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three object arguments go in and an int comes back, read straight from the stack without
        /// the translator.
        /// </summary>
        public int __Gen_Delegate_Imp433(object p0, object p1, object p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            // Three arguments are pushed, so the count here is 3 while one result is still kept.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // xlua_tointeger reads the Lua value at the result slot directly as a C# int.
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Has no return value: the Lua function receives an object and an enum value and its
        /// results are discarded.
        /// </summary>
        public void __Gen_Delegate_Imp434(object p0, UIDefWinService.MarketOnOffSaleType p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The enum argument uses the translator's typed Push rather than PushAny.
            translator.Push(L, p1);
            
            // Requesting 0 results means nothing remains above the handler after the call.
            // Example: with errFunc 4 the top returns to 4, and the settop below removes only the
            // handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Four arguments, with a long in third position and objects around it, and nothing
        /// returned.
        /// </summary>
        public void __Gen_Delegate_Imp435(object p0, object p1, long p2, object p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // lua_pushint64 carries the full 64-bit value instead of narrowing it to an int.
            LuaDLL.Lua.lua_pushint64(L, p2);
            translator.PushAny(L, p3);
            
            // The four pushes after the function match this argument count of 4.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes one object followed by three ints in the order given, and discards any results.
        /// </summary>
        public void __Gen_Delegate_Imp436(object p0, int p1, int p2, int p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            // Four arguments: the object plus the three integers pushed above.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Returns an enum value read from the Lua function's result.
        /// </summary>
        public MarriageQuestionModel.State __Gen_Delegate_Imp437(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // For this enum result the translator fills an out variable through Get instead of
            // using GetObject plus a cast.
            MarriageQuestionModel.State __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Counterpart of the previous bridge: hands the same enum type to Lua as an argument
        /// instead of reading it back.
        /// </summary>
        public void __Gen_Delegate_Imp438(object p0, MarriageQuestionModel.State p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The state value goes through the translator's typed Push, matching how it is read
            // back with Get.
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// One object argument; the result is expected to be a list of MarriageQuestionOptionModel.
        /// </summary>
        public System.Collections.Generic.List<MarriageQuestionOptionModel> __Gen_Delegate_Imp439(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject is asked for the list type at the result slot, and the cast gives it the
            // declared return type.
            System.Collections.Generic.List<MarriageQuestionOptionModel> __gen_ret = (System.Collections.Generic.List<MarriageQuestionOptionModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<MarriageQuestionOptionModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments, so only the function sits above the handler when the call starts.
        /// </summary>
        public MarriageQuestionModel __Gen_Delegate_Imp440()
        {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            // With 0 arguments the function is at errFunc + 1, and the single result replaces it
            // in that same slot.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The translator is still needed here, only to convert the returned value into a
            // MarriageQuestionModel.
            MarriageQuestionModel __gen_ret = (MarriageQuestionModel)translator.GetObject(L, errFunc + 1, typeof(MarriageQuestionModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the result for a single object argument into a GameMenuItem.
        /// </summary>
        public GameMenuItem __Gen_Delegate_Imp441(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameMenuItem __gen_ret = (GameMenuItem)translator.GetObject(L, errFunc + 1, typeof(GameMenuItem));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same shape as the bridge above, but the result is a list of GameMenuItem.
        /// </summary>
        public System.Collections.Generic.List<GameMenuItem> __Gen_Delegate_Imp442(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GameMenuItem> __gen_ret = (System.Collections.Generic.List<GameMenuItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameMenuItem>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The result is converted to a WindowModel through GetObject and a cast.
        /// </summary>
        public WindowModel __Gen_Delegate_Imp443(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            WindowModel __gen_ret = (WindowModel)translator.GetObject(L, errFunc + 1, typeof(WindowModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns an AttrInfo built from the Lua result at errFunc + 1.
        /// </summary>
        public AttrInfo __Gen_Delegate_Imp444(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            AttrInfo __gen_ret = (AttrInfo)translator.GetObject(L, errFunc + 1, typeof(AttrInfo));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object in, a MountRankModel out, with the usual single-result call.
        /// </summary>
        public MountRankModel __Gen_Delegate_Imp445(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            MountRankModel __gen_ret = (MountRankModel)translator.GetObject(L, errFunc + 1, typeof(MountRankModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object in, a MountFateModel out, read from the slot just above the handler.
        /// </summary>
        public MountFateModel __Gen_Delegate_Imp446(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            MountFateModel __gen_ret = (MountFateModel)translator.GetObject(L, errFunc + 1, typeof(MountFateModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Both arguments are bools and the result is a string, so no translator is fetched; no
        /// value here needs object conversion.
        /// </summary>
        public string __Gen_Delegate_Imp447(bool p0, bool p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            // lua_pushboolean maps each C# bool to a Lua boolean directly.
            LuaDLL.Lua.lua_pushboolean(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tostring reads the result slot as a string before the stack is cut back.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The result is an OperationState value obtained through the translator's Get overload.
        /// </summary>
        public OperationState __Gen_Delegate_Imp448(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Get writes the converted value into the out variable, in the same way the other enum
            // results are read.
            OperationState __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and an OperationTaskState to Lua and expects nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp449(object p0, OperationTaskModel.OperationTaskState p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The task state goes through the typed Push, which keeps it distinct from the PushAny
            // call used for the object.
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Reads the single result as a PKModeModel.
        /// </summary>
        public PKModeModel __Gen_Delegate_Imp450(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PKModeModel __gen_ret = (PKModeModel)translator.GetObject(L, errFunc + 1, typeof(PKModeModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three objects in, and a characterRelation value read back through Get.
        /// </summary>
        public characterRelation __Gen_Delegate_Imp451(object p0, object p1, object p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The out variable is declared and filled on the same line, and Get converts the value
            // at errFunc + 1.
            characterRelation __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Reads the single result as a PetTypeDef.
        /// </summary>
        public PetTypeDef __Gen_Delegate_Imp452(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PetTypeDef __gen_ret = (PetTypeDef)translator.GetObject(L, errFunc + 1, typeof(PetTypeDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Reads the single result as a PetMapModel.
        /// </summary>
        public PetMapModel __Gen_Delegate_Imp453(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PetMapModel __gen_ret = (PetMapModel)translator.GetObject(L, errFunc + 1, typeof(PetMapModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Reads the single result as a PlayerPetExpCfg.
        /// </summary>
        public PlayerPetExpCfg __Gen_Delegate_Imp454(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerPetExpCfg __gen_ret = (PlayerPetExpCfg)translator.GetObject(L, errFunc + 1, typeof(PlayerPetExpCfg));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// An object and two ints go in and a bool comes out.
        /// </summary>
        public bool __Gen_Delegate_Imp455(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_toboolean follows Lua truthiness: only nil and false give false, so a returned 0
            // or empty string yields true.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// An object and an int go in and a 64-bit integer comes back.
        /// </summary>
        public long __Gen_Delegate_Imp456(object p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_toint64 reads the result slot as a C# long.
            long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Reads the single result as a PetFormationRankModel.
        /// </summary>
        public PetFormationRankModel __Gen_Delegate_Imp457(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PetFormationRankModel __gen_ret = (PetFormationRankModel)translator.GetObject(L, errFunc + 1, typeof(PetFormationRankModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Reads the single result as a PetFormationExclusiveModel.
        /// </summary>
        public PetFormationExclusiveModel __Gen_Delegate_Imp458(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PetFormationExclusiveModel __gen_ret = (PetFormationExclusiveModel)translator.GetObject(L, errFunc + 1, typeof(PetFormationExclusiveModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Reads the single result as a PlayerPetModel.
        /// </summary>
        public PlayerPetModel __Gen_Delegate_Imp459(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerPetModel __gen_ret = (PlayerPetModel)translator.GetObject(L, errFunc + 1, typeof(PlayerPetModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Reads the single result as a ServerInfo.
        /// </summary>
        public ServerInfo __Gen_Delegate_Imp460(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ServerInfo __gen_ret = (ServerInfo)translator.GetObject(L, errFunc + 1, typeof(ServerInfo));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Reads the single result as a list of ServerInfo.
        /// </summary>
        public System.Collections.Generic.List<ServerInfo> __Gen_Delegate_Imp461(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<ServerInfo> __gen_ret = (System.Collections.Generic.List<ServerInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ServerInfo>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Five arguments with the long third, and no result kept.
        /// </summary>
        public void __Gen_Delegate_Imp462(object p0, object p1, long p2, object p3, object p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The long in the middle uses lua_pushint64, while the objects around it go through
            // PushAny.
            LuaDLL.Lua.lua_pushint64(L, p2);
            translator.PushAny(L, p3);
            translator.PushAny(L, p4);
            
            // Five argument pushes follow the function, and 0 results are requested.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Looks up a ServerInfo from an object and an int.
        /// </summary>
        public ServerInfo __Gen_Delegate_Imp463(object p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ServerInfo __gen_ret = (ServerInfo)translator.GetObject(L, errFunc + 1, typeof(ServerInfo));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects and an int go in, and a list of ItemInfoModel comes back.
        /// </summary>
        public System.Collections.Generic.List<ItemInfoModel> __Gen_Delegate_Imp464(object p0, object p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The trailing int is pushed last, so it is the third parameter on the Lua side.
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<ItemInfoModel> __gen_ret = (System.Collections.Generic.List<ItemInfoModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemInfoModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object, an int and a rewardStatus value, and discards any results.
        /// </summary>
        public void __Gen_Delegate_Imp465(object p0, int p1, rewardStatus p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            // The rewardStatus value uses the typed Push, after the int pushed just above.
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Three objects followed by a long, and nothing returned.
        /// </summary>
        public void __Gen_Delegate_Imp466(object p0, object p1, object p2, long p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            // The long is pushed last, as the fourth Lua argument.
            LuaDLL.Lua.lua_pushint64(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Two objects and an entryType value, and no result kept.
        /// </summary>
        public void __Gen_Delegate_Imp467(object p0, object p1, entryType p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The entryType argument goes through the translator's typed Push.
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Has no return value; the Lua function's one result is delivered through the out
        /// parameter p2.
        /// </summary>
        public void __Gen_Delegate_Imp468(object p0, object p1, out System.Collections.Generic.List<AttrInfo> p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            // Two arguments are pushed and one result is kept, because that result becomes p2.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // p2 must be assigned before a normal return because it is an out parameter; it takes
            // the converted result before the stack is cut back.
            p2 = (System.Collections.Generic.List<AttrInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<AttrInfo>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Reads the single result as a GameGroupTargetCfgModel.
        /// </summary>
        public GameGroupTargetCfgModel __Gen_Delegate_Imp469(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGroupTargetCfgModel __gen_ret = (GameGroupTargetCfgModel)translator.GetObject(L, errFunc + 1, typeof(GameGroupTargetCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments; the result is converted to a GameGroupMemberModel.
        /// </summary>
        public GameGroupMemberModel __Gen_Delegate_Imp470(object p0, object p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGroupMemberModel __gen_ret = (GameGroupMemberModel)translator.GetObject(L, errFunc + 1, typeof(GameGroupMemberModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
    }
}
