/*
 * Bridges C# delegate calls into one Lua function held by this bridge. Each method first pushes an
 * error handler loaded from errorFuncRef, then the function fetched from luaReference, then its
 * arguments in declared order, and runs them in protected mode with lua_pcall. Integers, floats,
 * doubles and bools are pushed with direct push calls, enums with translator.Push, and object
 * values with PushAny. When a method has a result, it reads the single value just above the
 * handler and converts it through the shared ObjectTranslator. A non-zero status leads to a C#
 * exception; on success the stack is cut back to its height on entry.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with one integer and converts its single return value to
        /// List&lt;StrengthenMenuModel&gt;. A Lua error becomes an exception instead of a return
        /// value.
        /// </summary>
        public List<StrengthenMenuModel> __Gen_Delegate_Imp586(int p0)
        {
            // rawL is the native state pointer. Every push and read below uses it, and all indices
            // are positions on this one stack.
            IntPtr L = luaEnv.rawL;
            // load_error_func pushes the handler and returns its absolute index, so errFunc - 1 is
            // the stack top on entry. Example: with 3 values already on the stack, the handler
            // lands at 4, errFunc is 4 and the saved top is 3.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function must sit directly above the handler, at errFunc + 1, with its arguments
            // after it. lua_pcall relies on this order and would call the wrong value if the
            // pushes were swapped.
            LuaAPI.lua_getref(L, luaReference);
            // p0 is the only argument, so the 1 passed to lua_pcall below has to match this single
            // push.
            LuaAPI.xlua_pushinteger(L, p0);
            // Asks for exactly one result. Lua pads a missing return with nil or drops extra ones,
            // so the result replaces the function at errFunc + 1. In the example, the function at
            // 5 becomes the result at 5.
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                // Status 0 means success; any other value means the Lua function raised an error.
                // The entry top (3 in the example) is passed on, the height the stack had before
                // the handler was pushed.
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // GetObject converts the Lua value at errFunc + 1 toward the requested list type. The
            // explicit cast throws InvalidCastException if the returned object has some other
            // type.
            List<StrengthenMenuModel> result = (List<StrengthenMenuModel>)translator.GetObject(L, errFunc + 1, typeof(List<StrengthenMenuModel>));
            // Setting the top to errFunc - 1 removes both the result and the handler. Without this
            // step each call would leave two values behind, and the stack would grow with every
            // invocation.
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// The same one-integer call as the method above; only the list type of the result differs.
        /// </summary>
        public List<StrengthenTypeModel> __Gen_Delegate_Imp587(int p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The cast is checked at run time, so a value the translator returns as another type
            // fails here rather than later in the caller.
            List<StrengthenTypeModel> result = (List<StrengthenTypeModel>)translator.GetObject(L, errFunc + 1, typeof(List<StrengthenTypeModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Takes two integers, pushed p0 then p1, so Lua sees them as its first and second
        /// parameters.
        /// </summary>
        public List<PromoteItemModel> __Gen_Delegate_Imp588(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            // The argument count of 2 must equal the number of pushes above. With a mismatch,
            // lua_pcall would treat a wrong slot as the function.
            int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            List<PromoteItemModel> result = (List<PromoteItemModel>)translator.GetObject(L, errFunc + 1, typeof(List<PromoteItemModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three integer arguments in, one result out, converted to EquipQualityModel.
        /// </summary>
        public EquipQualityModel __Gen_Delegate_Imp589(int p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            // With three arguments the function sits at errFunc + 1 and the arguments at errFunc +
            // 2 through errFunc + 4. The single result replaces all four, again at errFunc + 1.
            int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            EquipQualityModel result = (EquipQualityModel)translator.GetObject(L, errFunc + 1, typeof(EquipQualityModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Mirrors the previous three-integer call; only the result type, EquipSoulModel, differs.
        /// </summary>
        public EquipSoulModel __Gen_Delegate_Imp590(int p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The same index is read as in every single-result method here, because the result
            // position depends only on where the function was pushed, not on how many arguments
            // followed it.
            EquipSoulModel result = (EquipSoulModel)translator.GetObject(L, errFunc + 1, typeof(EquipSoulModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Uses three kinds of push: PushAny for the object, a Lua integer for p1 and a Lua boolean
        /// for p2.
        /// </summary>
        public string __Gen_Delegate_Imp591(object p0, int p1, bool p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            // PushAny chooses how to push p0 from its run-time type, not from the declared object
            // type.
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.lua_pushboolean(L, p2);
            int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Reads the result as text with lua_tostring, without the translator. Under Lua's
            // rules, a numeric return value is turned into its string form.
            string result = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// One object argument in, one result out, converted to PlayerEquipmentStrengthModel.
        /// </summary>
        public PlayerEquipmentStrengthModel __Gen_Delegate_Imp592(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PlayerEquipmentStrengthModel result = (PlayerEquipmentStrengthModel)translator.GetObject(L, errFunc + 1, typeof(PlayerEquipmentStrengthModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Same shape as the method above, but the translator is asked for
        /// PlayerEquipmentRankModel.
        /// </summary>
        public PlayerEquipmentRankModel __Gen_Delegate_Imp593(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PlayerEquipmentRankModel result = (PlayerEquipmentRankModel)translator.GetObject(L, errFunc + 1, typeof(PlayerEquipmentRankModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Returns EquipQualityModel, the same type as the three-integer call earlier; only the
        /// argument list differs.
        /// </summary>
        public EquipQualityModel __Gen_Delegate_Imp594(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            EquipQualityModel result = (EquipQualityModel)translator.GetObject(L, errFunc + 1, typeof(EquipQualityModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Object in, EquipSoulModel out, matching the three-integer variant in result type.
        /// </summary>
        public EquipSoulModel __Gen_Delegate_Imp595(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            EquipSoulModel result = (EquipSoulModel)translator.GetObject(L, errFunc + 1, typeof(EquipSoulModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Passes an object followed by two floats.
        /// </summary>
        public PowerScoreModel __Gen_Delegate_Imp596(object p0, float p1, float p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // lua_pushnumber takes a double, so p1 and p2 are widened from float. The widening is
            // exact, so Lua receives the values the caller passed.
            LuaAPI.lua_pushnumber(L, p1);
            LuaAPI.lua_pushnumber(L, p2);
            int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PowerScoreModel result = (PowerScoreModel)translator.GetObject(L, errFunc + 1, typeof(PowerScoreModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Returns UnityEngine.Color, a struct, so the result is read through the typed Get
        /// overload with an out parameter instead of GetObject and a cast.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp597(object p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // result needs no initial value, because an out parameter obliges Get to assign it.
            UnityEngine.Color result;
            translator.Get(L, errFunc + 1, out result);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// One object argument; the single result is cast to SystemAPICondBaseModel.
        /// </summary>
        public SystemAPICondBaseModel __Gen_Delegate_Imp598(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            SystemAPICondBaseModel result = (SystemAPICondBaseModel)translator.GetObject(L, errFunc + 1, typeof(SystemAPICondBaseModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Object in, SystemGroupModel out, with the same stack handling as the other
        /// single-argument calls.
        /// </summary>
        public SystemGroupModel __Gen_Delegate_Imp599(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            SystemGroupModel result = (SystemGroupModel)translator.GetObject(L, errFunc + 1, typeof(SystemGroupModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Object in, SystemAPIModel out.
        /// </summary>
        public SystemAPIModel __Gen_Delegate_Imp600(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            SystemAPIModel result = (SystemAPIModel)translator.GetObject(L, errFunc + 1, typeof(SystemAPIModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Adds an integer after the object. Both this method and the previous one return
        /// SystemAPIModel; they differ only in this second argument.
        /// </summary>
        public SystemAPIModel __Gen_Delegate_Imp601(object p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            SystemAPIModel result = (SystemAPIModel)translator.GetObject(L, errFunc + 1, typeof(SystemAPIModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// An object plus two integers in, a List&lt;SystemAPIModel&gt; out. Three pushes means the
        /// count given to lua_pcall is 3.
        /// </summary>
        public List<SystemAPIModel> __Gen_Delegate_Imp602(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            List<SystemAPIModel> result = (List<SystemAPIModel>)translator.GetObject(L, errFunc + 1, typeof(List<SystemAPIModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two integers followed by a SystemMenuService.SystemMenuSortType value.
        /// </summary>
        public List<SystemMenuModel> __Gen_Delegate_Imp603(int p0, int p1, SystemMenuService.SystemMenuSortType p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            // The enum goes through translator.Push, the typed overload, instead of being pushed
            // as a raw integer. Its Lua form is whatever the translator uses for that enum type.
            translator.Push(L, p2);
            int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            List<SystemMenuModel> result = (List<SystemMenuModel>)translator.GetObject(L, errFunc + 1, typeof(List<SystemMenuModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Same two leading integers as the previous method, but the third argument is an object
        /// pushed with PushAny, so its Lua form depends on the value passed at run time.
        /// </summary>
        public List<SystemMenuModel> __Gen_Delegate_Imp604(int p0, int p1, object p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            translator.PushAny(L, p2);
            int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            List<SystemMenuModel> result = (List<SystemMenuModel>)translator.GetObject(L, errFunc + 1, typeof(List<SystemMenuModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Object in, TitleMenuModel out.
        /// </summary>
        public TitleMenuModel __Gen_Delegate_Imp605(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            TitleMenuModel result = (TitleMenuModel)translator.GetObject(L, errFunc + 1, typeof(TitleMenuModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Object in, ChengWeiModel out.
        /// </summary>
        public ChengWeiModel __Gen_Delegate_Imp606(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            ChengWeiModel result = (ChengWeiModel)translator.GetObject(L, errFunc + 1, typeof(ChengWeiModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Object in, a List&lt;PlayerSkillModel&gt; out; the list comes from the translator's
        /// conversion of the single Lua result.
        /// </summary>
        public List<PlayerSkillModel> __Gen_Delegate_Imp607(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            List<PlayerSkillModel> result = (List<PlayerSkillModel>)translator.GetObject(L, errFunc + 1, typeof(List<PlayerSkillModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two objects and an integer. Each object is pushed separately with PushAny, so p0 and p1
        /// may arrive in Lua in different forms.
        /// </summary>
        public PlayerSkillModel __Gen_Delegate_Imp608(object p0, object p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            // Three arguments, so the count is 3, and one result is kept at errFunc + 1.
            int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PlayerSkillModel result = (PlayerSkillModel)translator.GetObject(L, errFunc + 1, typeof(PlayerSkillModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Object and integer in, a single PlayerSkillModel out, the element type of the list
        /// returned two methods earlier.
        /// </summary>
        public PlayerSkillModel __Gen_Delegate_Imp609(object p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PlayerSkillModel result = (PlayerSkillModel)translator.GetObject(L, errFunc + 1, typeof(PlayerSkillModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Object and integer in; the result is obtained with GetObject and cast to
        /// EquipPartsSortDef.
        /// </summary>
        public EquipPartsSortDef __Gen_Delegate_Imp610(object p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            EquipPartsSortDef result = (EquipPartsSortDef)translator.GetObject(L, errFunc + 1, typeof(EquipPartsSortDef));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Takes no arguments: only the function is pushed, and lua_pcall gets 0 arguments.
        /// </summary>
        public SystemPlayerModel __Gen_Delegate_Imp611()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            // With nothing pushed after the function, the one result still lands at errFunc + 1.
            int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            SystemPlayerModel result = (SystemPlayerModel)translator.GetObject(L, errFunc + 1, typeof(SystemPlayerModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// No arguments, like the method above; the result is cast to SystemPlayerModelSet instead.
        /// </summary>
        public SystemPlayerModelSet __Gen_Delegate_Imp612()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            SystemPlayerModelSet result = (SystemPlayerModelSet)translator.GetObject(L, errFunc + 1, typeof(SystemPlayerModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Returns SevenAimType through the generic Get&lt;SevenAimType&gt; with an out parameter
        /// rather than GetObject and a cast.
        /// </summary>
        public SevenAimType __Gen_Delegate_Imp613(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            SevenAimType result;
            translator.Get<SevenAimType>(L, errFunc + 1, out result);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Returns nothing, so lua_pcall is asked for 0 results and Lua discards whatever the
        /// function returns.
        /// </summary>
        public void __Gen_Delegate_Imp614(object p0, SevenAimType p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // p1 is a SevenAimType, the type the previous method returns, and it is pushed with
            // the typed Push overload.
            translator.Push(L, p1);
            int status = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Since no result was kept, this settop only removes the handler, which restores the
            // entry height.
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Four arguments and no result: an object, a boolean, and two doubles pushed as Lua
        /// numbers without conversion.
        /// </summary>
        public void __Gen_Delegate_Imp615(object p0, bool p1, double p2, double p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.lua_pushboolean(L, p1);
            LuaAPI.lua_pushnumber(L, p2);
            LuaAPI.lua_pushnumber(L, p3);
            // nargs is 4 to match the four pushes, and nresults is 0 because the method returns
            // void.
            int status = LuaAPI.lua_pcall(L, 4, 0, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Object in, PlayerLiteInfoModel out.
        /// </summary>
        public PlayerLiteInfoModel __Gen_Delegate_Imp616(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PlayerLiteInfoModel result = (PlayerLiteInfoModel)translator.GetObject(L, errFunc + 1, typeof(PlayerLiteInfoModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Alternates object and integer arguments, four in all, and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp617(object p0, int p1, object p2, int p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            translator.PushAny(L, p2);
            LuaAPI.xlua_pushinteger(L, p3);
            // The order of pushes above fixes the parameter order in Lua: p0, p1, p2, p3.
            int status = LuaAPI.lua_pcall(L, 4, 0, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// No arguments; the result is converted to PlayerLiteInfoModel, the same type as the
        /// single-object call two methods earlier.
        /// </summary>
        public PlayerLiteInfoModel __Gen_Delegate_Imp618()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            PlayerLiteInfoModel result = (PlayerLiteInfoModel)translator.GetObject(L, errFunc + 1, typeof(PlayerLiteInfoModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Five arguments and no result. The UIWidget.Pivot in p2 goes through translator.Push,
        /// while p0 and p3 go through PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp619(object p0, int p1, UIWidget.Pivot p2, object p3, bool p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            translator.PushAny(L, p3);
            LuaAPI.lua_pushboolean(L, p4);
            // Five pushes after the function means nargs is 5. The function sits at errFunc + 1
            // and the arguments at errFunc + 2 through errFunc + 6.
            int status = LuaAPI.lua_pcall(L, 5, 0, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// The same five-argument, no-result shape as above, with two integers before the
        /// UIWidget.Pivot and the object last.
        /// </summary>
        public void __Gen_Delegate_Imp620(object p0, int p1, int p2, UIWidget.Pivot p3, object p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            translator.Push(L, p3);
            translator.PushAny(L, p4);
            int status = LuaAPI.lua_pcall(L, 5, 0, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// An integer first, then an object; the result is cast to List&lt;TargetRoleMenuItem&gt;.
        /// </summary>
        public List<TargetRoleMenuItem> __Gen_Delegate_Imp621(int p0, object p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            translator.PushAny(L, p1);
            int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            List<TargetRoleMenuItem> result = (List<TargetRoleMenuItem>)translator.GetObject(L, errFunc + 1, typeof(List<TargetRoleMenuItem>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Returns DialogCtrllerType through Get&lt;DialogCtrllerType&gt; and an out parameter, as
        /// the method above does for SevenAimType.
        /// </summary>
        public DialogCtrllerType __Gen_Delegate_Imp622(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            DialogCtrllerType result;
            translator.Get<DialogCtrllerType>(L, errFunc + 1, out result);
            // The value has already been read into result before settop drops its slot; in every
            // method here that returns a value, the read comes before the settop.
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }
    }
}
