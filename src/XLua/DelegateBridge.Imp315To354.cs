/*
 * Calls a Lua function held by this bridge from C#, with one method per delegate signature: each
 * converts its C# arguments to Lua values and, where there is a result, converts Lua's single
 * result back to C#. Every method runs the same sequence on the shared Lua state luaEnv.rawL. It
 * pushes the error handler named by errorFuncRef, then the function named by luaReference, then
 * the arguments left to right, and runs lua_pcall with that handler. It then reads the result and
 * resets the stack. The handler's stack index, errFunc, anchors every later position: the
 * function, and after the call its first result, sit at errFunc + 1, while errFunc - 1 is the
 * stack height the method started from. A failed call is turned into a C# exception before any
 * result is read.
 */
using System;
 using XLua.LuaDLL;
 using System.Collections.Generic;


    
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Takes an int and returns the Lua result as ChengWeiModel; its steps are the template the
        /// other methods repeat with different pushes and reads. Example: with 3 values already on
        /// the stack, the handler lands at index 4, so errFunc is 4, the function goes to 5 and p0
        /// to 6. lua_pcall with 1 argument and 1 result replaces indices 5 and 6 with one result at
        /// 5, which is errFunc + 1. lua_settop(L, 3) then drops the result and the handler, leaving
        /// the stack as it was on entry.
        /// </summary>
        public ChengWeiModel __Gen_Delegate_Imp315(int p0)
        {
            IntPtr L = luaEnv.rawL;
            // The handler is pushed first so it sits below the function and its arguments;
            // lua_pcall leaves it there and runs it if the call raises an error.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function must sit directly below its arguments, as lua_pcall requires, so it is
            // pushed before any argument; pushing an argument first would make Lua call that
            // argument instead.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The int goes straight onto the stack without the translator, since a Lua integer
            // needs no object mapping.
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            // The counts 1 and 1 must match the single push above and the single read below.
            // Asking for exactly one result makes Lua pad with nil or drop extras, so the result
            // always lands at errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            // A non-zero status means the Lua function raised an error. The exception is raised
            // here so that no result is read from a stack slot that holds an error value instead,
            // and it is handed errFunc - 1, the height before the call.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject is told the target type, and the cast throws if the object it returns is
            // of some other type.
            ChengWeiModel __gen_ret = (ChengWeiModel)translator.GetObject(L, errFunc + 1, typeof(ChengWeiModel));
            // The result has to be read before this reset, because lua_settop discards it along
            // with the handler; without the reset each call would leave two values behind on the
            // shared stack.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Pushes two objects through PushAny around a direct integer push, so Lua receives them in
        /// parameter order at errFunc + 2, errFunc + 3 and errFunc + 4, just above the function at
        /// errFunc + 1.
        /// </summary>
        public int __Gen_Delegate_Imp316(object p0, int p1, object p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushAny(L, p2);
            
            // Three pushed arguments require the argument count 3 here; a mismatch would make
            // lua_pcall treat an argument as the function or leave values behind.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The int is read directly from errFunc + 1 with no translator step; no type check is
            // made here, so xlua_tointeger's own conversion decides the value when Lua returns
            // something that is not an integer.
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes two objects and casts the returned object to OperationResult; for a handler at
        /// index 6, p0 and p1 occupy 8 and 9 and the result comes back at 7.
        /// </summary>
        public OperationResult __Gen_Delegate_Imp317(object p0, object p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            OperationResult __gen_ret = (OperationResult)translator.GetObject(L, errFunc + 1, typeof(OperationResult));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and returns the result cast to CompositeModel, following the same
        /// push, call, read and reset order as the first method.
        /// </summary>
        public CompositeModel __Gen_Delegate_Imp318(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            CompositeModel __gen_ret = (CompositeModel)translator.GetObject(L, errFunc + 1, typeof(CompositeModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Pushes an object then an int and asks for one result; the cast to CountDownView throws
        /// if the Lua function returns an object of another type.
        /// </summary>
        public CountDownView __Gen_Delegate_Imp319(object p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            CountDownView __gen_ret = (CountDownView)translator.GetObject(L, errFunc + 1, typeof(CountDownView));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments, so lua_pcall gets 0 and simply replaces the function at errFunc + 1
        /// with its one result at the same index. The translator is still fetched because the
        /// result is converted with GetObject.
        /// </summary>
        public DoubleQuestionModel __Gen_Delegate_Imp320()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            DoubleQuestionModel __gen_ret = (DoubleQuestionModel)translator.GetObject(L, errFunc + 1, typeof(DoubleQuestionModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes three objects and returns the Lua result as a C# string.
        /// </summary>
        public string __Gen_Delegate_Imp321(object p0, object p1, object p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tostring reads the value in place, so the string is taken before lua_settop pops
            // the value it came from.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing and pushes only an int and a bool, so this method never fetches the
        /// translator.
        /// </summary>
        public void __Gen_Delegate_Imp322(int p0, bool p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            
            // With 0 results requested, only the handler remains above the starting height after
            // the call. With errFunc 4, the stack height is 4 after lua_pcall, and lua_settop(L,
            // 3) pops exactly that one value.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes one object and casts the returned object to FlowersModelSet.
        /// </summary>
        public FlowersModelSet __Gen_Delegate_Imp323(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FlowersModelSet __gen_ret = (FlowersModelSet)translator.GetObject(L, errFunc + 1, typeof(FlowersModelSet));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the Lua result as a List of FlowersModel. Since List is a reference type, a null
        /// from GetObject passes through the cast as null rather than throwing.
        /// </summary>
        public System.Collections.Generic.List<FlowersModel> __Gen_Delegate_Imp324(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The full generic type is passed to GetObject so the translator knows which List type
            // to produce; the cast then checks the object it returns against that same type.
            System.Collections.Generic.List<FlowersModel> __gen_ret = (System.Collections.Generic.List<FlowersModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FlowersModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Pushes two objects through PushAny and casts the single result to FriendModel.
        /// </summary>
        public FriendModel __Gen_Delegate_Imp325(object p0, object p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FriendModel __gen_ret = (FriendModel)translator.GetObject(L, errFunc + 1, typeof(FriendModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and an int and returns FriendTypeModel; the argument count 2 given to
        /// lua_pcall must match these two pushes.
        /// </summary>
        public FriendTypeModel __Gen_Delegate_Imp326(object p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FriendTypeModel __gen_ret = (FriendTypeModel)translator.GetObject(L, errFunc + 1, typeof(FriendTypeModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns the same type as the previous method but takes only the object, so lua_pcall is
        /// told 1 argument instead of 2 and the result still lands at errFunc + 1.
        /// </summary>
        public FriendTypeModel __Gen_Delegate_Imp327(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FriendTypeModel __gen_ret = (FriendTypeModel)translator.GetObject(L, errFunc + 1, typeof(FriendTypeModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Pushes an object and an int and converts the result to a List of FriendModel; a null
        /// from GetObject passes the cast as null.
        /// </summary>
        public System.Collections.Generic.List<FriendModel> __Gen_Delegate_Imp328(object p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<FriendModel> __gen_ret = (System.Collections.Generic.List<FriendModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FriendModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same conversion as the previous method but with only the object argument, so lua_pcall
        /// receives 1 argument.
        /// </summary>
        public System.Collections.Generic.List<FriendModel> __Gen_Delegate_Imp329(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<FriendModel> __gen_ret = (System.Collections.Generic.List<FriendModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FriendModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing and pushes five arguments in parameter order. Objects go through
        /// PushAny, the int through xlua_pushinteger and the bool through lua_pushboolean, filling
        /// errFunc + 2 through errFunc + 6.
        /// </summary>
        public void __Gen_Delegate_Imp330(object p0, int p1, object p2, bool p3, object p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushAny(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            translator.PushAny(L, p4);
            
            // Five arguments and zero results: after the call the function and all five arguments
            // are gone, so the reset below removes only the handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes one object and casts the returned object to PlayerGangSkillLevelModel.
        /// </summary>
        public PlayerGangSkillLevelModel __Gen_Delegate_Imp331(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerGangSkillLevelModel __gen_ret = (PlayerGangSkillLevelModel)translator.GetObject(L, errFunc + 1, typeof(PlayerGangSkillLevelModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object, but reads the result with the translator's out-parameter Get overload
        /// for MercenaryType instead of GetObject and a cast.
        /// </summary>
        public MercenaryType __Gen_Delegate_Imp332(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The value is filled in before lua_settop, because the reset would remove the stack
            // slot Get reads from.
            MercenaryType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and casts the single result to GameGroupMemberModel.
        /// </summary>
        public GameGroupMemberModel __Gen_Delegate_Imp333(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGroupMemberModel __gen_ret = (GameGroupMemberModel)translator.GetObject(L, errFunc + 1, typeof(GameGroupMemberModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and casts the single result to PlayerGangBuildTypeCfgModel.
        /// </summary>
        public PlayerGangBuildTypeCfgModel __Gen_Delegate_Imp334(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerGangBuildTypeCfgModel __gen_ret = (PlayerGangBuildTypeCfgModel)translator.GetObject(L, errFunc + 1, typeof(PlayerGangBuildTypeCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and casts the one result of the zero-argument call to TaskModel.
        /// </summary>
        public TaskModel __Gen_Delegate_Imp335()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TaskModel __gen_ret = (TaskModel)translator.GetObject(L, errFunc + 1, typeof(TaskModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and converts the result to a List of GangCarryExtraAwardsModel; a
        /// null from GetObject passes the cast as null.
        /// </summary>
        public System.Collections.Generic.List<GangCarryExtraAwardsModel> __Gen_Delegate_Imp336()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GangCarryExtraAwardsModel> __gen_ret = (System.Collections.Generic.List<GangCarryExtraAwardsModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GangCarryExtraAwardsModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and casts the result to GangCarryGoodsModel.
        /// </summary>
        public GangCarryGoodsModel __Gen_Delegate_Imp337()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GangCarryGoodsModel __gen_ret = (GangCarryGoodsModel)translator.GetObject(L, errFunc + 1, typeof(GangCarryGoodsModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and casts the result to GangCarryServergoodsModel.
        /// </summary>
        public GangCarryServergoodsModel __Gen_Delegate_Imp338(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GangCarryServergoodsModel __gen_ret = (GangCarryServergoodsModel)translator.GetObject(L, errFunc + 1, typeof(GangCarryServergoodsModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing. The object goes through PushAny, but the WindowModel.ModalResult value
        /// goes through the translator's Push overload for that type, so the two arguments take
        /// different conversion paths.
        /// </summary>
        public void __Gen_Delegate_Imp339(object p0, WindowModel.ModalResult p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            // Two arguments and no results, so after a successful call only the handler remains
            // above the starting height.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes one object and casts the result to GoblinLotModel.
        /// </summary>
        public GoblinLotModel __Gen_Delegate_Imp340(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinLotModel __gen_ret = (GoblinLotModel)translator.GetObject(L, errFunc + 1, typeof(GoblinLotModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Pushes an object, an int and an object, then returns the Lua result as a string read
        /// with lua_tostring at errFunc + 1.
        /// </summary>
        public string __Gen_Delegate_Imp341(object p0, int p1, object p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // As elsewhere, the string is taken from the stack before lua_settop discards the
            // value.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and converts the result to a List of GoblinCharacterWashItem.
        /// </summary>
        public System.Collections.Generic.List<GoblinCharacterWashItem> __Gen_Delegate_Imp342(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<GoblinCharacterWashItem> __gen_ret = (System.Collections.Generic.List<GoblinCharacterWashItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GoblinCharacterWashItem>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and converts the result to a List of AttrInfo through GetObject with
        /// the full generic type.
        /// </summary>
        public System.Collections.Generic.List<AttrInfo> __Gen_Delegate_Imp343(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<AttrInfo> __gen_ret = (System.Collections.Generic.List<AttrInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<AttrInfo>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and converts the result to a List of long. The element type only
        /// matters to how GetObject builds the list; the cast checks the whole List type.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp344(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<long> __gen_ret = (System.Collections.Generic.List<long>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<long>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing and pushes four objects followed by two ints, so with a handler at 5 the
        /// arguments occupy 7 through 12 and the function sits at 6.
        /// </summary>
        public void __Gen_Delegate_Imp345(object p0, object p1, object p2, object p3, int p4, int p5)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            
            // The argument count 6 must equal the six pushes above; with 0 results requested, the
            // handler is all that remains before the reset.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Takes one object and casts the result to OperationResult, the same return conversion as
        /// the two-object method earlier but with a single argument.
        /// </summary>
        public OperationResult __Gen_Delegate_Imp346(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            OperationResult __gen_ret = (OperationResult)translator.GetObject(L, errFunc + 1, typeof(OperationResult));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing. The object goes through PushAny, while the Vector2 uses the
        /// translator's PushUnityEngineVector2 method, which is specific to that type.
        /// </summary>
        public void __Gen_Delegate_Imp347(object p0, UnityEngine.Vector2 p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector2(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Takes no arguments and casts the result of the zero-argument call to
        /// GoblinGeneralInfoModel.
        /// </summary>
        public GoblinGeneralInfoModel __Gen_Delegate_Imp348()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinGeneralInfoModel __gen_ret = (GoblinGeneralInfoModel)translator.GetObject(L, errFunc + 1, typeof(GoblinGeneralInfoModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and casts the result to GoblinFoundInfoModel.
        /// </summary>
        public GoblinFoundInfoModel __Gen_Delegate_Imp349()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinFoundInfoModel __gen_ret = (GoblinFoundInfoModel)translator.GetObject(L, errFunc + 1, typeof(GoblinFoundInfoModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and casts the result to GoblinLotInfo.
        /// </summary>
        public GoblinLotInfo __Gen_Delegate_Imp350()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinLotInfo __gen_ret = (GoblinLotInfo)translator.GetObject(L, errFunc + 1, typeof(GoblinLotInfo));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and casts the result to GoblinTravelTime.
        /// </summary>
        public GoblinTravelTime __Gen_Delegate_Imp351()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinTravelTime __gen_ret = (GoblinTravelTime)translator.GetObject(L, errFunc + 1, typeof(GoblinTravelTime));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and casts the result to GoblinItemStaticModelSet.
        /// </summary>
        public GoblinItemStaticModelSet __Gen_Delegate_Imp352()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinItemStaticModelSet __gen_ret = (GoblinItemStaticModelSet)translator.GetObject(L, errFunc + 1, typeof(GoblinItemStaticModelSet));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and casts the result to GoblinEntityModelSet.
        /// </summary>
        public GoblinEntityModelSet __Gen_Delegate_Imp353()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinEntityModelSet __gen_ret = (GoblinEntityModelSet)translator.GetObject(L, errFunc + 1, typeof(GoblinEntityModelSet));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and casts the result to GoblinAdventureModelSet. As in every method
        /// here, the result is read at errFunc + 1 before lua_settop restores the entry height.
        /// </summary>
        public GoblinAdventureModelSet __Gen_Delegate_Imp354()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinAdventureModelSet __gen_ret = (GoblinAdventureModelSet)translator.GetObject(L, errFunc + 1, typeof(GoblinAdventureModelSet));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
