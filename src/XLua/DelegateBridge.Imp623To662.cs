/*
 * Lets C# code call a Lua function held by this bridge through typed methods, one for each
 * combination of parameter and return types. Every method follows the same stack protocol on the
 * shared Lua state luaEnv.rawL. It pushes the error handler named by errorFuncRef, then the
 * function stored under luaReference, then the arguments, and runs lua_pcall with that handler. A
 * nonzero pcall status is passed to luaEnv.ThrowExceptionFromError; otherwise any single result is
 * read from the slot just above the handler and converted. Each method ends by setting the stack
 * top back to its height before the handler was pushed, so the Lua stack is left as it was found.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		/// <summary>
		/// Calls the Lua function with an arbitrary object and a DialogCtrllerType and keeps no
		/// result, because lua_pcall is asked for zero results.
		/// </summary>
		public void __Gen_Delegate_Imp623(object p0, DialogCtrllerType p1)
		{
			RealStatePtr L = luaEnv.rawL;
            // load_error_func pushes the handler and returns its stack index, so errFunc - 1 is
            // the stack height before this call. For example, with three values already on the
            // stack, errFunc is 4, and errFunc - 1 later restores a height of 3.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            // The callee must sit directly above the handler and below its arguments, the layout
            // lua_pcall expects: the function is at errFunc + 1 and the arguments follow it.
            LuaAPI.lua_getref(L, luaReference);
			// PushAny chooses how to push from p0's runtime type, while p1 goes through the
			// translator's Push for its declared type.
			translator.PushAny(L, p0);
			translator.Push(L, p1);
			
            // The 2 is the argument count and must match the values pushed after the function.
            // Asking for 0 results drops whatever Lua returns, and errFunc routes a Lua error
            // through the handler before pcall returns.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            // On failure the error value is on top of the stack, and errFunc - 1 is passed as the
            // height to return to. If the call throws, the settop below is never reached, so
            // restoring the stack depends on that argument.
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			// Pops the handler and anything pcall left, returning the stack to its height before
			// load_error_func.
			LuaAPI.lua_settop(L, errFunc - 1);
		}

		/// <summary>
		/// Passes one object and reads back a single result as a DialogItemModel.
		/// </summary>
		public DialogItemModel __Gen_Delegate_Imp624(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            // With 1 result requested, pcall replaces the function and its argument with exactly
            // one value at errFunc + 1, padding with nil if Lua returned nothing.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject converts the value at errFunc + 1 toward the requested type, and the cast
            // sets the static type. The read must happen before settop, which would pop the slot.
            DialogItemModel __gen_ret = (DialogItemModel)translator.GetObject(L, errFunc + 1, typeof(DialogItemModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Makes the same one-argument, one-result call as the DialogItemModel method and converts
		/// the result to NPCCmdModel.
		/// </summary>
		public NPCCmdModel __Gen_Delegate_Imp625(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            NPCCmdModel __gen_ret = (NPCCmdModel)translator.GetObject(L, errFunc + 1, typeof(NPCCmdModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Returns an NPCDialogModel.TaskSceneState, read through the translator's out-parameter
		/// Get instead of GetObject and a cast.
		/// </summary>
		public NPCDialogModel.TaskSceneState __Gen_Delegate_Imp626(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            NPCDialogModel.TaskSceneState __gen_ret;
            // Get fills __gen_ret from errFunc + 1; it has to run before settop below discards
            // that slot.
            translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Passes an object and a TaskSceneState, in parameter order, and expects no result.
		/// </summary>
		public void __Gen_Delegate_Imp627(object p0, NPCDialogModel.TaskSceneState p1)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.Push(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			LuaAPI.lua_settop(L, errFunc - 1);
		}

		/// <summary>
		/// Takes one object and returns a DialogModel, using the same slot arithmetic: the result
		/// is at errFunc + 1 and the stack is reset to errFunc - 1.
		/// </summary>
		public DialogModel __Gen_Delegate_Imp628(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            DialogModel __gen_ret = (DialogModel)translator.GetObject(L, errFunc + 1, typeof(DialogModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Returns a List&lt;CmdBaseModel&gt;; a single GetObject call converts the whole generic
		/// list type.
		/// </summary>
		public List<CmdBaseModel> __Gen_Delegate_Imp629(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            List<CmdBaseModel> __gen_ret = (List<CmdBaseModel>)translator.GetObject(L, errFunc + 1, typeof(List<CmdBaseModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Reads a TaskStateModel.TaskState result through the out-parameter Get, like the
		/// TaskSceneState method.
		/// </summary>
		public TaskStateModel.TaskState __Gen_Delegate_Imp630(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            TaskStateModel.TaskState __gen_ret;
            translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Pushes an object and a TaskState for a call that returns nothing.
		/// </summary>
		public void __Gen_Delegate_Imp631(object p0, TaskStateModel.TaskState p1)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.Push(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			LuaAPI.lua_settop(L, errFunc - 1);
		}

		/// <summary>
		/// Returns a TaskStateModel for one object argument.
		/// </summary>
		public TaskStateModel __Gen_Delegate_Imp632(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TaskStateModel __gen_ret = (TaskStateModel)translator.GetObject(L, errFunc + 1, typeof(TaskStateModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Calls Lua with an object, an integer and a TaskState, pushed in that order, and takes no
		/// result.
		/// </summary>
		public void __Gen_Delegate_Imp633(object p0, int p1, TaskStateModel.TaskState p2)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			// xlua_pushinteger pushes the int straight onto the stack as a Lua integer, without
			// the translator.
			LuaAPI.xlua_pushinteger(L, p1);
			translator.Push(L, p2);
			
            int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			LuaAPI.lua_settop(L, errFunc - 1);
		}

		/// <summary>
		/// Passes an object and an int and converts the single result to TaskStateModel.
		/// </summary>
		public TaskStateModel __Gen_Delegate_Imp634(object p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            // The result still lands at errFunc + 1 whatever the argument count. For example, with
            // errFunc 4 the function is at 5 and the arguments at 6 and 7, and after pcall the one
            // result sits at 5.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TaskStateModel __gen_ret = (TaskStateModel)translator.GetObject(L, errFunc + 1, typeof(TaskStateModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Returns a TaskModel for one object argument.
		/// </summary>
		public TaskModel __Gen_Delegate_Imp635(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TaskModel __gen_ret = (TaskModel)translator.GetObject(L, errFunc + 1, typeof(TaskModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Passes an object, two floats and an int, and returns the Lua result as a bool.
		/// </summary>
		public bool __Gen_Delegate_Imp636(object p0, float p1, float p2, int p3)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			// lua_pushnumber widens the float into a Lua number; p2 takes the same path on the
			// next line.
			LuaAPI.lua_pushnumber(L, p1);
			LuaAPI.lua_pushnumber(L, p2);
			LuaAPI.xlua_pushinteger(L, p3);
			
            int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_toboolean follows Lua truthiness: nil and false give false, and every other
            // value, including 0, gives true.
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Calls the function with no arguments, so only the function sits above the handler, and
		/// returns a TeamCopyMemberModelSet.
		/// </summary>
		public TeamCopyMemberModelSet __Gen_Delegate_Imp637()
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			
            // Zero arguments and one result; the translator fetched above is still needed to
            // convert that result.
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TeamCopyMemberModelSet __gen_ret = (TeamCopyMemberModelSet)translator.GetObject(L, errFunc + 1, typeof(TeamCopyMemberModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Makes a call with no arguments and returns a TeamCopyModelSet.
		/// </summary>
		public TeamCopyModelSet __Gen_Delegate_Imp638()
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TeamCopyModelSet __gen_ret = (TeamCopyModelSet)translator.GetObject(L, errFunc + 1, typeof(TeamCopyModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Passes an object and two ints and converts the single result to
		/// List&lt;TeamCopyModel&gt;.
		/// </summary>
		public List<TeamCopyModel> __Gen_Delegate_Imp639(object p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            // The 3 must equal the number of values pushed: one object plus two integers.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            List<TeamCopyModel> __gen_ret = (List<TeamCopyModel>)translator.GetObject(L, errFunc + 1, typeof(List<TeamCopyModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Returns a List&lt;TeamCopyMemberModel&gt; for one object argument.
		/// </summary>
		public List<TeamCopyMemberModel> __Gen_Delegate_Imp640(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            List<TeamCopyMemberModel> __gen_ret = (List<TeamCopyMemberModel>)translator.GetObject(L, errFunc + 1, typeof(List<TeamCopyMemberModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Takes an object and an int and returns one TipsModel.
		/// </summary>
		public TipsModel __Gen_Delegate_Imp641(object p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TipsModel __gen_ret = (TipsModel)translator.GetObject(L, errFunc + 1, typeof(TipsModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Returns a List&lt;TipsModel&gt; for one object argument.
		/// </summary>
		public List<TipsModel> __Gen_Delegate_Imp642(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            List<TipsModel> __gen_ret = (List<TipsModel>)translator.GetObject(L, errFunc + 1, typeof(List<TipsModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Passes an int followed by four objects and takes no result; here the integer comes first
		/// on the stack, ahead of the objects.
		/// </summary>
		public void __Gen_Delegate_Imp643(int p0, object p1, object p2, object p3, object p4)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
			translator.PushAny(L, p4);
			
            // Five arguments: the integer is at errFunc + 2 and the four objects follow it in
            // parameter order.
            int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			LuaAPI.lua_settop(L, errFunc - 1);
		}

		/// <summary>
		/// Makes a call with no arguments and returns a TitleMenuModelSet.
		/// </summary>
		public TitleMenuModelSet __Gen_Delegate_Imp644()
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TitleMenuModelSet __gen_ret = (TitleMenuModelSet)translator.GetObject(L, errFunc + 1, typeof(TitleMenuModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Makes a call with no arguments and returns one TitleMenuModel.
		/// </summary>
		public TitleMenuModel __Gen_Delegate_Imp645()
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TitleMenuModel __gen_ret = (TitleMenuModel)translator.GetObject(L, errFunc + 1, typeof(TitleMenuModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Takes two objects and returns one TitleMenuModel. Both objects go through PushAny, so
		/// each one's Lua form depends on its runtime type.
		/// </summary>
		public TitleMenuModel __Gen_Delegate_Imp646(object p0, object p1)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TitleMenuModel __gen_ret = (TitleMenuModel)translator.GetObject(L, errFunc + 1, typeof(TitleMenuModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Returns a List&lt;TitleMenuModel&gt; for one object argument.
		/// </summary>
		public List<TitleMenuModel> __Gen_Delegate_Imp647(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            List<TitleMenuModel> __gen_ret = (List<TitleMenuModel>)translator.GetObject(L, errFunc + 1, typeof(List<TitleMenuModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Takes two objects, each pushed through PushAny, and returns a
		/// List&lt;TitleMenuModel&gt;.
		/// </summary>
		public List<TitleMenuModel> __Gen_Delegate_Imp648(object p0, object p1)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            List<TitleMenuModel> __gen_ret = (List<TitleMenuModel>)translator.GetObject(L, errFunc + 1, typeof(List<TitleMenuModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Takes an object and an int and returns one TitleMenuModel.
		/// </summary>
		public TitleMenuModel __Gen_Delegate_Imp649(object p0, int p1)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TitleMenuModel __gen_ret = (TitleMenuModel)translator.GetObject(L, errFunc + 1, typeof(TitleMenuModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Returns a TowerModel for one object argument.
		/// </summary>
		public TowerModel __Gen_Delegate_Imp650(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TowerModel __gen_ret = (TowerModel)translator.GetObject(L, errFunc + 1, typeof(TowerModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Returns a PlayerActivityModel for one object argument.
		/// </summary>
		public PlayerActivityModel __Gen_Delegate_Imp651(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerActivityModel __gen_ret = (PlayerActivityModel)translator.GetObject(L, errFunc + 1, typeof(PlayerActivityModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Passes an object, a bool and two ints and takes no result.
		/// </summary>
		public void __Gen_Delegate_Imp652(object p0, bool p1, int p2, int p3)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			// lua_pushboolean pushes p1 straight onto the stack as a Lua boolean.
			LuaAPI.lua_pushboolean(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			LuaAPI.xlua_pushinteger(L, p3);
			
            int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			LuaAPI.lua_settop(L, errFunc - 1);
		}

		/// <summary>
		/// Reads a TowerModel.State result through the out-parameter Get before the stack is reset.
		/// </summary>
		public TowerModel.State __Gen_Delegate_Imp653(object p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            TowerModel.State __gen_ret;
            translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Passes an object and a TowerModel.State and expects no result.
		/// </summary>
		public void __Gen_Delegate_Imp654(object p0, TowerModel.State p1)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.Push(L, p1);
			
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			LuaAPI.lua_settop(L, errFunc - 1);
		}

		/// <summary>
		/// Makes a call with no arguments and returns a TowerCurrentModel.
		/// </summary>
		public TowerCurrentModel __Gen_Delegate_Imp655()
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TowerCurrentModel __gen_ret = (TowerCurrentModel)translator.GetObject(L, errFunc + 1, typeof(TowerCurrentModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Makes a call with no arguments and returns a TowerModelSet.
		/// </summary>
		public TowerModelSet __Gen_Delegate_Imp656()
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TowerModelSet __gen_ret = (TowerModelSet)translator.GetObject(L, errFunc + 1, typeof(TowerModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Makes a call with no arguments and returns a TowerPowerModelSet.
		/// </summary>
		public TowerPowerModelSet __Gen_Delegate_Imp657()
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TowerPowerModelSet __gen_ret = (TowerPowerModelSet)translator.GetObject(L, errFunc + 1, typeof(TowerPowerModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Takes only an int, pushed directly as the sole argument at errFunc + 2, and returns a
		/// TowerModel.
		/// </summary>
		public TowerModel __Gen_Delegate_Imp658(int p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			LuaAPI.xlua_pushinteger(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TowerModel __gen_ret = (TowerModel)translator.GetObject(L, errFunc + 1, typeof(TowerModel));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Makes a call with no arguments and returns a List&lt;TowerModel&gt;.
		/// </summary>
		public List<TowerModel> __Gen_Delegate_Imp659()
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            List<TowerModel> __gen_ret = (List<TowerModel>)translator.GetObject(L, errFunc + 1, typeof(List<TowerModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Takes a bool and two ints and returns nothing. Every argument is pushed by a direct
		/// LuaAPI call and there is no result to convert, so this method never fetches the
		/// translator.
		/// </summary>
		public void __Gen_Delegate_Imp660(bool p0, int p1, int p2)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			
            LuaAPI.lua_getref(L, luaReference);
			LuaAPI.lua_pushboolean(L, p0);
			LuaAPI.xlua_pushinteger(L, p1);
			LuaAPI.xlua_pushinteger(L, p2);
			
            // The 3 counts the boolean and both integers pushed above, in that order.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
			LuaAPI.lua_settop(L, errFunc - 1);
		}

		/// <summary>
		/// Takes a float and returns a UnityEngine.Color, a value type filled through the
		/// out-parameter Get.
		/// </summary>
		public UnityEngine.Color __Gen_Delegate_Imp661(float p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			var translator = luaEnv.translator;
			
            LuaAPI.lua_getref(L, luaReference);
			LuaAPI.lua_pushnumber(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Color __gen_ret;
            // Get writes the Color from errFunc + 1 into __gen_ret before settop pops that slot.
            translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}

		/// <summary>
		/// Takes a float and returns an int. Both conversions are direct LuaAPI calls, so the
		/// translator is not fetched.
		/// </summary>
		public int __Gen_Delegate_Imp662(float p0)
		{
			RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
			
            LuaAPI.lua_getref(L, luaReference);
			LuaAPI.lua_pushnumber(L, p0);
			
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // xlua_tointeger reads the result slot at errFunc + 1 as an integer, before settop
            // discards it.
            int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
			return __gen_ret;
		}
    }
}
