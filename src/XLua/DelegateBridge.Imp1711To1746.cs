/*
 * Lets C# call a Lua function as if it were a typed delegate. Each method takes one object
 * argument and calls the Lua function referenced by luaReference on the environment's Lua state,
 * under a protected call. It then turns the single return value into the method's return type:
 * either a GameSprotoType type or a List of one. The methods match step for step and differ only
 * in that type. All share luaEnv's state, its translator and the errorFuncRef handler. Each call
 * pushes the handler, the function and the argument in that order, and on the success path pops
 * them all again before returning, so the stack is left at its height on entry.
 */
using System;
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the wrapped Lua function with p0 and returns its result as a List of award_info;
        /// the steps below are the pattern every method in this class follows.
        /// </summary>
        public List<GameSprotoType.award_info> __Gen_Delegate_Imp1711(object p0)
        {
            // rawL is the raw Lua state pointer that all the stack calls below work on; it is read
            // from luaEnv on each call rather than kept in a local field.
            IntPtr state = luaEnv.rawL;
            // Pushes the error handler stored under errorFuncRef and gets back its stack index,
            // from which every other index here is derived. The function goes at errorFunc + 1,
            // the argument at errorFunc + 2, and errorFunc - 1 is the height before this method
            // pushed anything. For example, with 3 values already on the stack, errorFunc is 4,
            // the function lands at 5 and p0 at 6, and the top is restored to 3 at the end.
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            // The translator converts in both directions: it pushes p0 into Lua and reads the
            // result back out.
            ObjectTranslator translator = luaEnv.translator;
            // Pushes the Lua function this bridge wraps, found by its registry reference; it must
            // go on before the argument, since lua_pcall expects the function directly below its
            // arguments.
            LuaDLL.Lua.lua_getref(state, luaReference);
            // PushAny takes an object, so how p0 is represented in Lua depends on its runtime
            // type, not on a declared parameter type.
            translator.PushAny(state, p0);
            // One argument in, one result out. Lua adjusts the return count to exactly one, so a
            // function returning nothing yields nil and extra values are dropped. A nonzero status
            // means the call failed; errorFunc is passed as the message handler so it runs before
            // the stack unwinds.
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                // On failure the error object sits on the stack in place of the function and
                // argument; this call turns it into a C# exception and is given errorFunc - 1, the
                // height before this method pushed anything.
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // After a successful pcall the function and argument have been replaced by the one
            // result, so it sits at errorFunc + 1, just above the handler. If GetObject returns
            // null, the cast to List passes and null is returned.
            var result = (List<GameSprotoType.award_info>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.award_info>));
            // Drops both the result and the error handler, leaving the stack at its height on
            // entry; without it every call would leave two values behind. The result must be read
            // before this line, since the slot is gone after it.
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.special_activity __Gen_Delegate_Imp1712(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // The typeof argument and the cast must name the same type, here special_activity;
            // this method differs from the List ones only in asking for a single object.
            var result = (GameSprotoType.special_activity)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.special_activity));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.ban_info __Gen_Delegate_Imp1713(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // Read at errorFunc + 1: with the handler at 4 and the function and argument at 5 and
            // 6 before the call, the ban_info result ends up at 5.
            var result = (GameSprotoType.ban_info)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.ban_info));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.stall_data __Gen_Delegate_Imp1714(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function is pushed fresh from the registry on each call, after the handler, so
            // the handler stays below it and outlives the call.
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (GameSprotoType.stall_data)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.stall_data));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.equipt_part> __Gen_Delegate_Imp1715(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            // Status 0 is success in Lua; only a nonzero status takes the exception path, and then
            // no equipt_part list is read.
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.equipt_part>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.equipt_part>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.fashionply> __Gen_Delegate_Imp1716(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.fashionply>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.fashionply>));
            // Restoring the top here keeps the stack balanced across repeated calls into this
            // bridge; the fashionply list was already obtained on the line above.
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.equipt_item_visual> __Gen_Delegate_Imp1717(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            // The argument is pushed last, at errorFunc + 2, so lua_pcall's argument count of 1
            // covers exactly this one value.
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.equipt_item_visual>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.equipt_item_visual>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.attribute> __Gen_Delegate_Imp1718(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            // Because nresults is 1, a Lua function that returns two values still leaves a single
            // slot to read; the second is discarded before the attribute list is built.
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.attribute>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.attribute>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.equipt_tip> __Gen_Delegate_Imp1719(object p0)
        {
            IntPtr state = luaEnv.rawL;
            // The handler index stays fixed for the rest of the call, since everything pushed
            // later sits above it; all offsets in this method count from it.
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.equipt_tip>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.equipt_tip>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.equipt_item __Gen_Delegate_Imp1720(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // equipt_item is requested as a single value, not a list; the return type alone
            // decides which form GetObject is asked for.
            var result = (GameSprotoType.equipt_item)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.equipt_item));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.stone_hole> __Gen_Delegate_Imp1721(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            // p0 is handed to PushAny with no check of its own, so any conversion rules for it
            // live in the translator, not in this method.
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.stone_hole>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.stone_hole>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.cur_fashion __Gen_Delegate_Imp1722(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                // On this failure path the result is never converted to cur_fashion; the message
                // handler has already run by the time lua_pcall returns.
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (GameSprotoType.cur_fashion)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.cur_fashion));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.generral_data __Gen_Delegate_Imp1723(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // generral_data is read as a single object here; the List form of it is returned by a
            // separate method, since each return shape needs its own delegate method.
            var result = (GameSprotoType.generral_data)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.generral_data));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.group_member> __Gen_Delegate_Imp1724(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            // The same translator instance pushes p0 here and converts the group_member list after
            // the call.
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.group_member>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.group_member>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.hp_info> __Gen_Delegate_Imp1725(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // With an empty stack on entry, errorFunc is 1, the function sits at 2, the hp_info
            // list is read from 2, and settop(0) empties the stack again.
            var result = (List<GameSprotoType.hp_info>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.hp_info>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        /// <summary>
        /// Calls the wrapped Lua function with p0 and returns a List of league_skill; nothing is
        /// kept between calls, since everything pushed on success is popped before return.
        /// </summary>
        public List<GameSprotoType.league_skill> __Gen_Delegate_Imp1726(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.league_skill>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.league_skill>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.league_building> __Gen_Delegate_Imp1727(object p0)
        {
            IntPtr state = luaEnv.rawL;
            // The handler is loaded first so its index is below the function and argument, which
            // lua_pcall removes; it is still there afterwards for settop to drop.
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.league_building>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.league_building>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.league_apply_info> __Gen_Delegate_Imp1728(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            // The function and its single argument are now on top, in that order, which is the
            // layout lua_pcall needs for a call with one argument.
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.league_apply_info>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.league_apply_info>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.league_vote_info __Gen_Delegate_Imp1729(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // league_vote_info is a single value, so exactly one stack slot is converted; nothing
            // above errorFunc + 1 is read.
            var result = (GameSprotoType.league_vote_info)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.league_vote_info));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.xitem> __Gen_Delegate_Imp1730(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.xitem>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.xitem>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            // Returned only after the stack has been restored, so callers never see the Lua stack
            // holding values from this call.
            return result;
        }

        public List<GameSprotoType.mountply> __Gen_Delegate_Imp1731(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            // A nonzero status is the only check made on the call; on success the mountply list is
            // read without first testing what kind of Lua value came back, leaving that to
            // GetObject.
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.mountply>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.mountply>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.fateply> __Gen_Delegate_Imp1732(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.fateply>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.fateply>));
            // settop to errorFunc - 1 pops two slots, the fateply result and the handler below it;
            // passing errorFunc instead would leave the handler behind.
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.bioticor_visual> __Gen_Delegate_Imp1733(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            // For the bioticor_visual list, p0 is the only input; the Lua function receives
            // nothing else from this bridge.
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.bioticor_visual>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.bioticor_visual>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.drop_item> __Gen_Delegate_Imp1734(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            // The 1, 1 pair is one argument and one result; reading the drop_item list below
            // relies on that single result being at errorFunc + 1.
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.drop_item>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.drop_item>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.generral_data> __Gen_Delegate_Imp1735(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // The List form of generral_data; reading it must come before settop, because
            // afterwards the slot at errorFunc + 1 no longer holds the result.
            var result = (List<GameSprotoType.generral_data>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.generral_data>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.pet_aptitude> __Gen_Delegate_Imp1736(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // luaReference is the same field for every method of this bridge, so the method chosen
            // decides only how the result is typed, here as a pet_aptitude list.
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.pet_aptitude>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.pet_aptitude>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.pet_info> __Gen_Delegate_Imp1737(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // For reference types the cast only changes the static type; the conversion itself is
            // done by GetObject from the type it is given, here the pet_info list.
            var result = (List<GameSprotoType.pet_info>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.pet_info>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        /// <summary>
        /// Returns the Lua function's result for p0 as one package_data, following the same push,
        /// call, read and pop order as every method here.
        /// </summary>
        public GameSprotoType.package_data __Gen_Delegate_Imp1738(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (GameSprotoType.package_data)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.package_data));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.equip_data __Gen_Delegate_Imp1739(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                // The pcall status decides which path runs; only the error path skips reading
                // equip_data below.
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (GameSprotoType.equip_data)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.equip_data));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.activity_data __Gen_Delegate_Imp1740(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (GameSprotoType.activity_data)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.activity_data));
            // The activity_data value was obtained on the line above, so dropping its Lua slot
            // here does not change the reference that is returned.
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public List<GameSprotoType.mail> __Gen_Delegate_Imp1741(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // Pushing the function before the handler would put the handler in the function's slot
            // and make lua_pcall call the wrong value; handler, then function, then argument
            // avoids that.
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (List<GameSprotoType.mail>)translator.GetObject(state, errorFunc + 1, typeof(List<GameSprotoType.mail>));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.task_info __Gen_Delegate_Imp1742(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            // A nonzero return covers any failure inside the Lua function, including errors it
            // raises itself; task_info is read only when the status is 0.
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (GameSprotoType.task_info)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.task_info));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.social_data __Gen_Delegate_Imp1743(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // The result slot index does not depend on how many values the Lua function returned,
            // since nresults 1 always leaves exactly one, here read as social_data.
            var result = (GameSprotoType.social_data)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.social_data));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.petdata __Gen_Delegate_Imp1744(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            // p0 sits at errorFunc + 2 until the call, after which lua_pcall has removed it along
            // with the function.
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (GameSprotoType.petdata)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.petdata));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.league_data __Gen_Delegate_Imp1745(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            var result = (GameSprotoType.league_data)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.league_data));
            // After this the stack top equals its value before load_error_func, so repeated calls
            // to the league_data method see the same layout each time.
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }

        public GameSprotoType.achieve_info __Gen_Delegate_Imp1746(object p0)
        {
            IntPtr state = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(state, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(state, luaReference);
            translator.PushAny(state, p0);
            if (LuaDLL.Lua.lua_pcall(state, 1, 1, errorFunc) != 0)
            {
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            }
            // As in every method here, the typeof and the cast name the same type, achieve_info,
            // so GetObject is asked for exactly what the method returns.
            var result = (GameSprotoType.achieve_info)translator.GetObject(state, errorFunc + 1, typeof(GameSprotoType.achieve_info));
            LuaDLL.Lua.lua_settop(state, errorFunc - 1);
            return result;
        }
    }
}
