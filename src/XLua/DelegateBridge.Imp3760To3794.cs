/*
 * Turns Lua functions into typed C# calls: each method of this DelegateBridge part calls the Lua
 * function held by luaReference with its arguments and converts what Lua returns into the declared
 * C# type. Every method works on the shared raw Lua stack in the same order. It pushes the error
 * handler, pushes the function and then the arguments, calls through lua_pcall, reads results by
 * their offset from the handler's index, and cuts the stack back to its height on entry. A Lua
 * error becomes a C# exception through luaEnv.ThrowExceptionFromError. Parameters typed as object
 * go through PushAny, named struct and class types through Push, and bools, floats and ints
 * through the matching LuaAPI push.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Two object arguments and one MeshAndMaterials result. The stack plan here holds for
        /// every method below. With h values already on the stack, the handler lands at h+1
        /// (err_func_ro), the function at h+2 and the arguments above it. For h = 4 the handler is
        /// at 5, the function at 6 and the arguments at 7 and 8. After the call the single result
        /// sits at 6 and lua_settop(4) restores the caller's stack.
        /// </summary>
        public Spine.Unity.MeshGeneration.MeshAndMaterials __Gen_Delegate_Imp3760(object p0, object p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	// load_error_func pushes the handler that lua_pcall runs on error and returns
                	// its stack index. Every later position in the method is worked out from that
                	// index, so it must be taken before anything else is pushed.
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	// Pushes the Lua function stored under luaReference directly above the
                	// handler, at err_func_ro + 1. lua_pcall expects the function below its
                	// arguments, so it has to go on before any PushAny.
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            
            	// Calls with 2 arguments and asks for exactly 1 result. Lua pads a missing result
            	// with nil and drops extra ones, so the value to read is at err_func_ro + 1
            	// whatever the function returns. A nonzero status means the Lua function raised an
            	// error.
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	// On failure the error is raised as a C# exception. It is given err_func_ro -
                	// 1, the stack height from before the call, which is the same height the
                	// success path passes to lua_settop.
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    // The result is read through the Get overload with an out parameter, as are
                    // the Rect results further down. The other typed results in this file use
                    // GetObject and a cast.
                    Spine.Unity.MeshGeneration.MeshAndMaterials __gen_ret;translator_ro.Get(L_ro, err_func_ro + 1, out __gen_ret);
                    
                    // Popping back to err_func_ro - 1 removes the result and the handler together.
                    // The value has already been read into __gen_ret, so the caller receives it
                    // after the Lua stack is back at its entry height.
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same two-object call as Imp3760, returning a Material array.
        /// </summary>
        public UnityEngine.Material[] __Gen_Delegate_Imp3761(object p0, object p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    // typeof(UnityEngine.Material[]) tells the translator which C# type to convert
                    // the Lua value into. The cast then only narrows the object that GetObject
                    // hands back.
                    UnityEngine.Material[] __gen_ret = (UnityEngine.Material[])translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(UnityEngine.Material[]));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes a SubmeshInstruction and returns an int read by xlua_tointeger from err_func_ro +
        /// 1. Because exactly one result is requested, a Lua function that returns nothing still
        /// leaves a nil in that slot to be read.
        /// </summary>
        public int __Gen_Delegate_Imp3762(Spine.Unity.MeshGeneration.SubmeshInstruction p0)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            // The typed Push overload is chosen by the static type SubmeshInstruction. PushAny is
            // used only where a parameter is declared as object.
            translator_ro.Push(L_ro, p0);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 1, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_ro, err_func_ro + 1);
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing, so lua_pcall is asked for 0 results. Three arguments are pushed in the
        /// order p0, p1, p2, with p0 going through the typed Push.
        /// </summary>
        public void __Gen_Delegate_Imp3763(Spine.Unity.MeshGeneration.MeshAndMaterials p0, object p1, object p2)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.Push(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            translator_ro.PushAny(L_ro, p2);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 3, 0, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    
                    // Still needed with no results, because otherwise the handler pushed by
                    // load_error_func would stay on the stack after each call.
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
        }
        
        /// <summary>
        /// Single-object call returning an AtlasRegion. The count of 1 given to lua_pcall must
        /// match the one push above it. With a lower count, lua_pcall would treat a pushed argument
        /// as the function to call.
        /// </summary>
        public Spine.AtlasRegion __Gen_Delegate_Imp3764(object p0)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 1, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.AtlasRegion __gen_ret = (Spine.AtlasRegion)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.AtlasRegion));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects in, RegionAttachment out. The stack plan is the same as Imp3760, with
        /// GetObject and a cast instead of the out-parameter Get.
        /// </summary>
        public Spine.RegionAttachment __Gen_Delegate_Imp3765(object p0, object p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.RegionAttachment __gen_ret = (Spine.RegionAttachment)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.RegionAttachment));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Like Imp3765, with a third, float argument pushed as a Lua number by lua_pushnumber,
        /// which raises the argument count to 3.
        /// </summary>
        public Spine.RegionAttachment __Gen_Delegate_Imp3766(object p0, object p1, float p2)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            LuaAPI.lua_pushnumber(L_ro, p2);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 3, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.RegionAttachment __gen_ret = (Spine.RegionAttachment)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.RegionAttachment));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object in, AtlasPage out, read from err_func_ro + 1 and cast.
        /// </summary>
        public Spine.AtlasPage __Gen_Delegate_Imp3767(object p0)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 1, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.AtlasPage __gen_ret = (Spine.AtlasPage)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.AtlasPage));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object plus bool. lua_pushboolean passes p1 as a Lua boolean, so the Lua side receives
        /// true or false rather than a number.
        /// </summary>
        public Spine.AtlasRegion __Gen_Delegate_Imp3768(object p0, bool p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            LuaAPI.lua_pushboolean(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.AtlasRegion __gen_ret = (Spine.AtlasRegion)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.AtlasRegion));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The two out parameters are never sent to Lua. Only p0, p1, p2, p5 and p6 are pushed, so
        /// Lua receives 5 arguments in that order. p3 and p4 come back as extra return values
        /// instead, which is why three results are requested.
        /// </summary>
        public Spine.Skin __Gen_Delegate_Imp3769(object p0, object p1, object p2, out UnityEngine.Material p3, out UnityEngine.Texture2D p4 , int p5, int p6)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            translator_ro.PushAny(L_ro, p2);
            // p5 and p6 follow p2 directly. Lua sees them as its 4th and 5th arguments, although
            // they are the 6th and 7th C# parameters.
            LuaAPI.xlua_pushinteger(L_ro, p5);
            LuaAPI.xlua_pushinteger(L_ro, p6);
            
            	// With 3 results, the Lua function's first return value lands at err_func_ro + 1,
            	// its second at +2 and its third at +3. For err_func_ro = 4 these are slots 5, 6
            	// and 7, and nil fills any slot the function did not return.
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 5, 3, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    // p3 and p4 take the second and third results, and then the return value is
                    // read from the first; all three are read before lua_settop discards them. On
                    // the throwing path above, the out parameters stay unassigned, which C# allows
                    // when a method exits by exception.
                    p3 = (UnityEngine.Material)translator_ro.GetObject(L_ro, err_func_ro + 2, typeof(UnityEngine.Material));
                    p4 = (UnityEngine.Texture2D)translator_ro.GetObject(L_ro, err_func_ro + 3, typeof(UnityEngine.Texture2D));
                    Spine.Skin __gen_ret = (Spine.Skin)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.Skin));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object and float in, Sprite out. The float goes to Lua as a number through
        /// lua_pushnumber.
        /// </summary>
        public UnityEngine.Sprite __Gen_Delegate_Imp3770(object p0, float p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            LuaAPI.lua_pushnumber(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    UnityEngine.Sprite __gen_ret = (UnityEngine.Sprite)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(UnityEngine.Sprite));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object and bool in, Texture2D out, with the same two-argument, one-result layout as
        /// Imp3768.
        /// </summary>
        public UnityEngine.Texture2D __Gen_Delegate_Imp3771(object p0, bool p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            LuaAPI.lua_pushboolean(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    UnityEngine.Texture2D __gen_ret = (UnityEngine.Texture2D)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(UnityEngine.Texture2D));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Rect both in and out. p0 goes through the typed Push, the int through xlua_pushinteger,
        /// and the result comes back through the out overload of Get.
        /// </summary>
        public UnityEngine.Rect __Gen_Delegate_Imp3772(UnityEngine.Rect p0, int p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.Push(L_ro, p0);
            LuaAPI.xlua_pushinteger(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    // __gen_ret is declared without a value and filled by Get through its out
                    // parameter from err_func_ro + 1.
                    UnityEngine.Rect __gen_ret;translator_ro.Get(L_ro, err_func_ro + 1, out __gen_ret);
                    
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same as Imp3772, except that the first argument is an object sent through PushAny. The
        /// Rect result is still read with the out-parameter Get.
        /// </summary>
        public UnityEngine.Rect __Gen_Delegate_Imp3773(object p0, int p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            LuaAPI.xlua_pushinteger(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    UnityEngine.Rect __gen_ret;translator_ro.Get(L_ro, err_func_ro + 1, out __gen_ret);
                    
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object and bool in, Rect out. The bool sits directly above the object as the second
        /// argument.
        /// </summary>
        public UnityEngine.Rect __Gen_Delegate_Imp3774(object p0, bool p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            LuaAPI.lua_pushboolean(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    UnityEngine.Rect __gen_ret;translator_ro.Get(L_ro, err_func_ro + 1, out __gen_ret);
                    
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Six arguments are pushed in C# order: the Rect through Push, two objects through
        /// PushAny, two floats as Lua numbers and a bool. The count of 6 given to lua_pcall matches
        /// those six pushes.
        /// </summary>
        public Spine.AtlasRegion __Gen_Delegate_Imp3775(UnityEngine.Rect p0, object p1, object p2, float p3, float p4, bool p5)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.Push(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            translator_ro.PushAny(L_ro, p2);
            LuaAPI.lua_pushnumber(L_ro, p3);
            LuaAPI.lua_pushnumber(L_ro, p4);
            LuaAPI.lua_pushboolean(L_ro, p5);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 6, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.AtlasRegion __gen_ret = (Spine.AtlasRegion)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.AtlasRegion));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Objects and bools interleave here (object, bool, bool, object). The push order mirrors
        /// the parameter list exactly, and that order is what fixes each value's argument position
        /// in Lua.
        /// </summary>
        public Spine.Skin __Gen_Delegate_Imp3776(object p0, bool p1, bool p2, object p3)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            LuaAPI.lua_pushboolean(L_ro, p1);
            LuaAPI.lua_pushboolean(L_ro, p2);
            translator_ro.PushAny(L_ro, p3);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 4, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.Skin __gen_ret = (Spine.Skin)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.Skin));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects followed by three bools make five arguments, with one Skin result.
        /// </summary>
        public Spine.Skin __Gen_Delegate_Imp3777(object p0, object p1, bool p2, bool p3, bool p4)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            LuaAPI.lua_pushboolean(L_ro, p2);
            LuaAPI.lua_pushboolean(L_ro, p3);
            LuaAPI.lua_pushboolean(L_ro, p4);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 5, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.Skin __gen_ret = (Spine.Skin)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.Skin));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes the same five arguments as Imp3777 but asks lua_pcall for no results. Anything the
        /// Lua function returns is dropped, and only the handler is left to pop.
        /// </summary>
        public void __Gen_Delegate_Imp3778(object p0, object p1, bool p2, bool p3, bool p4)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            LuaAPI.lua_pushboolean(L_ro, p2);
            LuaAPI.lua_pushboolean(L_ro, p3);
            LuaAPI.lua_pushboolean(L_ro, p4);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 5, 0, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
        }
        
        /// <summary>
        /// Object and bool in, Attachment out. The layout follows Imp3768, with Spine.Attachment as
        /// the type passed to GetObject.
        /// </summary>
        public Spine.Attachment __Gen_Delegate_Imp3779(object p0, bool p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            LuaAPI.lua_pushboolean(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.Attachment __gen_ret = (Spine.Attachment)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.Attachment));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object in, RegionAttachment out.
        /// </summary>
        public Spine.RegionAttachment __Gen_Delegate_Imp3780(object p0)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 1, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.RegionAttachment __gen_ret = (Spine.RegionAttachment)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.RegionAttachment));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object in, BoundingBoxAttachment out, read at err_func_ro + 1 before lua_settop
        /// clears the slot.
        /// </summary>
        public Spine.BoundingBoxAttachment __Gen_Delegate_Imp3781(object p0)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 1, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.BoundingBoxAttachment __gen_ret = (Spine.BoundingBoxAttachment)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.BoundingBoxAttachment));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object and bool in, MeshAttachment out.
        /// </summary>
        public Spine.MeshAttachment __Gen_Delegate_Imp3782(object p0, bool p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            LuaAPI.lua_pushboolean(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.MeshAttachment __gen_ret = (Spine.MeshAttachment)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.MeshAttachment));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object in, PathAttachment out.
        /// </summary>
        public Spine.PathAttachment __Gen_Delegate_Imp3783(object p0)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 1, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.PathAttachment __gen_ret = (Spine.PathAttachment)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.PathAttachment));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three objects and a bool make four arguments, matching the 4 passed to lua_pcall, with
        /// one MeshAttachment result.
        /// </summary>
        public Spine.MeshAttachment __Gen_Delegate_Imp3784(object p0, object p1, object p2, bool p3)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            translator_ro.PushAny(L_ro, p2);
            LuaAPI.lua_pushboolean(L_ro, p3);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 4, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.MeshAttachment __gen_ret = (Spine.MeshAttachment)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.MeshAttachment));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two objects in, AtlasPage out. Imp3767 returns the same type but takes only one object.
        /// </summary>
        public Spine.AtlasPage __Gen_Delegate_Imp3785(object p0, object p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.AtlasPage __gen_ret = (Spine.AtlasPage)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.AtlasPage));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Four objects followed by a bool make five pushes, so lua_pcall is told 5 arguments.
        /// </summary>
        public Spine.RegionAttachment __Gen_Delegate_Imp3786(object p0, object p1, object p2, object p3, bool p4)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            translator_ro.PushAny(L_ro, p2);
            translator_ro.PushAny(L_ro, p3);
            LuaAPI.lua_pushboolean(L_ro, p4);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 5, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.RegionAttachment __gen_ret = (Spine.RegionAttachment)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.RegionAttachment));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Five objects followed by a bool make six arguments in total, with a RegionAttachment
        /// result.
        /// </summary>
        public Spine.RegionAttachment __Gen_Delegate_Imp3787(object p0, object p1, object p2, object p3, object p4, bool p5)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            translator_ro.PushAny(L_ro, p2);
            translator_ro.PushAny(L_ro, p3);
            translator_ro.PushAny(L_ro, p4);
            LuaAPI.lua_pushboolean(L_ro, p5);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 6, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    Spine.RegionAttachment __gen_ret = (Spine.RegionAttachment)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(Spine.RegionAttachment));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object in, PolygonCollider2D out.
        /// </summary>
        public UnityEngine.PolygonCollider2D __Gen_Delegate_Imp3788(object p0)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 1, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    UnityEngine.PolygonCollider2D __gen_ret = (UnityEngine.PolygonCollider2D)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(UnityEngine.PolygonCollider2D));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two SlotMaterialOverride values go in through the typed Push, and one bool comes out.
        /// </summary>
        public bool __Gen_Delegate_Imp3789(Spine.Unity.Modules.SkeletonRendererCustomMaterials.SlotMaterialOverride p0, Spine.Unity.Modules.SkeletonRendererCustomMaterials.SlotMaterialOverride p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.Push(L_ro, p0);
            translator_ro.Push(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    // lua_toboolean applies Lua's truth rule, where only nil and false are false.
                    // A returned 0 therefore reads as true, while a function that returns nothing
                    // yields the padded nil and so false.
                    bool __gen_ret = LuaAPI.lua_toboolean(L_ro, err_func_ro + 1);
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same two-argument, bool-result shape as Imp3789, here for AtlasMaterialOverride values.
        /// </summary>
        public bool __Gen_Delegate_Imp3790(Spine.Unity.Modules.SkeletonRendererCustomMaterials.AtlasMaterialOverride p0, Spine.Unity.Modules.SkeletonRendererCustomMaterials.AtlasMaterialOverride p1)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.Push(L_ro, p0);
            translator_ro.Push(L_ro, p1);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 2, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    bool __gen_ret = LuaAPI.lua_toboolean(L_ro, err_func_ro + 1);
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Eight arguments and no result. Pushed in order are three objects, a Color32, a bool, a
        /// float and two ints.
        /// </summary>
        public void __Gen_Delegate_Imp3791(object p0, object p1, object p2, UnityEngine.Color32 p3, bool p4, float p5, int p6, int p7)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            translator_ro.PushAny(L_ro, p1);
            translator_ro.PushAny(L_ro, p2);
            // Color32 goes through the typed Push, like the other named struct types in this file.
            translator_ro.Push(L_ro, p3);
            LuaAPI.lua_pushboolean(L_ro, p4);
            LuaAPI.lua_pushnumber(L_ro, p5);
            LuaAPI.xlua_pushinteger(L_ro, p6);
            LuaAPI.xlua_pushinteger(L_ro, p7);
            
            	// The 8 must equal the number of values pushed after the function. With 0 results
            	// requested, a successful call leaves only the handler above the caller's values.
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 8, 0, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
        }
        
        /// <summary>
        /// One object in, Rigidbody array out, converted by GetObject for
        /// typeof(UnityEngine.Rigidbody[]).
        /// </summary>
        public UnityEngine.Rigidbody[] __Gen_Delegate_Imp3792(object p0)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 1, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    UnityEngine.Rigidbody[] __gen_ret = (UnityEngine.Rigidbody[])translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(UnityEngine.Rigidbody[]));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object and two floats in, Coroutine out. Both floats go to Lua as numbers, in the order
        /// p1 then p2.
        /// </summary>
        public UnityEngine.Coroutine __Gen_Delegate_Imp3793(object p0, float p1, float p2)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            LuaAPI.lua_pushnumber(L_ro, p1);
            LuaAPI.lua_pushnumber(L_ro, p2);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 3, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    UnityEngine.Coroutine __gen_ret = (UnityEngine.Coroutine)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(UnityEngine.Coroutine));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same arguments as Imp3793, but the result is requested as
        /// System.Collections.IEnumerator, so the translator is asked for that interface type
        /// rather than a class.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp3794(object p0, float p1, float p2)
        {
            
            		RealStatePtr L_ro = luaEnv.rawL;
                	int err_func_ro = LuaAPI.load_error_func(L_ro, errorFuncRef);
                	ObjectTranslator translator_ro = luaEnv.translator;
                	LuaAPI.lua_getref(L_ro, luaReference);
            translator_ro.PushAny(L_ro, p0);
            LuaAPI.lua_pushnumber(L_ro, p1);
            LuaAPI.lua_pushnumber(L_ro, p2);
            
            	int __gen_error_ro= LuaAPI.lua_pcall(L_ro, 3, 1, err_func_ro);
                	if(__gen_error_ro != 0)
                        luaEnv.ThrowExceptionFromError(err_func_ro - 1);
                    System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_ro.GetObject(L_ro, err_func_ro + 1, typeof(System.Collections.IEnumerator));
                    LuaAPI.lua_settop(L_ro, err_func_ro - 1);
            return __gen_ret;
        }
        
    }
}
