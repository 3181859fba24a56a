/*
 * Each public method here exposes one referenced Lua function as a typed C# call. It pushes an
 * error handler, then the function, then the C# arguments onto the shared Lua stack. It runs the
 * function in protected mode, checks the status, reads the result slots back into C# types, and
 * finally resets the stack top. All methods share the Lua state, translator and stored references
 * reached through luaEnv, errorFuncRef and luaReference. They differ only in how many arguments
 * they push, how each argument type is pushed, and how many results they read, so the first
 * method's steps serve as the template for the rest.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the Lua function with one integer argument and returns its single result as a
        /// MountRankModel. The push, protected call, check, read and reset order in this body is
        /// repeated by every method below.
        /// </summary>
        public MountRankModel __Gen_Delegate_Imp2743(int p0)
        {
            // The raw state pointer is read once and reused for every push, call and read in the
            // method, so every stack index below refers to this one stack.
            System.IntPtr L = luaEnv.rawL;
            // Pushes the handler stored under errorFuncRef and returns its stack index. For
            // example, with 3 values already on the stack the handler lands at 4, so errFunc is 4,
            // the Lua function then goes to 5 and the argument to 6.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            // The translator is needed for values that are not pushed as plain Lua numbers or
            // booleans: enums, arbitrary objects, and the typed results read back after the call.
            ObjectTranslator translator = luaEnv.translator;
            // The referenced function must sit directly above the handler, at errFunc + 1, because
            // lua_pcall expects the function just below its arguments; pushing an argument first
            // would shift every later index by one.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Arguments are pushed left to right after the function, and their count must match
            // the nargs value given to lua_pcall on the next call line.
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            // lua_pcall pops the function and its one argument, and on success leaves exactly one
            // result at errFunc + 1. It pads with nil if the Lua function returned nothing and
            // drops any extra return values, so the slot read below always exists.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // A nonzero status means the Lua function raised an error that the handler at errFunc
            // has already processed; no result should be read in that case.
            if (__gen_error != 0) {
                // errFunc - 1 is the stack height from before the handler was pushed, which is 3
                // in the example above.
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The result is read from errFunc + 1, where lua_pcall left it, and converted by the
            // translator to the type named here. That same type is then used for the C# cast, so
            // both must change together if the return type changes.
            MountRankModel __gen_ret = (MountRankModel)translator.GetObject(L, errFunc + 1, typeof(MountRankModel));
            // Setting the top to errFunc - 1 pops the result and the handler together, returning
            // the stack to its height on entry. The result has to be read before this line because
            // its slot is discarded here.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same one-integer pattern as the previous method, with the single result converted to
        /// MountMountFateModel instead.
        /// </summary>
        public MountMountFateModel __Gen_Delegate_Imp2744(int p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MountMountFateModel __gen_ret = (MountMountFateModel)translator.GetObject(L, errFunc + 1, typeof(MountMountFateModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments, so only the function sits above the handler and lua_pcall is told 0
        /// arguments and 1 result.
        /// </summary>
        public System.Collections.Generic.List<MountMountFateModel> __Gen_Delegate_Imp2745()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            // With nargs 0 the function itself occupies errFunc + 1 before the call, and its
            // return value replaces it in that same slot after the call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The translator is asked for the closed List type as a whole, matching the cast,
            // rather than for the element type.
            System.Collections.Generic.List<MountMountFateModel> __gen_ret = (System.Collections.Generic.List<MountMountFateModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<MountMountFateModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// No-argument call whose single result is read back as an OperationCodeModel.
        /// </summary>
        public OperationCodeModel __Gen_Delegate_Imp2746()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            OperationCodeModel __gen_ret = (OperationCodeModel)translator.GetObject(L, errFunc + 1, typeof(OperationCodeModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// No-argument call returning a BombManModel; the stack handling is identical to the
        /// zero-argument list method above.
        /// </summary>
        public BombManModel __Gen_Delegate_Imp2747()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            BombManModel __gen_ret = (BombManModel)translator.GetObject(L, errFunc + 1, typeof(BombManModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One integer argument goes in and the result comes back as a List of OperationModel,
        /// using the same slot arithmetic as the first method.
        /// </summary>
        public System.Collections.Generic.List<OperationModel> __Gen_Delegate_Imp2748(int p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<OperationModel> __gen_ret = (System.Collections.Generic.List<OperationModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<OperationModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// No-argument call whose result is converted to PackageItemModelSet.
        /// </summary>
        public PackageItemModelSet __Gen_Delegate_Imp2749()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PackageItemModelSet __gen_ret = (PackageItemModelSet)translator.GetObject(L, errFunc + 1, typeof(PackageItemModelSet));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one object argument and returns a PackageItemModel.
        /// </summary>
        public PackageItemModel __Gen_Delegate_Imp2750(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // PushAny is used because the parameter's static type is object, so how the value is
            // represented in Lua depends on its runtime value rather than on a fixed parameter
            // type.
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PackageItemModel __gen_ret = (PackageItemModel)translator.GetObject(L, errFunc + 1, typeof(PackageItemModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// No-argument call returning a List of PackageItemModel.
        /// </summary>
        public System.Collections.Generic.List<PackageItemModel> __Gen_Delegate_Imp2751()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<PackageItemModel> __gen_ret = (System.Collections.Generic.List<PackageItemModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PackageItemModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// No-argument call whose result is read as a List of ItemModelBase. Several methods below
        /// return the same list type but take different arguments.
        /// </summary>
        public System.Collections.Generic.List<ItemModelBase> __Gen_Delegate_Imp2752()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<ItemModelBase> __gen_ret = (System.Collections.Generic.List<ItemModelBase>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemModelBase>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three arguments are pushed in declared order, integer then itemBindType then integer,
        /// which must match nargs 3 in the call below.
        /// </summary>
        public System.Collections.Generic.List<ItemModelBase> __Gen_Delegate_Imp2753(int p0, itemBindType p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            // The itemBindType value goes through translator.Push rather than xlua_pushinteger, so
            // the translator decides how the enum appears on the Lua side.
            translator.Push(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<ItemModelBase> __gen_ret = (System.Collections.Generic.List<ItemModelBase>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemModelBase>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Single itemBindType argument pushed through the translator; the result is read as a List
        /// of PlayerEquipmentModel.
        /// </summary>
        public System.Collections.Generic.List<PlayerEquipmentModel> __Gen_Delegate_Imp2754(itemBindType p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<PlayerEquipmentModel> __gen_ret = (System.Collections.Generic.List<PlayerEquipmentModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlayerEquipmentModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Four integers then an itemBindType give nargs 5; if a parameter is added or removed, the
        /// count passed to lua_pcall must change with it.
        /// </summary>
        public System.Collections.Generic.List<PlayerEquipmentModel> __Gen_Delegate_Imp2755(int p0, int p1, int p2, int p3, itemBindType p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            translator.Push(L, p4);
            
            // In the stack example above, the function is at errFunc + 1 and the five arguments at
            // errFunc + 2 through errFunc + 6. After success only the one result remains, at
            // errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<PlayerEquipmentModel> __gen_ret = (System.Collections.Generic.List<PlayerEquipmentModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlayerEquipmentModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns a 64-bit integer instead of an object, so the result is read straight from the
        /// stack without going through the translator.
        /// </summary>
        public long __Gen_Delegate_Imp2756(object p0, int p1, int p2, itemBindType p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            translator.Push(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // lua_toint64 already yields a long, so no cast is needed. The read still happens
            // before the stack reset, for the same reason as in the object-returning methods.
            long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Pushes an integer, an itemBindType and a bool, and returns the single result as a long.
        /// </summary>
        public long __Gen_Delegate_Imp2757(int p0, itemBindType p1, bool p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            translator.Push(L, p1);
            // The bool is pushed as a native Lua boolean, so no translator call is needed for it.
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments, each pushed by PushAny according to its runtime value, for nargs
        /// 2.
        /// </summary>
        public System.Collections.Generic.List<ItemModelBase> __Gen_Delegate_Imp2758(object p0, object p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<ItemModelBase> __gen_ret = (System.Collections.Generic.List<ItemModelBase>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemModelBase>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// An object followed by one integer, for nargs 2, returning a List of ItemModelBase.
        /// </summary>
        public System.Collections.Generic.List<ItemModelBase> __Gen_Delegate_Imp2759(object p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<ItemModelBase> __gen_ret = (System.Collections.Generic.List<ItemModelBase>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemModelBase>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// An object and two integers, for nargs 3; the result type matches the neighbouring list
        /// methods.
        /// </summary>
        public System.Collections.Generic.List<ItemModelBase> __Gen_Delegate_Imp2760(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<ItemModelBase> __gen_ret = (System.Collections.Generic.List<ItemModelBase>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemModelBase>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// An object followed by four integers, so five arguments sit above the function when
        /// lua_pcall runs.
        /// </summary>
        public System.Collections.Generic.List<ItemModelBase> __Gen_Delegate_Imp2761(object p0, int p1, int p2, int p3, int p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<ItemModelBase> __gen_ret = (System.Collections.Generic.List<ItemModelBase>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemModelBase>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// An object and three integers, for nargs 4, returning a List of ItemModelBase.
        /// </summary>
        public System.Collections.Generic.List<ItemModelBase> __Gen_Delegate_Imp2762(object p0, int p1, int p2, int p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<ItemModelBase> __gen_ret = (System.Collections.Generic.List<ItemModelBase>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemModelBase>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object, itemBindType and integer in that order, each pushed by the call suited to its
        /// type.
        /// </summary>
        public System.Collections.Generic.List<ItemModelBase> __Gen_Delegate_Imp2763(object p0, itemBindType p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<ItemModelBase> __gen_ret = (System.Collections.Generic.List<ItemModelBase>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemModelBase>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the Lua function only for its effect: four arguments go in and no result is
        /// requested or returned.
        /// </summary>
        public void __Gen_Delegate_Imp2764(object p0, int p1, int p2, itemBindType p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            translator.Push(L, p3);
            
            // nresults 0 makes lua_pcall discard anything the Lua function returns, so after
            // success only the handler remains above the caller's part of the stack.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Popping to errFunc - 1 removes just the handler here, since no result slot was kept.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Takes an int, a long and an itemBindType and returns the single result as a long.
        /// </summary>
        public long __Gen_Delegate_Imp2765(int p0, long p1, itemBindType p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            // The long is pushed with lua_pushint64 rather than the integer push used for int
            // parameters, so the full 64-bit value reaches Lua.
            LuaDLL.Lua.lua_pushint64(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object argument; the result is converted to ReplaceItemModel.
        /// </summary>
        public ReplaceItemModel __Gen_Delegate_Imp2766(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            ReplaceItemModel __gen_ret = (ReplaceItemModel)translator.GetObject(L, errFunc + 1, typeof(ReplaceItemModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns two values from one Lua call: a list as the method's result and an
        /// OperationResult through the out parameter.
        /// </summary>
        public System.Collections.Generic.List<ItemInfoModel> __Gen_Delegate_Imp2767(object p0, out OperationResult p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // nresults is 2, so after success the first Lua return value is at errFunc + 1 and the
            // second at errFunc + 2. A missing second value is padded with nil.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 2, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The out parameter is filled from the second result slot. In C# it must be assigned
            // on every normal return path, and here it is set before the return value is read.
            p1 = (OperationResult)translator.GetObject(L, errFunc + 2, typeof(OperationResult));
            // The first Lua return value becomes the method's own result; both reads must happen
            // before the reset below.
            System.Collections.Generic.List<ItemInfoModel> __gen_ret = (System.Collections.Generic.List<ItemInfoModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemInfoModel>));
            // This single reset pops both results and the handler at once.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// No-argument call whose result is converted to PetMapModelSet.
        /// </summary>
        public PetMapModelSet __Gen_Delegate_Imp2768()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PetMapModelSet __gen_ret = (PetMapModelSet)translator.GetObject(L, errFunc + 1, typeof(PetMapModelSet));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// No-argument call returning a PlayerPetModel.
        /// </summary>
        public PlayerPetModel __Gen_Delegate_Imp2769()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PlayerPetModel __gen_ret = (PlayerPetModel)translator.GetObject(L, errFunc + 1, typeof(PlayerPetModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One integer argument, result read as a PetAptitudeDef; another method below returns the
        /// same type from an object argument instead.
        /// </summary>
        public PetAptitudeDef __Gen_Delegate_Imp2770(int p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PetAptitudeDef __gen_ret = (PetAptitudeDef)translator.GetObject(L, errFunc + 1, typeof(PetAptitudeDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One integer argument, result converted to PlayerPetExpCfg.
        /// </summary>
        public PlayerPetExpCfg __Gen_Delegate_Imp2771(int p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PlayerPetExpCfg __gen_ret = (PlayerPetExpCfg)translator.GetObject(L, errFunc + 1, typeof(PlayerPetExpCfg));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// No-argument call returning a List of PetMapModel.
        /// </summary>
        public System.Collections.Generic.List<PetMapModel> __Gen_Delegate_Imp2772()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<PetMapModel> __gen_ret = (System.Collections.Generic.List<PetMapModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PetMapModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One integer argument, returning a single PetMapModel rather than the list returned by
        /// the method above.
        /// </summary>
        public PetMapModel __Gen_Delegate_Imp2773(int p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PetMapModel __gen_ret = (PetMapModel)translator.GetObject(L, errFunc + 1, typeof(PetMapModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// No-argument call whose result is read as a List of PlayerSkillModel.
        /// </summary>
        public System.Collections.Generic.List<PlayerSkillModel> __Gen_Delegate_Imp2774()
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<PlayerSkillModel> __gen_ret = (System.Collections.Generic.List<PlayerSkillModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlayerSkillModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object argument pushed through PushAny, returning a List of PetAptitude.
        /// </summary>
        public System.Collections.Generic.List<PetAptitude> __Gen_Delegate_Imp2775(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            System.Collections.Generic.List<PetAptitude> __gen_ret = (System.Collections.Generic.List<PetAptitude>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PetAptitude>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two integers pushed directly, then two objects through PushAny, for nargs 4. The single
        /// result is converted to PreviewNewModel.
        /// </summary>
        public PreviewNewModel __Gen_Delegate_Imp2776(int p0, int p1, object p2, object p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PreviewNewModel __gen_ret = (PreviewNewModel)translator.GetObject(L, errFunc + 1, typeof(PreviewNewModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same return type as the integer-argument PetAptitudeDef method above, but the argument
        /// is an object pushed by its runtime value.
        /// </summary>
        public PetAptitudeDef __Gen_Delegate_Imp2777(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PetAptitudeDef __gen_ret = (PetAptitudeDef)translator.GetObject(L, errFunc + 1, typeof(PetAptitudeDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One integer in, a ProductModel out, with the same push, protected call, convert and
        /// reset order as the methods above.
        /// </summary>
        public ProductModel __Gen_Delegate_Imp2778(int p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            ProductModel __gen_ret = (ProductModel)translator.GetObject(L, errFunc + 1, typeof(ProductModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
