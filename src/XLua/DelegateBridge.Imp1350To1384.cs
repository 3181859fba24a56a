/*
 * Calls a Lua function from C# and returns its single result as a typed C# object, with one method
 * per signature on the partial DelegateBridge. Every method here runs the same stack sequence. It
 * pushes the error handler found through errorFuncRef, then the function held in luaReference,
 * then the arguments in order, using PushAny for object parameters and xlua_pushinteger for int
 * ones. It then runs lua_pcall asking for exactly one result, converts that result through
 * luaEnv.translator and trims the stack back to its earlier depth. The methods differ only in
 * their parameter lists and the C# type the result is cast to.
 */
using System;
using XLua;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with one object and two ints and casts its return
        /// value to TitleMenuModel. The steps below form the pattern that every later method in
        /// this class repeats.
        /// </summary>
        public TitleMenuModel __Gen_Delegate_Imp1350(object p0, int p1, int p2)
        {
            // The raw state pointer is read once and used for every stack operation in this call.
            IntPtr L = luaEnv.rawL;
            // load_error_func pushes the handler registered under errorFuncRef and returns its
            // absolute stack index, and every later offset is measured from that index. For
            // example, on an empty stack the handler lands at index 1, so errFunc is 1.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            // The function has to be pushed before its arguments, because lua_pcall expects the
            // callee to sit directly below them.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // PushAny chooses how p0 is represented in Lua from its runtime type, which is why the
            // parameter can be declared as plain object.
            _translator.PushAny(L, p0);
            // The ints are pushed as Lua integers, and the push order here is the argument order
            // the Lua function receives.
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // This passes 3 arguments and asks for 1 result. On success pcall pops the function
            // and its three values and leaves exactly one value in the function's old slot,
            // adjusting extra or missing returns to one. errFunc names the handler that runs if
            // Lua raises an error.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            // A nonzero status means the Lua call failed, so no result is read. Instead errFunc -
            // 1, the stack top from before the handler was pushed, goes to
            // ThrowExceptionFromError.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result sits at errFunc + 1, directly above the handler, because the function and
            // its arguments have been consumed. In the example, the handler is at 1, the function
            // at 2 and the arguments at 3 to 5, so after pcall the result is at 2. If the returned
            // object is of another type, the cast throws InvalidCastException.
            TitleMenuModel __gen_ret = (TitleMenuModel)_translator.GetObject(L, errFunc + 1, typeof(TitleMenuModel));
            // Setting the top to errFunc - 1 removes both the result and the handler, which
            // restores the depth from before the call (0 in the example). Without this step each
            // call would leave two extra slots on the stack.
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same call as the one above but with two ints and no object, returning TitleMenuModel.
        /// </summary>
        public TitleMenuModel __Gen_Delegate_Imp1351(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // The count passed to lua_pcall must equal the number of values pushed after the
            // function, here 2. Any other count would make pcall treat the wrong slot as the
            // function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // With a two-argument call on an empty stack, the handler sits at 1, the function at 2
            // and the ints at 3 and 4. After pcall the result is at 2, which is again errFunc + 1.
            TitleMenuModel __gen_ret = (TitleMenuModel)_translator.GetObject(L, errFunc + 1, typeof(TitleMenuModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as TowerModel.
        /// The stack sequence is the same as in the TitleMenuModel variant.
        /// </summary>
        public TowerModel __Gen_Delegate_Imp1352(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Three values were pushed after the function (one object, two ints), so 3 is the
            // argument count here.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TowerModel __gen_ret = (TowerModel)_translator.GetObject(L, errFunc + 1, typeof(TowerModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns TowerModel. No object is pushed, so the translator is used
        /// only to convert the result.
        /// </summary>
        public TowerModel __Gen_Delegate_Imp1353(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result index depends only on errFunc, not on how many arguments were pushed,
            // because pcall collapses the function and its arguments into one slot.
            TowerModel __gen_ret = (TowerModel)_translator.GetObject(L, errFunc + 1, typeof(TowerModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as TransResDef.
        /// </summary>
        public TransResDef __Gen_Delegate_Imp1354(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject is asked for TransResDef explicitly, so the translator converts toward
            // that type before the C# cast is applied.
            TransResDef __gen_ret = (TransResDef)_translator.GetObject(L, errFunc + 1, typeof(TransResDef));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns TransResDef, following the same push, pcall, read and settop
        /// order.
        /// </summary>
        public TransResDef __Gen_Delegate_Imp1355(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            // On the error path the method leaves before the settop below is reached, so errFunc -
            // 1 is passed along with the failure.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TransResDef __gen_ret = (TransResDef)_translator.GetObject(L, errFunc + 1, typeof(TransResDef));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// TransTextDef.
        /// </summary>
        public TransTextDef __Gen_Delegate_Imp1356(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The object goes first, so inside Lua it is the first parameter and the ints are the
            // second and third.
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TransTextDef __gen_ret = (TransTextDef)_translator.GetObject(L, errFunc + 1, typeof(TransTextDef));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns TransTextDef.
        /// </summary>
        public TransTextDef __Gen_Delegate_Imp1357(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TransTextDef __gen_ret = (TransTextDef)_translator.GetObject(L, errFunc + 1, typeof(TransTextDef));
            // The cut uses errFunc - 1 rather than a fixed depth, so the caller's own values below
            // the handler stay in place.
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// UIEffectModel.
        /// </summary>
        public UIEffectModel __Gen_Delegate_Imp1358(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // If the stack already holds five values before the call, errFunc is 6, the result is
            // read from 7, and the settop below brings the depth back to 5.
            UIEffectModel __gen_ret = (UIEffectModel)_translator.GetObject(L, errFunc + 1, typeof(UIEffectModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns UIEffectModel.
        /// </summary>
        public UIEffectModel __Gen_Delegate_Imp1359(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UIEffectModel __gen_ret = (UIEffectModel)_translator.GetObject(L, errFunc + 1, typeof(UIEffectModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// UISpineModel.
        /// </summary>
        public UISpineModel __Gen_Delegate_Imp1360(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Exactly one result is requested, so the single slot read below always exists after a
            // successful call, even if the Lua function returned nothing or several values.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UISpineModel __gen_ret = (UISpineModel)_translator.GetObject(L, errFunc + 1, typeof(UISpineModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns UISpineModel.
        /// </summary>
        public UISpineModel __Gen_Delegate_Imp1361(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UISpineModel __gen_ret = (UISpineModel)_translator.GetObject(L, errFunc + 1, typeof(UISpineModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as VipModel.
        /// </summary>
        public VipModel __Gen_Delegate_Imp1362(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The translator's conversion and the cast run while the result is still on the stack,
            // so they have to happen before the settop that follows.
            VipModel __gen_ret = (VipModel)_translator.GetObject(L, errFunc + 1, typeof(VipModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns VipModel.
        /// </summary>
        public VipModel __Gen_Delegate_Imp1363(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            VipModel __gen_ret = (VipModel)_translator.GetObject(L, errFunc + 1, typeof(VipModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// WarningModel.
        /// </summary>
        public WarningModel __Gen_Delegate_Imp1364(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            // ThrowExceptionFromError receives errFunc - 1, the index of the slot just below the
            // handler, not the handler's own index.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            WarningModel __gen_ret = (WarningModel)_translator.GetObject(L, errFunc + 1, typeof(WarningModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns WarningModel.
        /// </summary>
        public WarningModel __Gen_Delegate_Imp1365(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            WarningModel __gen_ret = (WarningModel)_translator.GetObject(L, errFunc + 1, typeof(WarningModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// WorldBossModel.
        /// </summary>
        public WorldBossModel __Gen_Delegate_Imp1366(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            WorldBossModel __gen_ret = (WorldBossModel)_translator.GetObject(L, errFunc + 1, typeof(WorldBossModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns WorldBossModel.
        /// </summary>
        public WorldBossModel __Gen_Delegate_Imp1367(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            WorldBossModel __gen_ret = (WorldBossModel)_translator.GetObject(L, errFunc + 1, typeof(WorldBossModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// XLanguageDef.
        /// </summary>
        public XLanguageDef __Gen_Delegate_Imp1368(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLanguageDef __gen_ret = (XLanguageDef)_translator.GetObject(L, errFunc + 1, typeof(XLanguageDef));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns XLanguageDef.
        /// </summary>
        public XLanguageDef __Gen_Delegate_Imp1369(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLanguageDef __gen_ret = (XLanguageDef)_translator.GetObject(L, errFunc + 1, typeof(XLanguageDef));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// ZoneObjectCfg.
        /// </summary>
        public ZoneObjectCfg __Gen_Delegate_Imp1370(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ZoneObjectCfg __gen_ret = (ZoneObjectCfg)_translator.GetObject(L, errFunc + 1, typeof(ZoneObjectCfg));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns ZoneObjectCfg.
        /// </summary>
        public ZoneObjectCfg __Gen_Delegate_Imp1371(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ZoneObjectCfg __gen_ret = (ZoneObjectCfg)_translator.GetObject(L, errFunc + 1, typeof(ZoneObjectCfg));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// ZoneObjectTitleCfgModel.
        /// </summary>
        public ZoneObjectTitleCfgModel __Gen_Delegate_Imp1372(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ZoneObjectTitleCfgModel __gen_ret = (ZoneObjectTitleCfgModel)_translator.GetObject(L, errFunc + 1, typeof(ZoneObjectTitleCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns ZoneObjectTitleCfgModel.
        /// </summary>
        public ZoneObjectTitleCfgModel __Gen_Delegate_Imp1373(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ZoneObjectTitleCfgModel __gen_ret = (ZoneObjectTitleCfgModel)_translator.GetObject(L, errFunc + 1, typeof(ZoneObjectTitleCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// AchievementModel.
        /// </summary>
        public AchievementModel __Gen_Delegate_Imp1374(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            AchievementModel __gen_ret = (AchievementModel)_translator.GetObject(L, errFunc + 1, typeof(AchievementModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns AchievementModel.
        /// </summary>
        public AchievementModel __Gen_Delegate_Imp1375(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            AchievementModel __gen_ret = (AchievementModel)_translator.GetObject(L, errFunc + 1, typeof(AchievementModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Unlike most methods here, this one takes two object parameters and one int, and returns
        /// ActorModel. The argument count is still 3.
        /// </summary>
        public ActorModel __Gen_Delegate_Imp1376(object p0, object p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            // Both objects go through PushAny in order, and the int follows them. Lua therefore
            // sees the parameters as object, object, int.
            _translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ActorModel __gen_ret = (ActorModel)_translator.GetObject(L, errFunc + 1, typeof(ActorModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the Lua function with one object and one int, giving 2 arguments, and returns
        /// ActorModel.
        /// </summary>
        public ActorModel __Gen_Delegate_Imp1377(object p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // Only the object and the int follow the function here, so the count is 2 even though
            // one argument is an object.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ActorModel __gen_ret = (ActorModel)_translator.GetObject(L, errFunc + 1, typeof(ActorModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// BattleFieldCampInfoModel.
        /// </summary>
        public BattleFieldCampInfoModel __Gen_Delegate_Imp1378(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            BattleFieldCampInfoModel __gen_ret = (BattleFieldCampInfoModel)_translator.GetObject(L, errFunc + 1, typeof(BattleFieldCampInfoModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns BattleFieldCampInfoModel.
        /// </summary>
        public BattleFieldCampInfoModel __Gen_Delegate_Imp1379(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            BattleFieldCampInfoModel __gen_ret = (BattleFieldCampInfoModel)_translator.GetObject(L, errFunc + 1, typeof(BattleFieldCampInfoModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as BuffModel.
        /// </summary>
        public BuffModel __Gen_Delegate_Imp1380(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            BuffModel __gen_ret = (BuffModel)_translator.GetObject(L, errFunc + 1, typeof(BuffModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// BulletinModel.
        /// </summary>
        public BulletinModel __Gen_Delegate_Imp1381(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            BulletinModel __gen_ret = (BulletinModel)_translator.GetObject(L, errFunc + 1, typeof(BulletinModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int call that returns BulletinModel.
        /// </summary>
        public BulletinModel __Gen_Delegate_Imp1382(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            BulletinModel __gen_ret = (BulletinModel)_translator.GetObject(L, errFunc + 1, typeof(BulletinModel));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two ints to the Lua function and returns the result as
        /// ButtonModelBase.
        /// </summary>
        public ButtonModelBase __Gen_Delegate_Imp1383(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The cast target is ButtonModelBase, so the result may be any object the cast accepts
            // as a ButtonModelBase.
            ButtonModelBase __gen_ret = (ButtonModelBase)_translator.GetObject(L, errFunc + 1, typeof(ButtonModelBase));
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes two objects and an int, pushed in that order, and returns the Lua function's
        /// result as CarryActivityItemModel.
        /// </summary>
        public CarryActivityItemModel __Gen_Delegate_Imp1384(object p0, object p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            _translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Three values follow the function, two pushed through PushAny and one through
            // xlua_pushinteger, so 3 arguments and 1 result are passed.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            CarryActivityItemModel __gen_ret = (CarryActivityItemModel)_translator.GetObject(L, errFunc + 1, typeof(CarryActivityItemModel));
            // As in every method here, this final settop runs only on the success path and leaves
            // the stack exactly as deep as it was on entry.
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
        
    }
}
