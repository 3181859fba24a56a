/*
 * Routes calls made through typed C# delegate signatures into the single Lua function held by
 * luaReference, converting arguments and results between C# and Lua. Every method runs the same
 * sequence on the shared Lua state luaEnv.rawL. It pushes the error handler from errorFuncRef,
 * then the referenced function, then the arguments left to right. It calls lua_pcall with that
 * handler, turns a failure into an exception, reads results from the slots just above the handler,
 * and truncates the stack back to its height before the handler. Methods with out parameters
 * expect Lua to return a boolean first and the out values after it, in parameter order.
 */
using System;
using UnityEngine;
namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		/// <summary>
		/// Sends one argument to the Lua function and asks for one result, which is converted by
		/// GetObject and then cast to PieData.
		/// </summary>
		public ChartAndGraph.PieData __Gen_Delegate_Imp3329(object p0)
		{
			 System.IntPtr L = luaEnv.rawL;
			// errFunc is the stack index of the handler just pushed, and everything this call adds
			// sits above it, so errFunc - 1 is the height to restore. For example, with 3 slots
			// already in use, errFunc is 4, the function lands at 5 and p0 at 6.
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			// The function has to be pushed before its arguments, because lua_pcall looks for the
			// callee directly below the nargs values on top of the stack.
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
			// nargs 1 and nresults 1 must match the one push above and the one read below. After a
			// successful call, pcall has removed the function and argument and leaves exactly one
			// value at errFunc + 1, padded with nil if Lua returned nothing.
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
			if (__gen_error != 0)
			{
				// On failure there are no results to read, so control leaves here; the argument is
				// the stack height from before the handler was pushed.
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			// The explicit cast throws InvalidCastException if the converted value is a non-null
			// object of another type; a null passes through unchanged.
			ChartAndGraph.PieData __gen_ret = (ChartAndGraph.PieData)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.PieData));
			// Pops the handler and the result together; without this, every call would leave two
			// extra slots on the shared stack.
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Same layout as Imp3329 with a second object argument, so nargs is 2; the single result
		/// is cast to PieEventArgs.
		/// </summary>
		public ChartAndGraph.PieChart.PieEventArgs __Gen_Delegate_Imp3330(object p0, object p1)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			ChartAndGraph.PieChart.PieEventArgs __gen_ret = (ChartAndGraph.PieChart.PieEventArgs)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.PieChart.PieEventArgs));
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Variant with no return value: nresults is 0, so after pcall the top is the handler
		/// itself at errFunc and nothing is read back.
		/// </summary>
		public void __Gen_Delegate_Imp3331(object p0, object p1, object p2, float p3, float p4, float p5)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			// The float is widened to a double before it reaches Lua, so 0.1f arrives as
			// 0.100000001490116..., not 0.1.
			LuaDLL.Lua.lua_pushnumber(L, p3);
			LuaDLL.Lua.lua_pushnumber(L, p4);
			LuaDLL.Lua.lua_pushnumber(L, p5);
			
			// Six values pushed, so nargs is 6; whatever the Lua function returns is discarded
			// because nresults is 0.
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			// With no results on the stack, this pops only the handler.
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
		}
		
		/// <summary>
		/// Lua receives p0 through p4 as its parameters 1 to 5 in this order. The double and the
		/// float both arrive as Lua numbers, so the script cannot tell which C# type each came
		/// from.
		/// </summary>
		public void __Gen_Delegate_Imp3332(object p0, object p1, double p2, float p3, object p4)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			LuaDLL.Lua.lua_pushnumber(L, p2);
			LuaDLL.Lua.lua_pushnumber(L, p3);
			translator.PushAny(L, p4);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
		}
		
		/// <summary>
		/// Same as Imp3332 without the trailing object, so nargs drops to 4.
		/// </summary>
		public void __Gen_Delegate_Imp3333(object p0, object p1, double p2, float p3)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			LuaDLL.Lua.lua_pushnumber(L, p2);
			LuaDLL.Lua.lua_pushnumber(L, p3);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
		}
		
		/// <summary>
		/// Seven arguments. The last one, the int p6, goes through xlua_pushinteger instead of
		/// lua_pushnumber, which keeps the int path separate from the four floats before it.
		/// </summary>
		public void __Gen_Delegate_Imp3334(object p0, object p1, float p2, float p3, float p4, float p5, int p6)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			LuaDLL.Lua.lua_pushnumber(L, p2);
			LuaDLL.Lua.lua_pushnumber(L, p3);
			LuaDLL.Lua.lua_pushnumber(L, p4);
			LuaDLL.Lua.lua_pushnumber(L, p5);
			LuaDLL.Lua.xlua_pushinteger(L, p6);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
		}
		
		/// <summary>
		/// One object, four floats and an int; the six pushes match nargs 6, and no result is read.
		/// </summary>
		public void __Gen_Delegate_Imp3335(object p0, float p1, float p2, float p3, float p4, int p5)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.lua_pushnumber(L, p1);
			LuaDLL.Lua.lua_pushnumber(L, p2);
			LuaDLL.Lua.lua_pushnumber(L, p3);
			LuaDLL.Lua.lua_pushnumber(L, p4);
			LuaDLL.Lua.xlua_pushinteger(L, p5);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
		}
		
		/// <summary>
		/// Two object arguments and one result cast to RadarFill; the stack handling matches
		/// Imp3330.
		/// </summary>
		public ChartAndGraph.RadarFill __Gen_Delegate_Imp3336(object p0, object p1)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			ChartAndGraph.RadarFill __gen_ret = (ChartAndGraph.RadarFill)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.RadarFill));
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Two object arguments and one result cast to CanvasLines, with the same pattern as the
		/// other single-result methods.
		/// </summary>
		public ChartAndGraph.CanvasLines __Gen_Delegate_Imp3337(object p0, object p1)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			ChartAndGraph.CanvasLines __gen_ret = (ChartAndGraph.CanvasLines)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.CanvasLines));
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// The float in the middle is pushed as a number between the two objects, so Lua sees it as
		/// its second parameter; the single result is cast to GameObject.
		/// </summary>
		public UnityEngine.GameObject __Gen_Delegate_Imp3338(object p0, float p1, object p2)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.lua_pushnumber(L, p1);
			translator.PushAny(L, p2);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Like Imp3338, but the third argument is an int pushed with the integer push, and the
		/// result is again cast to GameObject.
		/// </summary>
		public UnityEngine.GameObject __Gen_Delegate_Imp3339(object p0, object p1, int p2)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// One argument and one result cast to RadarChartData.
		/// </summary>
		public ChartAndGraph.RadarChartData __Gen_Delegate_Imp3340(object p0)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			ChartAndGraph.RadarChartData __gen_ret = (ChartAndGraph.RadarChartData)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.RadarChartData));
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// The Vector3 p4 goes through the dedicated PushUnityEngineVector3 method, while p3 and p5
		/// use the raw numeric pushes; there are six arguments and no result.
		/// </summary>
		public void __Gen_Delegate_Imp3341(object p0, object p1, object p2, double p3, UnityEngine.Vector3 p4, int p5)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			LuaDLL.Lua.lua_pushnumber(L, p3);
			translator.PushUnityEngineVector3(L, p4);
			LuaDLL.Lua.xlua_pushinteger(L, p5);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
		}
		
		/// <summary>
		/// Nine arguments with floats in positions 5 and 8; the pushes must keep this exact order,
		/// because Lua binds parameters by position only.
		/// </summary>
		public void __Gen_Delegate_Imp3342(object p0, object p1, object p2, object p3, float p4, object p5, object p6, float p7, object p8)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
			LuaDLL.Lua.lua_pushnumber(L, p4);
			translator.PushAny(L, p5);
			translator.PushAny(L, p6);
			LuaDLL.Lua.lua_pushnumber(L, p7);
			translator.PushAny(L, p8);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
		}
		
		/// <summary>
		/// Extends the Imp3342 sequence with an int and two floats at the end, for twelve
		/// arguments; nargs 12 must equal the number of pushes or pcall would call the wrong value.
		/// </summary>
		public void __Gen_Delegate_Imp3343(object p0, object p1, object p2, object p3, float p4, object p5, object p6, float p7, object p8, int p9, float p10, float p11)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
			LuaDLL.Lua.lua_pushnumber(L, p4);
			translator.PushAny(L, p5);
			translator.PushAny(L, p6);
			LuaDLL.Lua.lua_pushnumber(L, p7);
			translator.PushAny(L, p8);
			LuaDLL.Lua.xlua_pushinteger(L, p9);
			LuaDLL.Lua.lua_pushnumber(L, p10);
			LuaDLL.Lua.lua_pushnumber(L, p11);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 12, 0, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
		}
		
		/// <summary>
		/// Three objects and a float, four arguments, no result.
		/// </summary>
		public void __Gen_Delegate_Imp3344(object p0, object p1, object p2, float p3)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			LuaDLL.Lua.lua_pushnumber(L, p3);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
		}
		
		/// <summary>
		/// Four objects and a float, five arguments, no result.
		/// </summary>
		public void __Gen_Delegate_Imp3345(object p0, object p1, object p2, object p3, float p4)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
			LuaDLL.Lua.lua_pushnumber(L, p4);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
		}
		
		/// <summary>
		/// Two Vector3 arguments sit between the object and the float. The Vector3 result is read
		/// with the Get overload that fills an out variable, instead of GetObject plus a cast.
		/// </summary>
		public UnityEngine.Vector3 __Gen_Delegate_Imp3346(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, float p3)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushUnityEngineVector3(L, p1);
			translator.PushUnityEngineVector3(L, p2);
			LuaDLL.Lua.lua_pushnumber(L, p3);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// One argument and one result cast to PathGenerator.
		/// </summary>
		public ChartAndGraph.PathGenerator __Gen_Delegate_Imp3347(object p0)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			ChartAndGraph.PathGenerator __gen_ret = (ChartAndGraph.PathGenerator)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.PathGenerator));
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// One argument and one result cast to ScrollableChartData.
		/// </summary>
		public ChartAndGraph.ScrollableChartData __Gen_Delegate_Imp3348(object p0)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			ChartAndGraph.ScrollableChartData __gen_ret = (ChartAndGraph.ScrollableChartData)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.ScrollableChartData));
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Out parameters are not sent to Lua, so only p0 and p1 are pushed, and nresults is 3: the
		/// boolean at errFunc + 1, p2 at errFunc + 2 and p3 at errFunc + 3. For example, Lua
		/// returning true, 4.5, t yields true, with p2 set to 4.5 and p3 converted from t. Missing
		/// values are padded with nil, so the boolean becomes false and lua_tonumber gives 0.
		/// </summary>
		public bool __Gen_Delegate_Imp3349(object p0, UnityEngine.Vector3 p1, out double p2, out System.DateTime p3)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushUnityEngineVector3(L, p1);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 3, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			// The out values are read before the settop below, while their slots still exist; C#
			// also requires them to be assigned before returning.
			p2 = LuaDLL.Lua.lua_tonumber(L, errFunc + 2);
			translator.Get(L, errFunc + 3, out p3);
			// lua_toboolean treats only nil and false as false, so a Lua 0 returned here counts as
			// true.
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Same shape as Imp3349, but both out values are DateTime and both are read through
		/// translator.Get at errFunc + 2 and errFunc + 3.
		/// </summary>
		public bool __Gen_Delegate_Imp3350(object p0, UnityEngine.Vector3 p1, out System.DateTime p2, out System.DateTime p3)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushUnityEngineVector3(L, p1);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 3, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			translator.Get(L, errFunc + 2, out p2);
			translator.Get(L, errFunc + 3, out p3);
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Same shape as Imp3349 with the out types swapped: the DateTime comes from errFunc + 2
		/// and the double from errFunc + 3.
		/// </summary>
		public bool __Gen_Delegate_Imp3351(object p0, UnityEngine.Vector3 p1, out System.DateTime p2, out double p3)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushUnityEngineVector3(L, p1);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 3, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			translator.Get(L, errFunc + 2, out p2);
			p3 = LuaDLL.Lua.lua_tonumber(L, errFunc + 3);
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// p1 is an out parameter in second position, so it is skipped when pushing; Lua receives
		/// p0, p2, p3 and p4 as its four arguments. It returns the boolean, then the value for p1
		/// at errFunc + 2.
		/// </summary>
		public bool __Gen_Delegate_Imp3352(object p0, out UnityEngine.Vector3 p1, System.DateTime p2, double p3, object p4)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			// The DateTime goes through the translator's typed Push, while the double right after
			// it uses the raw number push.
			translator.Push(L, p2);
			LuaDLL.Lua.lua_pushnumber(L, p3);
			translator.PushAny(L, p4);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 2, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			translator.Get(L, errFunc + 2, out p1);
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Same as Imp3352 with the double and DateTime arguments in the opposite order; Lua sees
		/// them in this swapped order.
		/// </summary>
		public bool __Gen_Delegate_Imp3353(object p0, out UnityEngine.Vector3 p1, double p2, System.DateTime p3, object p4)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.lua_pushnumber(L, p2);
			translator.Push(L, p3);
			translator.PushAny(L, p4);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 2, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			translator.Get(L, errFunc + 2, out p1);
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Two DateTime arguments follow p0, and the out Vector3 is again read from errFunc + 2
		/// after the boolean.
		/// </summary>
		public bool __Gen_Delegate_Imp3354(object p0, out UnityEngine.Vector3 p1, System.DateTime p2, System.DateTime p3, object p4)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.Push(L, p2);
			translator.Push(L, p3);
			translator.PushAny(L, p4);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 2, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			translator.Get(L, errFunc + 2, out p1);
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Two doubles in, and one DoubleVector3 out, filled through the Get overload rather than a
		/// cast.
		/// </summary>
		public ChartAndGraph.DoubleVector3 __Gen_Delegate_Imp3355(object p0, double p1, double p2)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.lua_pushnumber(L, p1);
			LuaDLL.Lua.lua_pushnumber(L, p2);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			ChartAndGraph.DoubleVector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Same pattern as Imp3352 with two doubles in place of the DateTime and double; nargs 4,
		/// nresults 2.
		/// </summary>
		public bool __Gen_Delegate_Imp3356(object p0, out UnityEngine.Vector3 p1, double p2, double p3, object p4)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.lua_pushnumber(L, p2);
			LuaDLL.Lua.lua_pushnumber(L, p3);
			translator.PushAny(L, p4);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 2, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			translator.Get(L, errFunc + 2, out p1);
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Only p0 is pushed, and three results are requested: the boolean, then the two doubles
		/// for p1 and p2. A nil in either slot reads as 0.
		/// </summary>
		public bool __Gen_Delegate_Imp3357(object p0, out double p1, out double p2)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 3, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			p1 = LuaDLL.Lua.lua_tonumber(L, errFunc + 2);
			p2 = LuaDLL.Lua.lua_tonumber(L, errFunc + 3);
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Like Imp3357 but with a Vector3 argument added after p0, so nargs is 2 while nresults
		/// stays 3.
		/// </summary>
		public bool __Gen_Delegate_Imp3358(object p0, UnityEngine.Vector3 p1, out double p2, out double p3)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushUnityEngineVector3(L, p1);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 3, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			p2 = LuaDLL.Lua.lua_tonumber(L, errFunc + 2);
			p3 = LuaDLL.Lua.lua_tonumber(L, errFunc + 3);
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// The DoubleRect is pushed through the typed Push, and the out DoubleRect is filled from
		/// the second result after the boolean.
		/// </summary>
		public bool __Gen_Delegate_Imp3359(object p0, ChartAndGraph.DoubleRect p1, out ChartAndGraph.DoubleRect p2)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.Push(L, p1);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			translator.Get(L, errFunc + 2, out p2);
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// Only a boolean comes back; nresults 1 means any extra values Lua returns are dropped by
		/// pcall.
		/// </summary>
		public bool __Gen_Delegate_Imp3360(object p0, ChartAndGraph.DoubleRect p1)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.Push(L, p1);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// The DoubleRect sits third among four arguments, and the single boolean result is read
		/// from errFunc + 1.
		/// </summary>
		public bool __Gen_Delegate_Imp3361(object p0, object p1, ChartAndGraph.DoubleRect p2, object p3)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.Push(L, p2);
			translator.PushAny(L, p3);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
		/// <summary>
		/// The Rect is pushed through the typed Push, and the single result is converted by
		/// GetObject and cast to GameObject.
		/// </summary>
		public UnityEngine.GameObject __Gen_Delegate_Imp3362(object p0, UnityEngine.Rect p1)
		{
			 System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
			ObjectTranslator translator = luaEnv.translator;
			LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.Push(L, p1);
			
			int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
			if (__gen_error != 0)
			{
				luaEnv.ThrowExceptionFromError(errFunc - 1);
			}
			UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
			LuaDLL.Lua.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
		
	}
}
