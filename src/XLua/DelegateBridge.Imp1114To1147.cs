/*
 * Each method calls the one Lua function stored under luaReference and returns its single result
 * as a typed C# value. Every call follows the same steps: push the error handler, then the
 * function and its arguments. It then runs lua_pcall for one result and converts that result
 * through the shared ObjectTranslator. Last, it sets the stack top back to its height on entry.
 * There are two argument shapes: an object plus two ints pushed as three Lua arguments, or two
 * ints pushed as two. All methods share luaEnv, its rawL state and its translator, and on success
 * each leaves the stack height as it found it.
 */
using System;
using LuaDLL = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with two integers and converts the one value it
        /// returns to ErrMsgDef. As an example, say the top is 5 on entry: the handler sits at 6,
        /// the function at 7, and p0 and p1 at 8 and 9. After lua_pcall the result occupies 7,
        /// which is errFunc + 1, and lua_settop(L, 5) restores the entry height.
        /// </summary>
        public ErrMsgDef __Gen_Delegate_Imp1114(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            // errFunc is used below as a stack index. lua_pcall takes it as the message handler
            // slot, and the result slot (errFunc + 1) and the restore height (errFunc - 1) are
            // both computed from it. So nothing may be pushed between this line and lua_getref.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // Pushes the value stored under luaReference. lua_pcall calls whatever sits just below
            // the arguments, so this must come after the handler and before the integers.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Arguments are pushed left to right, so p0 becomes the Lua function's first parameter
            // and p1 its second.
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // Two arguments in, one result out. Lua pads a missing return with nil and drops extra
            // returns, so on success exactly one value sits at errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            // A nonzero status means the Lua call raised an error. The value left by the handler
            // then sits above errFunc, and errFunc - 1 is handed over: that is the height before
            // the handler was pushed.
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result must be read before lua_settop, because the line below removes both the
            // handler and this slot.
            ErrMsgDef __gen_ret = (ErrMsgDef)translator.GetObject(L, errFunc + 1, typeof(ErrMsgDef));
            // Drops the handler and the result together, leaving the stack as it was before
            // load_error_func.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The three-argument form: p0 goes through the translator, then p1 and p2 go as integers,
        /// returning ExchangeItemModel. With an entry top of 5, the handler is at 6, the function
        /// at 7 and the arguments at 8 to 10. The result still lands at 7, because lua_pcall
        /// removes the function and all three arguments before pushing it.
        /// </summary>
        public ExchangeItemModel __Gen_Delegate_Imp1115(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 is declared as object, so it is pushed through translator.PushAny rather than a
            // typed push call.
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // The argument count is 3 here, one more than in the two-int methods. It must match
            // the number of values pushed after the function, or lua_pcall would treat the wrong
            // stack slots as the callee and its arguments.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // This uses the same result slot as the two-argument methods, since errFunc + 1 does
            // not depend on how many arguments were pushed.
            ExchangeItemModel __gen_ret = (ExchangeItemModel)translator.GetObject(L, errFunc + 1, typeof(ExchangeItemModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The two-integer counterpart of Imp1115, returning ExchangeItemModel from the referenced
        /// function called with p0 and p1.
        /// </summary>
        public ExchangeItemModel __Gen_Delegate_Imp1116(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The callee is fetched from luaReference on every call, so each invocation starts
            // from a stack that holds only the handler below it.
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ExchangeItemModel __gen_ret = (ExchangeItemModel)translator.GetObject(L, errFunc + 1, typeof(ExchangeItemModel));
            // Restores the height recorded before the handler was loaded, so repeated calls do not
            // grow the Lua stack.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns FashionLevelModel from an object and two integers. The stack layout is the same
        /// as in Imp1115, and only the conversion type differs.
        /// </summary>
        public FashionLevelModel __Gen_Delegate_Imp1117(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // This is checked before GetObject because, on failure, the slot at errFunc + 1 holds
            // the error value rather than a FashionLevelModel.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // typeof(FashionLevelModel) tells the translator which C# type to produce from the Lua
            // value. The cast then gives that result its static type for the return.
            FashionLevelModel __gen_ret = (FashionLevelModel)translator.GetObject(L, errFunc + 1, typeof(FashionLevelModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning FashionLevelModel. It is the same sequence as Imp1118's
        /// neighbours, with two pushed arguments and a count of 2.
        /// </summary>
        public FashionLevelModel __Gen_Delegate_Imp1118(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // The count of 2 here matches the two xlua_pushinteger calls above it.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FashionLevelModel __gen_ret = (FashionLevelModel)translator.GetObject(L, errFunc + 1, typeof(FashionLevelModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns FlowersModel from the referenced function called with an object and two
        /// integers.
        /// </summary>
        public FlowersModel __Gen_Delegate_Imp1119(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // The result count of 1 is what places the return value at errFunc + 1, with nothing
            // above it for lua_settop to miss.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FlowersModel __gen_ret = (FlowersModel)translator.GetObject(L, errFunc + 1, typeof(FlowersModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning FlowersModel.
        /// </summary>
        public FlowersModel __Gen_Delegate_Imp1120(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            // If this fires, no value is converted and no return statement is reached along this
            // branch before the handover.
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FlowersModel __gen_ret = (FlowersModel)translator.GetObject(L, errFunc + 1, typeof(FlowersModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns FriendTypeModel. p0 occupies the first Lua parameter slot, ahead of the two
        /// integers.
        /// </summary>
        public FriendTypeModel __Gen_Delegate_Imp1121(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The argument count of 3 below assumes PushAny leaves one value for p0.
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FriendTypeModel __gen_ret = (FriendTypeModel)translator.GetObject(L, errFunc + 1, typeof(FriendTypeModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning FriendTypeModel. Apart from the return type, it differs
        /// from the three-argument form only in the argument count and in skipping PushAny.
        /// </summary>
        public FriendTypeModel __Gen_Delegate_Imp1122(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FriendTypeModel __gen_ret = (FriendTypeModel)translator.GetObject(L, errFunc + 1, typeof(FriendTypeModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGroupTargetCfgModel from an object and two integers, passed as three Lua
        /// arguments.
        /// </summary>
        public GameGroupTargetCfgModel __Gen_Delegate_Imp1123(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Reads the single result left by lua_pcall at the slot the function occupied before
            // the call.
            GameGroupTargetCfgModel __gen_ret = (GameGroupTargetCfgModel)translator.GetObject(L, errFunc + 1, typeof(GameGroupTargetCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GameGroupTargetCfgModel.
        /// </summary>
        public GameGroupTargetCfgModel __Gen_Delegate_Imp1124(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGroupTargetCfgModel __gen_ret = (GameGroupTargetCfgModel)translator.GetObject(L, errFunc + 1, typeof(GameGroupTargetCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GameGroupTargetTypeCfgModel. The object goes first, then the two integers in
        /// declaration order.
        /// </summary>
        public GameGroupTargetTypeCfgModel __Gen_Delegate_Imp1125(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGroupTargetTypeCfgModel __gen_ret = (GameGroupTargetTypeCfgModel)translator.GetObject(L, errFunc + 1, typeof(GameGroupTargetTypeCfgModel));
            // errFunc - 1 is the same height that the error branch passes on, so both paths refer
            // to the entry level.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GameGroupTargetTypeCfgModel.
        /// </summary>
        public GameGroupTargetTypeCfgModel __Gen_Delegate_Imp1126(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GameGroupTargetTypeCfgModel __gen_ret = (GameGroupTargetTypeCfgModel)translator.GetObject(L, errFunc + 1, typeof(GameGroupTargetTypeCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GangBattleGroupModel from the referenced function called with an object and two
        /// integers.
        /// </summary>
        public GangBattleGroupModel __Gen_Delegate_Imp1127(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // With an entry top of 5 this pcall consumes slots 7 to 10 and pushes one value at 7.
            // The handler at 6 stays in place.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GangBattleGroupModel __gen_ret = (GangBattleGroupModel)translator.GetObject(L, errFunc + 1, typeof(GangBattleGroupModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GangBattleGroupModel.
        /// </summary>
        public GangBattleGroupModel __Gen_Delegate_Imp1128(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GangBattleGroupModel __gen_ret = (GangBattleGroupModel)translator.GetObject(L, errFunc + 1, typeof(GangBattleGroupModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GangCallModel from an object and two integers.
        /// </summary>
        public GangCallModel __Gen_Delegate_Imp1129(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The conversion reads the value that lua_pcall left at errFunc + 1. If anything were
            // pushed after the call, this index would still point at the result.
            GangCallModel __gen_ret = (GangCallModel)translator.GetObject(L, errFunc + 1, typeof(GangCallModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GangCallModel.
        /// </summary>
        public GangCallModel __Gen_Delegate_Imp1130(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GangCallModel __gen_ret = (GangCallModel)translator.GetObject(L, errFunc + 1, typeof(GangCallModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GangCarryAwardsModel from an object and two integers.
        /// </summary>
        public GangCarryAwardsModel __Gen_Delegate_Imp1131(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GangCarryAwardsModel __gen_ret = (GangCarryAwardsModel)translator.GetObject(L, errFunc + 1, typeof(GangCarryAwardsModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GangCarryAwardsModel.
        /// </summary>
        public GangCarryAwardsModel __Gen_Delegate_Imp1132(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GangCarryAwardsModel __gen_ret = (GangCarryAwardsModel)translator.GetObject(L, errFunc + 1, typeof(GangCarryAwardsModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GangCarryExtraAwardsModel from an object and two integers.
        /// </summary>
        public GangCarryExtraAwardsModel __Gen_Delegate_Imp1133(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GangCarryExtraAwardsModel __gen_ret = (GangCarryExtraAwardsModel)translator.GetObject(L, errFunc + 1, typeof(GangCarryExtraAwardsModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GangCarryExtraAwardsModel.
        /// </summary>
        public GangCarryExtraAwardsModel __Gen_Delegate_Imp1134(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GangCarryExtraAwardsModel __gen_ret = (GangCarryExtraAwardsModel)translator.GetObject(L, errFunc + 1, typeof(GangCarryExtraAwardsModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GangDonateModel from an object and two integers.
        /// </summary>
        public GangDonateModel __Gen_Delegate_Imp1135(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GangDonateModel __gen_ret = (GangDonateModel)translator.GetObject(L, errFunc + 1, typeof(GangDonateModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GangDonateModel.
        /// </summary>
        public GangDonateModel __Gen_Delegate_Imp1136(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GangDonateModel __gen_ret = (GangDonateModel)translator.GetObject(L, errFunc + 1, typeof(GangDonateModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GetItemModel from an object and two integers.
        /// </summary>
        public GetItemModel __Gen_Delegate_Imp1137(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GetItemModel __gen_ret = (GetItemModel)translator.GetObject(L, errFunc + 1, typeof(GetItemModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GetItemModel.
        /// </summary>
        public GetItemModel __Gen_Delegate_Imp1138(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GetItemModel __gen_ret = (GetItemModel)translator.GetObject(L, errFunc + 1, typeof(GetItemModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GMCmdModel from an object and two integers.
        /// </summary>
        public GMCmdModel __Gen_Delegate_Imp1139(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GMCmdModel __gen_ret = (GMCmdModel)translator.GetObject(L, errFunc + 1, typeof(GMCmdModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GMCmdModel.
        /// </summary>
        public GMCmdModel __Gen_Delegate_Imp1140(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GMCmdModel __gen_ret = (GMCmdModel)translator.GetObject(L, errFunc + 1, typeof(GMCmdModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GoblinAdventureTypeDef from an object and two integers.
        /// </summary>
        public GoblinAdventureTypeDef __Gen_Delegate_Imp1141(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinAdventureTypeDef __gen_ret = (GoblinAdventureTypeDef)translator.GetObject(L, errFunc + 1, typeof(GoblinAdventureTypeDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GoblinAdventureTypeDef.
        /// </summary>
        public GoblinAdventureTypeDef __Gen_Delegate_Imp1142(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinAdventureTypeDef __gen_ret = (GoblinAdventureTypeDef)translator.GetObject(L, errFunc + 1, typeof(GoblinAdventureTypeDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GoblinBoxUnlockModel from an object and two integers.
        /// </summary>
        public GoblinBoxUnlockModel __Gen_Delegate_Imp1143(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinBoxUnlockModel __gen_ret = (GoblinBoxUnlockModel)translator.GetObject(L, errFunc + 1, typeof(GoblinBoxUnlockModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GoblinBoxUnlockModel.
        /// </summary>
        public GoblinBoxUnlockModel __Gen_Delegate_Imp1144(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinBoxUnlockModel __gen_ret = (GoblinBoxUnlockModel)translator.GetObject(L, errFunc + 1, typeof(GoblinBoxUnlockModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns GoblinCharacterModel from an object and two integers.
        /// </summary>
        public GoblinCharacterModel __Gen_Delegate_Imp1145(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinCharacterModel __gen_ret = (GoblinCharacterModel)translator.GetObject(L, errFunc + 1, typeof(GoblinCharacterModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer variant returning GoblinCharacterModel.
        /// </summary>
        public GoblinCharacterModel __Gen_Delegate_Imp1146(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinCharacterModel __gen_ret = (GoblinCharacterModel)translator.GetObject(L, errFunc + 1, typeof(GoblinCharacterModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// This is the only method here that returns GoblinEventModel, and it exists only in the
        /// object-plus-two-integers form. ErrMsgDef, at the top of the file, likewise appears only
        /// in the two-integer form.
        /// </summary>
        public GoblinEventModel __Gen_Delegate_Imp1147(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // It follows the same handler, callee and argument order as every other method in this
            // class: three values after the callee and one result expected.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GoblinEventModel __gen_ret = (GoblinEventModel)translator.GetObject(L, errFunc + 1, typeof(GoblinEventModel));
            // It ends the way every method here ends, reading the result first and then restoring
            // the entry height.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
