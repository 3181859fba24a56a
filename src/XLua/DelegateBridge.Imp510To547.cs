/*
 * Each public method here turns one C# call into a call of a single Lua function. It loads the
 * error handler registered under errorFuncRef, pushes the function held at luaReference and then
 * the arguments in parameter order, and runs lua_pcall. It then converts the results back to C#
 * types and resets the stack. All methods work on the shared state luaEnv.rawL and its translator
 * with the same layout: the handler sits at errFunc, and the function, later replaced by its
 * results, starts at errFunc + 1. Results must be read before lua_settop(L, errFunc - 1) drops the
 * handler and everything above it. The methods differ only in the push and read calls that fit
 * each signature.
 */
using System;
using XLua.LuaDLL;
using System.Collections.Generic;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
	/// <summary>
	/// Pushes p0 through PushAny and p1 as a Lua integer, then asks for exactly one result. The
	/// nargs value passed to lua_pcall must equal the number of values pushed after the function,
	/// or Lua would call the wrong stack slot.
	/// </summary>
	public System.Collections.Generic.List<ShopItemModel> __Gen_Delegate_Imp510(object p0, int p1)
        {
            // Every stack operation below targets this one raw state, so the slot numbers computed
            // from errFunc are only meaningful on it.
            RealStatePtr L = luaEnv.rawL;
            // load_error_func leaves the handler on top and returns its absolute slot. That makes
            // errFunc - 1 the stack height on entry, which every exit path below uses as its
            // restore point.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The Lua function goes at errFunc + 1, directly above the handler, and the arguments
            // follow it, because lua_pcall expects the function below its arguments.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // PushAny chooses the Lua representation from p0's runtime type, while the int
            // parameter below takes the dedicated integer push.
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // With nargs 2 and nresults 1, a successful call replaces the function and both
            // arguments with exactly one value at errFunc + 1. Lua pads a missing return with nil
            // and drops extra ones. Passing errFunc makes the handler run when the Lua code raises
            // an error.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            // A nonzero status means the Lua side failed. ThrowExceptionFromError receives errFunc
            // - 1, the slot just below the handler, rather than the current top.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The explicit cast throws InvalidCastException if GetObject yields an object of
            // another type; a null result passes through as a null list.
            System.Collections.Generic.List<ShopItemModel> __gen_ret = (System.Collections.Generic.List<ShopItemModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ShopItemModel>));
            // Restores the entry height by removing the handler and the result. This has to follow
            // the read above, since afterwards slot errFunc + 1 no longer holds the result.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Same sequence as Imp510, except that both arguments go through PushAny and the single result
	/// is cast to ShopItemModel instead of a list.
	/// </summary>
	public ShopItemModel __Gen_Delegate_Imp511(object p0, object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ShopItemModel __gen_ret = (ShopItemModel)translator.GetObject(L, errFunc + 1, typeof(ShopItemModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Three arguments: p0 as an object, then p1 and p2 as Lua integers, so the Lua function sees
	/// them as its first, second and third parameters. nargs is 3 to match the three pushes.
	/// </summary>
	public System.Collections.Generic.List<ShopItemModel> __Gen_Delegate_Imp512(object p0, int p1, int p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Worked example of the slot arithmetic: with 4 values on the stack at entry, the
            // handler sits at 5, and the function and three arguments occupy 6 to 9. After the
            // call, the one result sits at 6, which is errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<ShopItemModel> __gen_ret = (System.Collections.Generic.List<ShopItemModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ShopItemModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Takes the same three arguments in the same order as Imp512 but reads one ShopItemModel
	/// instead of a list; the requested type is the only difference.
	/// </summary>
	public ShopItemModel __Gen_Delegate_Imp513(object p0, int p1, int p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ShopItemModel __gen_ret = (ShopItemModel)translator.GetObject(L, errFunc + 1, typeof(ShopItemModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Hands back three values through out parameters instead of a return value. lua_pcall is asked
	/// for 3 results, which land at errFunc + 1, + 2 and + 3 in the order the Lua function returns
	/// them.
	/// </summary>
	public void __Gen_Delegate_Imp514(object p0, out string p1, out int p2, out int p3)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // nresults 3 makes Lua pad missing returns with nil and discard extras, so on success
            // the three slots read below exist whatever the Lua function returns.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 3, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            {
                    
                    // The first Lua return becomes the string p1 through lua_tostring.
                    p1 = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                    
                    // The second and third returns are read as integers into p2 and p3. The
                    // offsets must follow the Lua return order, so swapping these reads would swap
                    // the values.
                    p2 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                    
                    p3 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 3);
                    
                }
            // Pops all three results and the handler at once; by this point every out parameter
            // has been assigned.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
	/// <summary>
	/// Takes one object argument and casts one List&lt;PlayerSkillDmgTypeModel&gt; result from
	/// GetObject.
	/// </summary>
	public System.Collections.Generic.List<PlayerSkillDmgTypeModel> __Gen_Delegate_Imp515(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<PlayerSkillDmgTypeModel> __gen_ret = (System.Collections.Generic.List<PlayerSkillDmgTypeModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlayerSkillDmgTypeModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Takes one object argument and reads one PlayerSkillModel through GetObject and a cast.
	/// </summary>
	public PlayerSkillModel __Gen_Delegate_Imp516(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerSkillModel __gen_ret = (PlayerSkillModel)translator.GetObject(L, errFunc + 1, typeof(PlayerSkillModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// The result is read with lua_tonumber rather than through the translator, which yields a
	/// double directly with no cast involved.
	/// </summary>
	public double __Gen_Delegate_Imp517(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Reads slot errFunc + 1 as a number; the reset below must still follow this read.
            double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Six arguments and no result: an object, two Lua integers, then three more objects, pushed in
	/// parameter order so the Lua parameters line up one to one.
	/// </summary>
	public void __Gen_Delegate_Imp518(object p0, int p1, int p2, object p3, object p4, object p5)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            translator.PushAny(L, p3);
            translator.PushAny(L, p4);
            translator.PushAny(L, p5);
            
            // nresults 0 makes Lua discard whatever the function returns, so on success only the
            // handler remains above the entry height.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Still needed with no result, because otherwise the handler pushed by load_error_func
            // would stay on the shared stack, which would grow by one slot per call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
	/// <summary>
	/// Two objects, two integers and two booleans in parameter order. The bool parameters use
	/// lua_pushboolean, so Lua receives true or false rather than a translated object.
	/// </summary>
	public void __Gen_Delegate_Imp519(object p0, object p1, int p2, int p3, bool p4, bool p5)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            LuaDLL.Lua.lua_pushboolean(L, p4);
            LuaDLL.Lua.lua_pushboolean(L, p5);
            
            // The count 6 covers the function's six pushes; the function itself is not counted in
            // nargs.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
	/// <summary>
	/// Returns the enum ShopItemStatus. Instead of casting a GetObject result, this method reads
	/// the value with translator.Get into an out local, as every enum-returning method here does.
	/// </summary>
	public ShopItemStatus __Gen_Delegate_Imp520(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                ShopItemStatus __gen_ret;
                // Get fills __gen_ret from slot errFunc + 1; the reset comes only afterwards, so
                // that slot is still valid when read.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
	/// <summary>
	/// Three objects, then two longs. p3 and p4 go through lua_pushint64, so they are pushed by the
	/// 64-bit path instead of the int path that xlua_pushinteger serves for int parameters.
	/// </summary>
	public void __Gen_Delegate_Imp521(object p0, object p1, object p2, long p3, long p4)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            LuaDLL.Lua.lua_pushint64(L, p3);
            LuaDLL.Lua.lua_pushint64(L, p4);
            
            // Five pushes after the function give nargs 5; no result is requested.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
	/// <summary>
	/// Takes an object and an integer and reads one TextModel through GetObject and a cast.
	/// </summary>
	public TextModel __Gen_Delegate_Imp522(object p0, int p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TextModel __gen_ret = (TextModel)translator.GetObject(L, errFunc + 1, typeof(TextModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Pushes an object, an integer and a boolean, and reads one List&lt;RankDetailModel&gt;.
	/// Imp529 returns the same type but takes two integers in place of the integer and boolean.
	/// </summary>
	public System.Collections.Generic.List<RankDetailModel> __Gen_Delegate_Imp523(object p0, int p1, bool p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<RankDetailModel> __gen_ret = (System.Collections.Generic.List<RankDetailModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<RankDetailModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Takes no arguments, so nothing is pushed after the function and nargs is 0. The single
	/// RankMenuModelSet result still lands at errFunc + 1, where the function was.
	/// </summary>
	public RankMenuModelSet __Gen_Delegate_Imp524()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            // With nothing pushed, lua_pcall finds the function itself on top of the stack.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            RankMenuModelSet __gen_ret = (RankMenuModelSet)translator.GetObject(L, errFunc + 1, typeof(RankMenuModelSet));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// The only method here whose first parameter is an integer: p0, p1 and p2 go through
	/// xlua_pushinteger before the object p3, and no result is requested.
	/// </summary>
	public void __Gen_Delegate_Imp525(int p0, int p1, int p2, object p3)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            translator.PushAny(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
	/// <summary>
	/// Takes one object argument and reads one List&lt;RankMenuModel&gt;; Imp527 returns the same
	/// type from two object arguments.
	/// </summary>
	public System.Collections.Generic.List<RankMenuModel> __Gen_Delegate_Imp526(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<RankMenuModel> __gen_ret = (System.Collections.Generic.List<RankMenuModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<RankMenuModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Both arguments go through PushAny, so Lua receives them in whatever form the translator
	/// picks for their runtime types.
	/// </summary>
	public System.Collections.Generic.List<RankMenuModel> __Gen_Delegate_Imp527(object p0, object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<RankMenuModel> __gen_ret = (System.Collections.Generic.List<RankMenuModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<RankMenuModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Takes an object and an integer and reads a single RankMenuModel instead of a list.
	/// </summary>
	public RankMenuModel __Gen_Delegate_Imp528(object p0, int p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            RankMenuModel __gen_ret = (RankMenuModel)translator.GetObject(L, errFunc + 1, typeof(RankMenuModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Takes the same argument shape as Imp512 and Imp513, an object and two integers, but reads a
	/// List&lt;RankDetailModel&gt;.
	/// </summary>
	public System.Collections.Generic.List<RankDetailModel> __Gen_Delegate_Imp529(object p0, int p1, int p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<RankDetailModel> __gen_ret = (System.Collections.Generic.List<RankDetailModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<RankDetailModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Takes one object argument and casts one RoleModel from GetObject.
	/// </summary>
	public RoleModel __Gen_Delegate_Imp530(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            RoleModel __gen_ret = (RoleModel)translator.GetObject(L, errFunc + 1, typeof(RoleModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Reads an EquipModel.EquipMode. Imp532 sends the same enum the other way, as its second
	/// argument.
	/// </summary>
	public EquipModel.EquipMode __Gen_Delegate_Imp531(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                EquipModel.EquipMode __gen_ret;
                // The typed Get writes straight into the enum local, so no cast from object is
                // involved.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
	/// <summary>
	/// Sends an EquipModel.EquipMode to Lua. The enum argument uses translator.Push, while the
	/// object p0 still uses PushAny.
	/// </summary>
	public void __Gen_Delegate_Imp532(object p0, EquipModel.EquipMode p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
	/// <summary>
	/// Takes one object argument and reads a string[] through GetObject and a cast. A value of
	/// another type fails at the cast, not inside Lua.
	/// </summary>
	public string[] __Gen_Delegate_Imp533(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            string[] __gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Takes one object argument and reads one EquipModel through GetObject and a cast.
	/// </summary>
	public EquipModel __Gen_Delegate_Imp534(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            EquipModel __gen_ret = (EquipModel)translator.GetObject(L, errFunc + 1, typeof(EquipModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Takes one object argument and casts one List&lt;LightEffectModel&gt; result.
	/// </summary>
	public System.Collections.Generic.List<LightEffectModel> __Gen_Delegate_Imp535(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<LightEffectModel> __gen_ret = (System.Collections.Generic.List<LightEffectModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<LightEffectModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Same shape as Imp535, but the result is cast to a list of LightEffectLevelModel.
	/// </summary>
	public System.Collections.Generic.List<LightEffectLevelModel> __Gen_Delegate_Imp536(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<LightEffectLevelModel> __gen_ret = (System.Collections.Generic.List<LightEffectLevelModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<LightEffectLevelModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Reads a BuffModel.BuffState with the typed Get; Imp538 sends this enum as its second
	/// argument.
	/// </summary>
	public BuffModel.BuffState __Gen_Delegate_Imp537(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                BuffModel.BuffState __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
	/// <summary>
	/// p1 is pushed with translator.Push, the call used for every enum argument in this class.
	/// </summary>
	public void __Gen_Delegate_Imp538(object p0, BuffModel.BuffState p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
	/// <summary>
	/// Reads a PerformanceBaseModel.OveredMode from slot errFunc + 1 through the typed Get, paired
	/// with Imp540 for the opposite direction.
	/// </summary>
	public PerformanceBaseModel.OveredMode __Gen_Delegate_Imp539(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                PerformanceBaseModel.OveredMode __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
	/// <summary>
	/// Sends an OveredMode as the second argument, after p0, and discards any Lua result because
	/// nresults is 0.
	/// </summary>
	public void __Gen_Delegate_Imp540(object p0, PerformanceBaseModel.OveredMode p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
	/// <summary>
	/// Takes one object argument and casts one List&lt;RoleModel&gt; result from GetObject.
	/// </summary>
	public System.Collections.Generic.List<RoleModel> __Gen_Delegate_Imp541(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<RoleModel> __gen_ret = (System.Collections.Generic.List<RoleModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<RoleModel>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// UnityEngine.Vector3 is a struct, but List&lt;Vector3&gt; is a class, so the result is still
	/// read through GetObject and a reference cast like the other lists.
	/// </summary>
	public System.Collections.Generic.List<UnityEngine.Vector3> __Gen_Delegate_Imp542(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<UnityEngine.Vector3> __gen_ret = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Takes one object argument and reads one SkillSelectorModel through GetObject and a cast.
	/// </summary>
	public SkillSelectorModel __Gen_Delegate_Imp543(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            SkillSelectorModel __gen_ret = (SkillSelectorModel)translator.GetObject(L, errFunc + 1, typeof(SkillSelectorModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
	/// <summary>
	/// Reads a SkillModel.SkillState with the typed Get; Imp545 passes the same enum into Lua.
	/// </summary>
	public SkillModel.SkillState __Gen_Delegate_Imp544(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                SkillModel.SkillState __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
	/// <summary>
	/// Sends p1 as a SkillModel.SkillState through translator.Push, after p0 through PushAny; nargs
	/// 2 covers both.
	/// </summary>
	public void __Gen_Delegate_Imp545(object p0, SkillModel.SkillState p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
	/// <summary>
	/// Reads a RoleModel.ViewMode through the typed Get before the stack is reset.
	/// </summary>
	public RoleModel.ViewMode __Gen_Delegate_Imp546(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                RoleModel.ViewMode __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
	/// <summary>
	/// Sends an object and a RoleModel.ViewMode and requests no result, like the other enum-setting
	/// methods.
	/// </summary>
	public void __Gen_Delegate_Imp547(object p0, RoleModel.ViewMode p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Drops the handler and restores the entry height; this reset ends every method in the
            // class, on both result and no-result calls.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
    }
}
