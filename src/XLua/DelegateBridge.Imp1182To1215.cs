/*
 * Calls the Lua function this bridge holds, from C#, and returns its single result as a typed C#
 * object. Each method follows the same sequence on luaEnv's shared Lua stack: push the error
 * handler named by errorFuncRef, push the function named by luaReference, push the arguments in
 * order, run a protected call, convert the result, then cut the stack back to its entry height.
 * Most return types have two methods: one takes an object and two ints and passes three arguments,
 * the other takes two ints and passes two. PetAptitudeDef has only the three-argument form. The
 * order of steps matters because the result index and the restore height are both computed from
 * the handler's stack position.
 */
using System;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the wrapped Lua function with p0 and p1 and returns its first result, converted to
        /// MarketItemAuctionTypeCfgModel.
        /// </summary>
        public MarketItemAuctionTypeCfgModel __Gen_Delegate_Imp1182(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            // load_error_func pushes the handler and returns its stack index. On an empty stack
            // that index is 1, so the function lands at 2, p0 and p1 at 3 and 4, and after the
            // call the result sits at 2.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function must sit directly above the handler, because lua_pcall takes the value
            // just below its arguments as the callee.
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            // Asks for exactly one result. Lua pads with nil if the function returns nothing and
            // drops any extras, so the slot at errFunc + 1 is filled whenever the status is zero.
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                // errFunc - 1 is the stack height before the handler was pushed, the same height
                // the success path restores with lua_settop.
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // lua_pcall replaced the function and its arguments with the one result, so the result
            // now occupies the function's old slot at errFunc + 1.
            MarketItemAuctionTypeCfgModel result = (MarketItemAuctionTypeCfgModel)translator.GetObject(L, errFunc + 1, typeof(MarketItemAuctionTypeCfgModel));
            // Removes both the result and the handler, so the result has to be converted before
            // this line while its slot still exists.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument form returning MarketLvFilterCfgModel. p0 is pushed first, so the Lua
        /// function receives it as its first parameter, followed by p1 and p2.
        /// </summary>
        public MarketLvFilterCfgModel __Gen_Delegate_Imp1183(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // PushAny decides how to push p0 from its runtime type, since the parameter is
            // declared only as object.
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            // The count here is 3, not 2. It must match the number of pushes after the function,
            // or lua_pcall would treat a different slot as the callee.
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // With the handler at 1, the function was at 2 and p0, p1, p2 at 3 to 5; after the
            // call only the result remains, at 2, which is errFunc + 1.
            MarketLvFilterCfgModel result = (MarketLvFilterCfgModel)translator.GetObject(L, errFunc + 1, typeof(MarketLvFilterCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer counterpart of Imp1183 with the same return type. Nothing is pushed before
        /// p0 here, so p0 is the first Lua argument.
        /// </summary>
        public MarketLvFilterCfgModel __Gen_Delegate_Imp1184(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Every int value fits exactly in a Lua number, so negative or large values reach the
            // function unchanged.
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MarketLvFilterCfgModel result = (MarketLvFilterCfgModel)translator.GetObject(L, errFunc + 1, typeof(MarketLvFilterCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Returns a MarketStallboothCfgModel from a three-argument call. On a Lua error it leaves
        /// through ThrowExceptionFromError and never reaches the conversion.
        /// </summary>
        public MarketStallboothCfgModel __Gen_Delegate_Imp1185(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MarketStallboothCfgModel result = (MarketStallboothCfgModel)translator.GetObject(L, errFunc + 1, typeof(MarketStallboothCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning MarketStallboothCfgModel. After a normal return, the handler,
        /// function, arguments and result are all gone from the stack.
        /// </summary>
        public MarketStallboothCfgModel __Gen_Delegate_Imp1186(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            // With only integer arguments, translator is used here solely to convert the result.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MarketStallboothCfgModel result = (MarketStallboothCfgModel)translator.GetObject(L, errFunc + 1, typeof(MarketStallboothCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning MarketStallCfgModel. The pushes after lua_getref must stay
        /// in the order p0, p1, p2, because Lua binds arguments by position.
        /// </summary>
        public MarketStallCfgModel __Gen_Delegate_Imp1187(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The typeof argument tells the translator which C# type to build from the Lua value,
            // and the cast target matches it, so the two must be changed together.
            MarketStallCfgModel result = (MarketStallCfgModel)translator.GetObject(L, errFunc + 1, typeof(MarketStallCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning MarketStallCfgModel. p0 and p1 become the Lua function's
        /// first and second parameters.
        /// </summary>
        public MarketStallCfgModel __Gen_Delegate_Imp1188(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            // On a zero status the stack holds only the handler and the result. For example, with
            // errFunc = 5 the result is at 6, and lua_settop(4) removes both.
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MarketStallCfgModel result = (MarketStallCfgModel)translator.GetObject(L, errFunc + 1, typeof(MarketStallCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Returns a MarketStallItemTypeCfgModel from a call with an object and two integers, using
        /// the same push, call, convert and restore order as the methods above.
        /// </summary>
        public MarketStallItemTypeCfgModel __Gen_Delegate_Imp1189(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            // errFunc is an absolute stack index. The later offsets errFunc + 1 and errFunc - 1
            // are correct only while the slots below the handler stay as they were.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MarketStallItemTypeCfgModel result = (MarketStallItemTypeCfgModel)translator.GetObject(L, errFunc + 1, typeof(MarketStallItemTypeCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer counterpart of Imp1189. Both return a MarketStallItemTypeCfgModel and differ
        /// only in whether an object precedes the integers.
        /// </summary>
        public MarketStallItemTypeCfgModel __Gen_Delegate_Imp1190(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MarketStallItemTypeCfgModel result = (MarketStallItemTypeCfgModel)translator.GetObject(L, errFunc + 1, typeof(MarketStallItemTypeCfgModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning MarriageRankModel. The object argument goes through
        /// PushAny, while p1 and p2 go through xlua_pushinteger and always arrive as numbers.
        /// </summary>
        public MarriageRankModel __Gen_Delegate_Imp1191(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MarriageRankModel result = (MarriageRankModel)translator.GetObject(L, errFunc + 1, typeof(MarriageRankModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning MarriageRankModel. Because lua_pcall requests a single return
        /// slot, any second value the Lua function returns is discarded.
        /// </summary>
        public MarriageRankModel __Gen_Delegate_Imp1192(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                // Control leaves by exception here, so the conversion and the stack trim below are
                // skipped on this path.
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MarriageRankModel result = (MarriageRankModel)translator.GetObject(L, errFunc + 1, typeof(MarriageRankModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Returns a MasterTaskRewardModel from a three-argument Lua call. Which Lua code runs is
        /// decided by the function luaReference names for this bridge instance.
        /// </summary>
        public MasterTaskRewardModel __Gen_Delegate_Imp1193(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // If the Lua function returned nothing, this slot holds the nil that lua_pcall padded
            // in for the one requested result.
            MasterTaskRewardModel result = (MasterTaskRewardModel)translator.GetObject(L, errFunc + 1, typeof(MasterTaskRewardModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning MasterTaskRewardModel. Example: with three values already on
        /// the stack, the handler goes to 4, the function to 5 and p0, p1 to 6 and 7; the result is
        /// read at 5 and the top is reset to 3.
        /// </summary>
        public MasterTaskRewardModel __Gen_Delegate_Imp1194(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MasterTaskRewardModel result = (MasterTaskRewardModel)translator.GetObject(L, errFunc + 1, typeof(MasterTaskRewardModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call producing a MaterialModel. p0 may be any C# value, and PushAny
        /// chooses how it appears in Lua.
        /// </summary>
        public MaterialModel __Gen_Delegate_Imp1195(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MaterialModel result = (MaterialModel)translator.GetObject(L, errFunc + 1, typeof(MaterialModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form producing a MaterialModel. It uses the same luaEnv stack as every other
        /// bridge call, which is why each call restores the height it started from.
        /// </summary>
        public MaterialModel __Gen_Delegate_Imp1196(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MaterialModel result = (MaterialModel)translator.GetObject(L, errFunc + 1, typeof(MaterialModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning MissionClassifyDef. A Lua error reaches the caller as a C#
        /// exception from ThrowExceptionFromError, not as a returned value.
        /// </summary>
        public MissionClassifyDef __Gen_Delegate_Imp1197(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MissionClassifyDef result = (MissionClassifyDef)translator.GetObject(L, errFunc + 1, typeof(MissionClassifyDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning MissionClassifyDef. The nargs value 2 in lua_pcall matches
        /// the two integer pushes after the function.
        /// </summary>
        public MissionClassifyDef __Gen_Delegate_Imp1198(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MissionClassifyDef result = (MissionClassifyDef)translator.GetObject(L, errFunc + 1, typeof(MissionClassifyDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning MountFateModel. The layout follows what lua_pcall expects:
        /// the handler lowest, the function above it, then the arguments directly above the
        /// function.
        /// </summary>
        public MountFateModel __Gen_Delegate_Imp1199(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MountFateModel result = (MountFateModel)translator.GetObject(L, errFunc + 1, typeof(MountFateModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning MountFateModel. The Lua type of each argument follows from
        /// the declared int parameters rather than from any runtime inspection.
        /// </summary>
        public MountFateModel __Gen_Delegate_Imp1200(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MountFateModel result = (MountFateModel)translator.GetObject(L, errFunc + 1, typeof(MountFateModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning MountLevelModel. Like the other object forms, it adds one
        /// leading argument to its two-integer partner.
        /// </summary>
        public MountLevelModel __Gen_Delegate_Imp1201(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            // The status is only compared with 0, so any nonzero code, whatever error it reports,
            // takes the same exception path.
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MountLevelModel result = (MountLevelModel)translator.GetObject(L, errFunc + 1, typeof(MountLevelModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning MountLevelModel. Example: called with p0 = 10 and p1 = 2, the
        /// Lua function runs as f(10, 2), and its first return value is converted.
        /// </summary>
        public MountLevelModel __Gen_Delegate_Imp1202(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MountLevelModel result = (MountLevelModel)translator.GetObject(L, errFunc + 1, typeof(MountLevelModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning MountMountFateModel. Called with an object o, 10 and 2,
        /// Lua sees f applied to o as pushed by PushAny, then 10 and 2.
        /// </summary>
        public MountMountFateModel __Gen_Delegate_Imp1203(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MountMountFateModel result = (MountMountFateModel)translator.GetObject(L, errFunc + 1, typeof(MountMountFateModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning MountMountFateModel. After a normal return the Lua stack top
        /// is errFunc - 1, the value it had on entry.
        /// </summary>
        public MountMountFateModel __Gen_Delegate_Imp1204(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MountMountFateModel result = (MountMountFateModel)translator.GetObject(L, errFunc + 1, typeof(MountMountFateModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning MountRankModel. The Lua function runs to completion inside
        /// lua_pcall, so the result is on the stack as soon as the status check passes.
        /// </summary>
        public MountRankModel __Gen_Delegate_Imp1205(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MountRankModel result = (MountRankModel)translator.GetObject(L, errFunc + 1, typeof(MountRankModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning MountRankModel. It uses the same offsets as the rest: handler
        /// at errFunc, function and later result at errFunc + 1, arguments above, restore to
        /// errFunc - 1.
        /// </summary>
        public MountRankModel __Gen_Delegate_Imp1206(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            MountRankModel result = (MountRankModel)translator.GetObject(L, errFunc + 1, typeof(MountRankModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning NPCCmdModel. translator is used twice here: once by
        /// PushAny on the way in and once by GetObject on the way out.
        /// </summary>
        public NPCCmdModel __Gen_Delegate_Imp1207(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            NPCCmdModel result = (NPCCmdModel)translator.GetObject(L, errFunc + 1, typeof(NPCCmdModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning NPCCmdModel. The handler is loaded before anything else, so
        /// it sits below the function and lua_pcall can name it by index.
        /// </summary>
        public NPCCmdModel __Gen_Delegate_Imp1208(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            NPCCmdModel result = (NPCCmdModel)translator.GetObject(L, errFunc + 1, typeof(NPCCmdModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning ObjectBuffCfg. Across these methods, only the argument
        /// list, the nargs count and the result type change.
        /// </summary>
        public ObjectBuffCfg __Gen_Delegate_Imp1209(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            ObjectBuffCfg result = (ObjectBuffCfg)translator.GetObject(L, errFunc + 1, typeof(ObjectBuffCfg));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning ObjectBuffCfg. The converted value is kept in a local so the
        /// stack can be trimmed before it is returned.
        /// </summary>
        public ObjectBuffCfg __Gen_Delegate_Imp1210(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            ObjectBuffCfg result = (ObjectBuffCfg)translator.GetObject(L, errFunc + 1, typeof(ObjectBuffCfg));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning PackageAutoDecomposeModel. p1 and p2 arrive in Lua as the
        /// second and third parameters, behind p0.
        /// </summary>
        public PackageAutoDecomposeModel __Gen_Delegate_Imp1211(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PackageAutoDecomposeModel result = (PackageAutoDecomposeModel)translator.GetObject(L, errFunc + 1, typeof(PackageAutoDecomposeModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning PackageAutoDecomposeModel. With the stack at height 2 on
        /// entry, errFunc is 3; the result is read at 4 before lua_settop(2).
        /// </summary>
        public PackageAutoDecomposeModel __Gen_Delegate_Imp1212(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PackageAutoDecomposeModel result = (PackageAutoDecomposeModel)translator.GetObject(L, errFunc + 1, typeof(PackageAutoDecomposeModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning PackageUnlockCellModel. The object argument is the only
        /// one that passes through the translator on the way in.
        /// </summary>
        public PackageUnlockCellModel __Gen_Delegate_Imp1213(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PackageUnlockCellModel result = (PackageUnlockCellModel)translator.GetObject(L, errFunc + 1, typeof(PackageUnlockCellModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two-integer form returning PackageUnlockCellModel. The two pushes after lua_getref are
        /// the only arguments the Lua function receives.
        /// </summary>
        public PackageUnlockCellModel __Gen_Delegate_Imp1214(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            if (LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PackageUnlockCellModel result = (PackageUnlockCellModel)translator.GetObject(L, errFunc + 1, typeof(PackageUnlockCellModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three-argument call returning PetAptitudeDef, using the same handler, push, call,
        /// convert and restore sequence as the methods above.
        /// </summary>
        public PetAptitudeDef __Gen_Delegate_Imp1215(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            if (LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc) != 0)
            {
                // errFunc - 1 here equals the height that lua_settop restores on the success path
                // below.
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PetAptitudeDef result = (PetAptitudeDef)translator.GetObject(L, errFunc + 1, typeof(PetAptitudeDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return result;
        }
    }
}
