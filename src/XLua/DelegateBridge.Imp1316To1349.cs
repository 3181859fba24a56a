/*
 * Calls one Lua function held by this bridge and turns its single result into a typed C# object.
 * There are two methods per result type: one passes an object plus two integers, the other only
 * two integers. Every method follows the same stack protocol on the Lua state owned by luaEnv. It
 * pushes the error handler named by errorFuncRef, then the function named by luaReference, then
 * the arguments. It runs lua_pcall asking for one result, reads that result, and cuts the stack
 * back to its height from before the call. A failed call is raised as a C# exception through
 * luaEnv before any result is read.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		/// <summary>
		/// Runs the referenced Lua function with three arguments and returns its first result as a
		/// SevenAimTypeModel. The object argument is pushed first, so Lua receives it as the first
		/// parameter, ahead of the two integers.
		/// </summary>
		public SevenAimTypeModel __Gen_Delegate_Imp1316(object p0, int p1, int p2)
		{
			// Every bridge of one LuaEnv shares this raw state, so the pushes below land on a
			// stack the caller may already be using. The method therefore addresses slots relative
			// to the current top, never by fixed positions.
			RealStatePtr L = luaEnv.rawL;
			// load_error_func pushes the handler from the registry and returns its stack index,
			// and everything after this is addressed from that index. Example: with 4 values on
			// the stack, the handler lands at 5, so errFunc is 5. The function then goes to 6, and
			// p0, p1 and p2 go to 7, 8 and 9.
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			// The function must be pushed before its arguments, because lua_pcall expects the
			// callee directly beneath the values it is told to take.
			LuaAPI.lua_getref(L, luaReference);
			// p0 is typed object, so PushAny picks its Lua form from the runtime value instead of
			// using a fixed push for one type.
			translator_.PushAny(L, p0);
			// The integers are pushed as Lua integers in the order p1 then p2, which matches the
			// order of the Lua function's parameters.
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            // The 3 must equal the number of values pushed after the function. The 1 makes Lua
            // adjust the results to exactly one value, padding with nil or dropping extras. In the
            // example, the function and its arguments at 6 to 9 are replaced by a single result at
            // 6.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            // A nonzero status means the call failed, and the read below is skipped. errFunc - 1
            // is the stack height this method started from, and it is passed on along with the
            // error.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// The single result sits directly above the handler at errFunc + 1, which is 6 in the
			// example. GetObject is given the expected type, and the cast fixes the static C#
			// type.
			SevenAimTypeModel __gen_ret = (SevenAimTypeModel)translator_.GetObject(L, errFunc + 1, typeof(SevenAimTypeModel));
			// Setting the top to errFunc - 1 removes the result and the handler together, leaving
			// the stack as it was on entry (back to 4 in the example). This must come after
			// GetObject, because a popped slot can no longer be read.
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// Two-integer variant for the same result type. With no object argument, the stack holds
		/// only the function and two integers, so lua_pcall takes 2 arguments.
		/// </summary>
		public SevenAimTypeModel __Gen_Delegate_Imp1317(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			// Only two values are pushed here, and their count must stay in step with the 2 given
			// to lua_pcall. Otherwise the wrong slot would be treated as the function.
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            // Example: with an empty stack, the handler sits at 1, so errFunc is 1. The function
            // goes to 2 and p0 and p1 to 3 and 4. After the call, only the result remains, at 2.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// errFunc + 1 is the slot where the function was pushed, and lua_pcall leaves the one
			// requested result in that same slot.
			SevenAimTypeModel __gen_ret = (SevenAimTypeModel)translator_.GetObject(L, errFunc + 1, typeof(SevenAimTypeModel));
			// Returning to errFunc - 1 (0 in the example) drops the handler as well. Leaving it in
			// place would grow the shared stack by one slot on every call.
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// Returns a ShopClassifyDef from an object and two integers. As in every three-argument
		/// method here, the object travels first.
		/// </summary>
		public ShopClassifyDef __Gen_Delegate_Imp1318(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			// errFunc is read once and then reused both for the result slot and for the final
			// stack height. These steps therefore depend on the stack changing only through the
			// pushes and the call shown.
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            // If the Lua function returns nothing, the single requested result is nil. If it
            // returns several values, only the first is kept at errFunc + 1.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// The conversion names ShopClassifyDef explicitly, so the target type is passed with
			// the request rather than inferred from the Lua value alone.
			ShopClassifyDef __gen_ret = (ShopClassifyDef)translator_.GetObject(L, errFunc + 1, typeof(ShopClassifyDef));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// Integer-only variant returning ShopClassifyDef; p0 and p1 become the first and second
		/// Lua parameters.
		/// </summary>
		public ShopClassifyDef __Gen_Delegate_Imp1319(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            // On failure the exception leaves this method before lua_settop runs. The only stack
            // height handed on is the errFunc - 1 passed to ThrowExceptionFromError.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			ShopClassifyDef __gen_ret = (ShopClassifyDef)translator_.GetObject(L, errFunc + 1, typeof(ShopClassifyDef));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// Returns a SkillSelectorModel. It has the same three-argument shape as its neighbours,
		/// and only the conversion target differs.
		/// </summary>
		public SkillSelectorModel __Gen_Delegate_Imp1320(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            // Before the call, the arguments occupy errFunc + 2 through errFunc + 4. After it they
            // are gone, and only the result remains at errFunc + 1.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SkillSelectorModel __gen_ret = (SkillSelectorModel)translator_.GetObject(L, errFunc + 1, typeof(SkillSelectorModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SkillSelectorModel from two integers. Unlike its three-argument sibling, it never calls
		/// PushAny, so no object is converted on the way in.
		/// </summary>
		public SkillSelectorModel __Gen_Delegate_Imp1321(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// The read uses errFunc + 1 rather than the stack top. Both name the same slot here,
			// because exactly one result is left above the handler.
			SkillSelectorModel __gen_ret = (SkillSelectorModel)translator_.GetObject(L, errFunc + 1, typeof(SkillSelectorModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SocialExtraModel from an object and two integers. No argument is checked before the
		/// call, so whatever p0 holds is handed to PushAny as is.
		/// </summary>
		public SocialExtraModel __Gen_Delegate_Imp1322(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            // lua_pcall, unlike lua_call, keeps a Lua error from unwinding through this C# frame.
            // The failure comes back as the returned status instead.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SocialExtraModel __gen_ret = (SocialExtraModel)translator_.GetObject(L, errFunc + 1, typeof(SocialExtraModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SocialExtraModel from two integers.
		/// </summary>
		public SocialExtraModel __Gen_Delegate_Imp1323(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            // With two arguments the layout shifts by one slot. If errFunc is 3, the function is
            // at 4, p0 and p1 are at 5 and 6, and the result ends at 4.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SocialExtraModel __gen_ret = (SocialExtraModel)translator_.GetObject(L, errFunc + 1, typeof(SocialExtraModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SpecialShopBuyModel from an object and two integers.
		/// </summary>
		public SpecialShopBuyModel __Gen_Delegate_Imp1324(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			// lua_getref fetches the function stored under luaReference and pushes it. Every
			// method in this class calls through this same reference.
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// errFunc + 1 is correct only while the handler is still below the result. Removing
			// the handler first would shift the result down one slot.
			SpecialShopBuyModel __gen_ret = (SpecialShopBuyModel)translator_.GetObject(L, errFunc + 1, typeof(SpecialShopBuyModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SpecialShopBuyModel from two integers.
		/// </summary>
		public SpecialShopBuyModel __Gen_Delegate_Imp1325(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            // A status of 0 is success. Any other value takes the exception path, and nothing is
            // returned.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SpecialShopBuyModel __gen_ret = (SpecialShopBuyModel)translator_.GetObject(L, errFunc + 1, typeof(SpecialShopBuyModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SpecialShopVipModel from an object and two integers.
		/// </summary>
		public SpecialShopVipModel __Gen_Delegate_Imp1326(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            // Example with a stack of height 10 on entry: the handler goes to 11, the function to
            // 12 and the arguments to 13 through 15. The result ends at 12, and the stack is cut
            // back to 10 at the end.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SpecialShopVipModel __gen_ret = (SpecialShopVipModel)translator_.GetObject(L, errFunc + 1, typeof(SpecialShopVipModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SpecialShopVipModel from two integers.
		/// </summary>
		public SpecialShopVipModel __Gen_Delegate_Imp1327(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SpecialShopVipModel __gen_ret = (SpecialShopVipModel)translator_.GetObject(L, errFunc + 1, typeof(SpecialShopVipModel));
			// lua_settop with a lower index pops every slot above it, so this one call removes
			// both the result and the handler.
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SpriteModel from an object and two integers.
		/// </summary>
		public SpriteModel __Gen_Delegate_Imp1328(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            // The three pushes above and this 3 must change together if the argument list ever
            // changes.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SpriteModel __gen_ret = (SpriteModel)translator_.GetObject(L, errFunc + 1, typeof(SpriteModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SpriteModel from two integers.
		/// </summary>
		public SpriteModel __Gen_Delegate_Imp1329(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            // The stack layout is the same as in the other two-integer methods; only the
            // conversion target differs.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SpriteModel __gen_ret = (SpriteModel)translator_.GetObject(L, errFunc + 1, typeof(SpriteModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// StrengthenMenuModel from an object and two integers.
		/// </summary>
		public StrengthenMenuModel __Gen_Delegate_Imp1330(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            // Asking for one result fixes the layout after the call. Had more results been
            // requested, they would sit above errFunc + 1 and still be removed by the settop
            // below.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			StrengthenMenuModel __gen_ret = (StrengthenMenuModel)translator_.GetObject(L, errFunc + 1, typeof(StrengthenMenuModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// StrengthenMenuModel from two integers.
		/// </summary>
		public StrengthenMenuModel __Gen_Delegate_Imp1331(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			// With no object argument, the translator is used here only to read the result back,
			// not to push anything.
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			StrengthenMenuModel __gen_ret = (StrengthenMenuModel)translator_.GetObject(L, errFunc + 1, typeof(StrengthenMenuModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// StrengthenTypeModel from an object and two integers.
		/// </summary>
		public StrengthenTypeModel __Gen_Delegate_Imp1332(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			// errorFuncRef is looked up in the registry on every call rather than cached in a
			// local between calls.
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			StrengthenTypeModel __gen_ret = (StrengthenTypeModel)translator_.GetObject(L, errFunc + 1, typeof(StrengthenTypeModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// StrengthenTypeModel from two integers.
		/// </summary>
		public StrengthenTypeModel __Gen_Delegate_Imp1333(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			StrengthenTypeModel __gen_ret = (StrengthenTypeModel)translator_.GetObject(L, errFunc + 1, typeof(StrengthenTypeModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SweepModel from an object and two integers.
		/// </summary>
		public SweepModel __Gen_Delegate_Imp1334(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// The slot read is the one lua_pcall overwrote, where the function had been pushed
			// before the call.
			SweepModel __gen_ret = (SweepModel)translator_.GetObject(L, errFunc + 1, typeof(SweepModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SweepModel from two integers.
		/// </summary>
		public SweepModel __Gen_Delegate_Imp1335(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SweepModel __gen_ret = (SweepModel)translator_.GetObject(L, errFunc + 1, typeof(SweepModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SystemAPIModel from an object and two integers.
		/// </summary>
		public SystemAPIModel __Gen_Delegate_Imp1336(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SystemAPIModel __gen_ret = (SystemAPIModel)translator_.GetObject(L, errFunc + 1, typeof(SystemAPIModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SystemAPIModel from two integers.
		/// </summary>
		public SystemAPIModel __Gen_Delegate_Imp1337(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SystemAPIModel __gen_ret = (SystemAPIModel)translator_.GetObject(L, errFunc + 1, typeof(SystemAPIModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SystemGroupModel from an object and two integers.
		/// </summary>
		public SystemGroupModel __Gen_Delegate_Imp1338(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SystemGroupModel __gen_ret = (SystemGroupModel)translator_.GetObject(L, errFunc + 1, typeof(SystemGroupModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SystemGroupModel from two integers.
		/// </summary>
		public SystemGroupModel __Gen_Delegate_Imp1339(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SystemGroupModel __gen_ret = (SystemGroupModel)translator_.GetObject(L, errFunc + 1, typeof(SystemGroupModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SystemMenuModel from an object and two integers.
		/// </summary>
		public SystemMenuModel __Gen_Delegate_Imp1340(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SystemMenuModel __gen_ret = (SystemMenuModel)translator_.GetObject(L, errFunc + 1, typeof(SystemMenuModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// SystemMenuModel from two integers.
		/// </summary>
		public SystemMenuModel __Gen_Delegate_Imp1341(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			SystemMenuModel __gen_ret = (SystemMenuModel)translator_.GetObject(L, errFunc + 1, typeof(SystemMenuModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// TargetRoleMenuItem from an object and two integers.
		/// </summary>
		public TargetRoleMenuItem __Gen_Delegate_Imp1342(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			TargetRoleMenuItem __gen_ret = (TargetRoleMenuItem)translator_.GetObject(L, errFunc + 1, typeof(TargetRoleMenuItem));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// TargetRoleMenuItem from two integers.
		/// </summary>
		public TargetRoleMenuItem __Gen_Delegate_Imp1343(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			TargetRoleMenuItem __gen_ret = (TargetRoleMenuItem)translator_.GetObject(L, errFunc + 1, typeof(TargetRoleMenuItem));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// TeamCopyModel from an object and two integers.
		/// </summary>
		public TeamCopyModel __Gen_Delegate_Imp1344(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			TeamCopyModel __gen_ret = (TeamCopyModel)translator_.GetObject(L, errFunc + 1, typeof(TeamCopyModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// TeamCopyModel from two integers.
		/// </summary>
		public TeamCopyModel __Gen_Delegate_Imp1345(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			TeamCopyModel __gen_ret = (TeamCopyModel)translator_.GetObject(L, errFunc + 1, typeof(TeamCopyModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// TextModel from an object and two integers.
		/// </summary>
		public TextModel __Gen_Delegate_Imp1346(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			TextModel __gen_ret = (TextModel)translator_.GetObject(L, errFunc + 1, typeof(TextModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// TextModel from two integers.
		/// </summary>
		public TextModel __Gen_Delegate_Imp1347(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			TextModel __gen_ret = (TextModel)translator_.GetObject(L, errFunc + 1, typeof(TextModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// ThemeActivityModel from an object and two integers.
		/// </summary>
		public ThemeActivityModel __Gen_Delegate_Imp1348(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			translator_.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			ThemeActivityModel __gen_ret = (ThemeActivityModel)translator_.GetObject(L, errFunc + 1, typeof(ThemeActivityModel));
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
		
		/// <summary>
		/// ThemeActivityModel from two integers; the stack steps match every other two-integer
		/// method.
		/// </summary>
		public ThemeActivityModel __Gen_Delegate_Imp1349(int p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			ObjectTranslator translator_ = luaEnv.translator;
			LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			ThemeActivityModel __gen_ret = (ThemeActivityModel)translator_.GetObject(L, errFunc + 1, typeof(ThemeActivityModel));
			// As in every method here, the stack is restored before returning, so a successful
			// call leaves no values behind.
			LuaAPI.lua_settop(L, errFunc - 1);
			
			return __gen_ret;
        }
	}
}
