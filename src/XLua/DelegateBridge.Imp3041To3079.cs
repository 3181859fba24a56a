/*
 * Forwards calls from C# into a single Lua function, referenced by luaReference on the Lua state
 * luaEnv.rawL, through methods that each have one fixed C# signature. Every method runs the same
 * sequence. It pushes the error handler from errorFuncRef, then the function, then each argument
 * with a push call chosen for its type. It then runs lua_pcall with fixed argument and result
 * counts, converts the results back to C#, and truncates the stack. The handler's index errFunc
 * anchors all stack arithmetic: results sit at errFunc + 1 onward, and lua_settop(L, errFunc - 1)
 * restores the stack height seen on entry. Return values and ref or out parameters are all filled
 * from the Lua results, in result order.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		
		/// <summary>
		/// Sends p0 and the current p1 to Lua and takes the function's single return value as the
		/// new p1, so the ref int makes a round trip. For example, p1 = 5 goes in as the integer 5,
		/// and if Lua returns 9, the caller sees p1 = 9 afterwards.
		/// </summary>
		public void __Gen_Delegate_Imp3041(object p0, ref int p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    // Stack layout for this pattern: with 3 values on the stack at entry, the handler
		    // lands at 4, so errFunc = 4. The function goes to 5 and the arguments to 6 and 7.
		    // After lua_pcall, the function and arguments are replaced by the results, so the
		    // first result is at 5, which is errFunc + 1.
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            // The function must be pushed before its arguments, because lua_pcall expects the
            // function directly below the nargs values it is told about.
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // Two arguments in, one result out. lua_pcall pads missing results with nil and drops
            // extra ones, so on success exactly one value sits at errFunc + 1. Passing errFunc as
            // the handler index makes Lua run that handler on a runtime error before pcall
            // returns.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// The if above has no braces, so only the ThrowExceptionFromError call depends on
				// the error code; despite its indentation, this read is not inside the if. The
				// long from xlua_tointeger is cast to int, which keeps only its low 32 bits in an
				// unchecked context.
				p1 = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
				
            
            // Resets the stack to its height before load_error_func, dropping the handler and the
            // result. Without this, every call would leave slots behind and the stack would keep
            // growing.
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// Calls the Lua function with no arguments and converts its one result to
		/// CtrlledActorModel through the translator.
		/// </summary>
		public CtrlledActorModel __Gen_Delegate_Imp3042()
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// GetObject reads the value at errFunc + 1 as the requested type, and the cast
				// then fixes the static type of the returned object.
				CtrlledActorModel __gen_ret = (CtrlledActorModel)translator.GetObject(L, errFunc + 1, typeof(CtrlledActorModel));
				
            
            // The result has already been converted into __gen_ret, so its stack slot can be
            // dropped before returning.
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Same no-argument pattern as the method above, with the single result converted to
		/// NavMeshPath.
		/// </summary>
		public UnityEngine.AI.NavMeshPath __Gen_Delegate_Imp3043()
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				UnityEngine.AI.NavMeshPath __gen_ret = (UnityEngine.AI.NavMeshPath)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AI.NavMeshPath));
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Mirrors a bool-returning method with an out parameter. Lua is asked for 2 results: the
		/// bool comes first, at errFunc + 1, and the NavMeshHit second, at errFunc + 2.
		/// </summary>
		public bool __Gen_Delegate_Imp3044(UnityEngine.Vector3 p0, out UnityEngine.AI.NavMeshHit p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			// Vector3 goes through its dedicated push call rather than PushAny, so the struct is
			// not boxed at this call.
			translator.PushUnityEngineVector3(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 2, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// Reads the second result into p1. It must be assigned before the method returns
				// to satisfy the out contract, and both reads use fixed indices relative to
				// errFunc.
				translator.Get(L, errFunc + 2, out p1);
				
				// lua_toboolean follows Lua truthiness: only nil and false give false. A missing
				// first result therefore yields false, while a returned 0 yields true.
				bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// The RoleType enum goes through translator.Push rather than xlua_pushinteger. The
		/// List&lt;RoleModel&gt; result comes back through GetObject and a cast.
		/// </summary>
		public System.Collections.Generic.List<RoleModel> __Gen_Delegate_Imp3045(int p0, RoleModel.RoleType p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
            // Arguments are pushed in declaration order, so p0 becomes the Lua function's first
            // parameter and p1 its second.
            translator.Push(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				System.Collections.Generic.List<RoleModel> __gen_ret = (System.Collections.Generic.List<RoleModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<RoleModel>));
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// The three arguments become the Lua function's first, second and third parameters. p0
		/// goes through PushAny, so its Lua form depends on the object's runtime type.
		/// </summary>
		public ActorModel __Gen_Delegate_Imp3046(object p0, int p1, bool p2)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            // The C# bool maps directly to a Lua boolean.
            LuaAPI.lua_pushboolean(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				ActorModel __gen_ret = (ActorModel)translator.GetObject(L, errFunc + 1, typeof(ActorModel));
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Returns a Vector3 read by the translator's typed Get overload. That overload fills the
		/// struct through an out parameter instead of casting from object.
		/// </summary>
		public UnityEngine.Vector3 __Gen_Delegate_Imp3047(UnityEngine.Vector3 p0, float p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushUnityEngineVector3(L, p0);
            // lua_pushnumber takes a double, so the float is widened. For example, p1 = 0.1f
            // arrives as the double nearest that float (about 0.10000000149), not as 0.1.
            LuaAPI.lua_pushnumber(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// One Vector3 in, one float out.
		/// </summary>
		public float __Gen_Delegate_Imp3048(UnityEngine.Vector3 p0)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushUnityEngineVector3(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// lua_tonumber yields a double, and the cast to float rounds it; a Lua result of
				// 1.0000000001 becomes 1f. A nil or non-numeric result reads as 0.
				float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Stack order is int, object, Vector3, matching the Lua parameter order. The single result
		/// is converted to WarningModel.
		/// </summary>
		public WarningModel __Gen_Delegate_Imp3049(int p0, object p1, UnityEngine.Vector3 p2)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
			translator.PushAny(L, p1);
			translator.PushUnityEngineVector3(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// The cast applies to whatever GetObject returns for the value at errFunc + 1.
				WarningModel __gen_ret = (WarningModel)translator.GetObject(L, errFunc + 1, typeof(WarningModel));
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// The float argument is widened to a Lua number, and the single result is converted to
		/// RoleModel through GetObject.
		/// </summary>
		public RoleModel __Gen_Delegate_Imp3050(float p0)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            LuaAPI.lua_pushnumber(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				RoleModel __gen_ret = (RoleModel)translator.GetObject(L, errFunc + 1, typeof(RoleModel));
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Five arguments and no results. With nresults set to 0, lua_pcall discards any values the
		/// Lua function returns.
		/// </summary>
		public void __Gen_Delegate_Imp3051(int p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, object p3, object p4)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
			translator.PushUnityEngineVector3(L, p1);
			translator.PushUnityEngineVector3(L, p2);
			translator.PushAny(L, p3);
			translator.PushAny(L, p4);
            
            // On success only the handler remains above the entry height, and the lua_settop below
            // removes it.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// Needs no translator, because the float argument and the long result both use plain
		/// LuaAPI conversions.
		/// </summary>
		public long __Gen_Delegate_Imp3052(float p0)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            LuaAPI.lua_pushnumber(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// lua_toint64 reads the result as a 64-bit integer, so values outside the int
				// range survive. The int-returning methods in this class cast such values down
				// instead.
				long __gen_ret = LuaAPI.lua_toint64(L, errFunc + 1);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// No arguments; the single result is converted to Network_Player.
		/// </summary>
		public Network_Player __Gen_Delegate_Imp3053()
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				Network_Player __gen_ret = (Network_Player)translator.GetObject(L, errFunc + 1, typeof(Network_Player));
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Both doubles reach Lua unchanged, because lua_pushnumber takes a double, and the bool
		/// arrives as a Lua boolean. No result is requested.
		/// </summary>
		public void __Gen_Delegate_Imp3054(object p0, double p1, double p2, bool p3)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            LuaAPI.lua_pushnumber(L, p1);
            LuaAPI.lua_pushnumber(L, p2);
            LuaAPI.lua_pushboolean(L, p3);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// The object and the widened float go in, and the result is read as UnityEngine.Color
		/// through the typed Get overload.
		/// </summary>
		public UnityEngine.Color __Gen_Delegate_Imp3055(object p0, float p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            LuaAPI.lua_pushnumber(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				UnityEngine.Color __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// The object, the Vector3 and the int go in as the first, second and third Lua parameters,
		/// and a single integer result comes back.
		/// </summary>
		public int __Gen_Delegate_Imp3056(object p0, UnityEngine.Vector3 p1, int p2)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushUnityEngineVector3(L, p1);
			XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// The cast keeps the low 32 bits of the long read from Lua. For example, a Lua
				// result of 4294967297 (2^32 + 1) becomes 1.
				int __gen_ret = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// The VoiceErrCode enum goes through translator.Push between two integer and object
		/// arguments. The bool result follows Lua truthiness.
		/// </summary>
		public bool __Gen_Delegate_Imp3057(object p0, int p1, VoiceErrCode p2, object p3)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
			translator.PushAny(L, p3);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Two arguments and no results; the VoiceMode enum goes through translator.Push.
		/// </summary>
		public void __Gen_Delegate_Imp3058(object p0, VoiceMode p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// The GCloudVoiceMode enum sits between two PushAny arguments, so it is the Lua function's
		/// second parameter.
		/// </summary>
		public void __Gen_Delegate_Imp3059(object p0, gcloud_voice.GCloudVoiceMode p1, object p2)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            translator.Push(L, p1);
			translator.PushAny(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// The result is read as VoiceState through the typed Get overload, with no cast from
		/// object.
		/// </summary>
		public VoiceState __Gen_Delegate_Imp3060(object p0)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				VoiceState __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Sends a VoiceState to Lua through translator.Push, the reverse of the read in the method
		/// above. No result is requested.
		/// </summary>
		public void __Gen_Delegate_Imp3061(object p0, VoiceState p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// Sends an object and a GCloudVoiceCompleteCode, and requests no result.
		/// </summary>
		public void __Gen_Delegate_Imp3062(object p0, gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// Same as the method above with two more object arguments, for four Lua parameters in
		/// total.
		/// </summary>
		public void __Gen_Delegate_Imp3063(object p0, gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode p1, object p2, object p3)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            translator.Push(L, p1);
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// Three arguments: the object, the completion code and one more object. No result is
		/// requested.
		/// </summary>
		public void __Gen_Delegate_Imp3064(object p0, gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode p1, object p2)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            translator.Push(L, p1);
			translator.PushAny(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// The result is read as RealtimeState through the typed Get overload.
		/// </summary>
		public RealtimeState __Gen_Delegate_Imp3065(object p0)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				RealtimeState __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Sends a RealtimeState to Lua through translator.Push, mirroring the read above. No
		/// result is requested.
		/// </summary>
		public void __Gen_Delegate_Imp3066(object p0, RealtimeState p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// The completion code is followed by an object and an int, which is pushed as a Lua
		/// integer.
		/// </summary>
		public void __Gen_Delegate_Imp3067(object p0, gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode p1, object p2, int p3)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            translator.Push(L, p1);
			translator.PushAny(L, p2);
			XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// The bool is the third of the four Lua parameters, between the object arguments.
		/// </summary>
		public void __Gen_Delegate_Imp3068(object p0, object p1, bool p2, object p3)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
            LuaAPI.lua_pushboolean(L, p2);
			translator.PushAny(L, p3);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// The UniWebViewMessage value goes through translator.Push after two objects.
		/// </summary>
		public void __Gen_Delegate_Imp3069(object p0, object p1, UniWebViewMessage p2)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		/// <summary>
		/// Two ints in, a float out. No translator is needed because only primitive conversions are
		/// used.
		/// </summary>
		public float __Gen_Delegate_Imp3070(int p0, int p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Three ints in, a bool out. A nil result reads as false.
		/// </summary>
		public bool __Gen_Delegate_Imp3071(int p0, int p1, int p2)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// lua_pushint64 keeps all 64 bits of each argument, unlike the int pushes used elsewhere.
		/// </summary>
		public bool __Gen_Delegate_Imp3072(long p0, long p1, long p2)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            LuaAPI.lua_pushint64(L, p0);
            LuaAPI.lua_pushint64(L, p1);
            LuaAPI.lua_pushint64(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Each float is widened to a Lua number before the call, and the bool result follows Lua
		/// truthiness.
		/// </summary>
		public bool __Gen_Delegate_Imp3073(float p0, float p1, float p2)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            LuaAPI.lua_pushnumber(L, p0);
            LuaAPI.lua_pushnumber(L, p1);
            LuaAPI.lua_pushnumber(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// The bool goes in as a Lua boolean, and the integer result is cast down to int.
		/// </summary>
		public int __Gen_Delegate_Imp3074(bool p0)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            LuaAPI.lua_pushboolean(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				int __gen_ret = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// char p1 is pushed as its UTF-16 code unit value, so ',' arrives in Lua as the integer
		/// 44, not as a one-character string.
		/// </summary>
		public System.Collections.Generic.List<string> __Gen_Delegate_Imp3075(object p0, char p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// The result is converted to List<string> through GetObject and a cast.
				System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// The StringSplitOptions enum goes through translator.Push as the third Lua parameter.
		/// </summary>
		public System.Collections.Generic.List<string> __Gen_Delegate_Imp3076(object p0, object p1, System.StringSplitOptions p2)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Same argument handling as the List&lt;string&gt; variant, with the result converted to
		/// List&lt;object&gt;.
		/// </summary>
		public System.Collections.Generic.List<object> __Gen_Delegate_Imp3077(object p0, char p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				System.Collections.Generic.List<object> __gen_ret = (System.Collections.Generic.List<object>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<object>));
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Same argument handling, with the result converted to List&lt;int&gt;.
		/// </summary>
		public System.Collections.Generic.List<int> __Gen_Delegate_Imp3078(object p0, char p1)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
				
            
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
			
			
			return __gen_ret;
		    
		}
		
		/// <summary>
		/// Two out ints come from the two Lua results in order. nresults 2 guarantees both slots
		/// exist on success, padded with nil if Lua returns fewer.
		/// </summary>
		public void __Gen_Delegate_Imp3079(object p0, char p1, out int p2, out int p3)
		{
		    
		    IntPtr L = luaEnv.rawL;
		    int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Both out parameters are assigned on the success path before returning, each cast
                // down to int like the other integer results.
                p2 = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                p3 = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                
            
            // Drops the handler and both results, restoring the stack height seen at entry.
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
		    
		}
		
		
		
    }
}
