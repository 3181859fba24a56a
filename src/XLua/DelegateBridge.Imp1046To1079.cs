/*
 * Lets C# code call a Lua function as if it were a delegate. Each method pushes an error handler
 * from errorFuncRef and the Lua function held by luaReference onto the Lua stack of luaEnv. It
 * then pushes its arguments left to right, runs the call with lua_pcall and converts the single
 * result to the declared C# type through the ObjectTranslator. Every method keeps the same order:
 * handler, function, arguments, call, status check, read the result, then cut the stack back to
 * its height from before the handler was pushed. The methods differ only in parameter list and
 * return type. From __Gen_Delegate_Imp1053 on, they come in pairs per return type: one takes
 * (object, int, int) and the other takes (int, int).
 */
using System;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		
        /// <summary>
        /// Calls the Lua function with three arguments of any type and reads back one GameObject;
        /// on a successful call the stack ends at the height it had on entry.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1046(object p0, object p1, object p2)
        {
            // All stack work below acts on this one state, which every method of the class reaches
            // through the same luaEnv field.
            IntPtr L = luaEnv.rawL;
            // The code treats errFunc as the handler's stack index and errFunc - 1 as the height
            // before it: with 4 values already on the stack, the handler is at 5, the function at
            // 6 and p0 to p2 at 7 to 9.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function sits directly above the handler, at errFunc + 1, which is the slot
            // where lua_pcall leaves the result.
            LuaDLL.Lua.lua_getref(L, luaReference);
			// Arguments go on in parameter order, so p0 becomes the first Lua parameter;
			// reordering these pushes reorders the Lua parameters.
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
            
            // The 3 must match the number of values pushed after the function, and 1 asks for
            // exactly one result. Passing errFunc as the handler index routes a Lua error through
            // that handler before a nonzero status comes back.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            // On a nonzero status the error value, not a result, occupies errFunc + 1, and the
            // height from before the call is handed to ThrowExceptionFromError.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // lua_pcall replaced the function and its three arguments with one value at errFunc +
            // 1; GetObject converts it for GameObject and the cast fixes the return type.
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            // Dropping to errFunc - 1 removes both the handler and the result. In the example
            // above the top returns to 4; without this step each call would leave two values
            // behind.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same sequence as the three-argument form, with a Vector3 in third place, so four values
        /// follow the function on the stack.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1047(object p0, object p1, UnityEngine.Vector3 p2, object p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			// The Vector3 goes through a typed push method; handing it to PushAny would box the
			// struct as object.
			translator.PushUnityEngineVector3(L, p2);
			translator.PushAny(L, p3);
            
            // nargs 4 assumes each push, the Vector3 included, adds exactly one stack value.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Five arguments: two of any type, a Vector3, a Quaternion and a trailing object, pushed
        /// in that order.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1048(object p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Quaternion p3, object p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushUnityEngineVector3(L, p2);
			// The Quaternion also has its own typed push; its position between p2 and p4 must
			// match the parameter the Lua function expects there.
			translator.PushUnityEngineQuaternion(L, p3);
			translator.PushAny(L, p4);
            
            // Five pushes follow the function, so nargs is 5; adding or removing a parameter means
            // changing both the pushes and this count.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Six arguments, with two Vector3 values around a Quaternion; p2 and p4 use the same push
        /// method but take separate stack slots.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1049(object p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Quaternion p3, UnityEngine.Vector3 p4, object p5)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushUnityEngineVector3(L, p2);
			translator.PushUnityEngineQuaternion(L, p3);
			translator.PushUnityEngineVector3(L, p4);
			translator.PushAny(L, p5);
            
            // With the handler at index h, the function is at h + 1 and the six arguments fill h +
            // 2 to h + 7; after the call only the result remains above h.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The result index is errFunc + 1 whatever the argument count, because lua_pcall
            // removes the arguments together with the function.
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three arguments ending in a Vector3; the stack layout matches the first method and only
        /// the third push differs.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1050(object p0, object p1, UnityEngine.Vector3 p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushUnityEngineVector3(L, p2);
            
            // Still 3 arguments: the typed Vector3 push counts as one value, just as PushAny does.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Four arguments ending in a Quaternion, without the trailing object of the five-argument
        /// Quaternion form.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1051(object p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Quaternion p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushUnityEngineVector3(L, p2);
			translator.PushUnityEngineQuaternion(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            // Resetting to errFunc - 1 also undoes the handler push made by load_error_func, so
            // handlers do not pile up over repeated calls.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Five arguments: two of any type, then a Vector3, a Quaternion and a second Vector3, with
        /// no trailing object.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1052(object p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Quaternion p3, UnityEngine.Vector3 p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushUnityEngineVector3(L, p2);
			translator.PushUnityEngineQuaternion(L, p3);
			translator.PushUnityEngineVector3(L, p4);
            
            // nargs 5 covers p0 to p4. The result count is 1 in every method here, so reading
            // errFunc + 1 stays valid across all of them.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// First of the integer pairs: an object followed by two ints, returning
        /// AchievementTypeModel.
        /// </summary>
        public AchievementTypeModel __Gen_Delegate_Imp1053(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			// Ints go straight to xlua_pushinteger instead of through the translator, so they are
			// not boxed as object; any int, zero and negatives included, is held exactly as a Lua
			// number.
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The type passed to GetObject and the cast both name AchievementTypeModel; changing
            // the return type means changing both.
            AchievementTypeModel __gen_ret = (AchievementTypeModel)translator.GetObject(L, errFunc + 1, typeof(AchievementTypeModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same as the previous method minus the leading object: two ints, so two values follow the
        /// function.
        /// </summary>
        public AchievementTypeModel __Gen_Delegate_Imp1054(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // nargs is 2 here because no object comes before the ints; copying the 3 from the
            // object form would make Lua read one slot too many.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            AchievementTypeModel __gen_ret = (AchievementTypeModel)translator.GetObject(L, errFunc + 1, typeof(AchievementTypeModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// ActivityDiary version of the object-plus-two-ints form; apart from the return type it is
        /// the same as __Gen_Delegate_Imp1053.
        /// </summary>
        public ActivityDiary __Gen_Delegate_Imp1055(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // With the handler at 10, the function is at 11 and p0, p1 and p2 are at 12 to 14; the
            // ActivityDiary result ends up at 11.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            ActivityDiary __gen_ret = (ActivityDiary)translator.GetObject(L, errFunc + 1, typeof(ActivityDiary));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning ActivityDiary.
        /// </summary>
        public ActivityDiary __Gen_Delegate_Imp1056(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // If the Lua function returns nothing, lua_pcall pads the one requested result with
            // nil, so errFunc + 1 still holds a value for GetObject.
            ActivityDiary __gen_ret = (ActivityDiary)translator.GetObject(L, errFunc + 1, typeof(ActivityDiary));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning ActivityEnterModel.
        /// </summary>
        public ActivityEnterModel __Gen_Delegate_Imp1057(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			// p0 goes on before the ints, so in Lua it is the first parameter, with p1 and p2
			// second and third.
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            ActivityEnterModel __gen_ret = (ActivityEnterModel)translator.GetObject(L, errFunc + 1, typeof(ActivityEnterModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning ActivityEnterModel; p0 and p1 become the first and second Lua
        /// parameters.
        /// </summary>
        public ActivityEnterModel __Gen_Delegate_Imp1058(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // A nonzero status skips nothing by itself: the reading lines below depend on the
            // error path not returning normally.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            ActivityEnterModel __gen_ret = (ActivityEnterModel)translator.GetObject(L, errFunc + 1, typeof(ActivityEnterModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning ActorCareerDef.
        /// </summary>
        public ActorCareerDef __Gen_Delegate_Imp1059(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Handler index errFunc is passed unchanged as the message handler; it stays valid
            // because nothing above it is removed before the call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            ActorCareerDef __gen_ret = (ActorCareerDef)translator.GetObject(L, errFunc + 1, typeof(ActorCareerDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning ActorCareerDef.
        /// </summary>
        public ActorCareerDef __Gen_Delegate_Imp1060(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            ActorCareerDef __gen_ret = (ActorCareerDef)translator.GetObject(L, errFunc + 1, typeof(ActorCareerDef));
            // Reading comes before the reset. After settop the result slot is no longer on the
            // stack, so swapping these two lines would read an invalid index.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning ArtTxtDef.
        /// </summary>
        public ArtTxtDef __Gen_Delegate_Imp1061(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Three arguments: the object and both ints each add one value above the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            ArtTxtDef __gen_ret = (ArtTxtDef)translator.GetObject(L, errFunc + 1, typeof(ArtTxtDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning ArtTxtDef.
        /// </summary>
        public ArtTxtDef __Gen_Delegate_Imp1062(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // Two arguments and one result; the ints reach Lua in the order p0, p1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            ArtTxtDef __gen_ret = (ArtTxtDef)translator.GetObject(L, errFunc + 1, typeof(ArtTxtDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning AttrEntryModel.
        /// </summary>
        public AttrEntryModel __Gen_Delegate_Imp1063(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // If p0 is pushed but the count stays at 3, p2 still belongs to the call; the count
            // and the pushes must change together.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            AttrEntryModel __gen_ret = (AttrEntryModel)translator.GetObject(L, errFunc + 1, typeof(AttrEntryModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning AttrEntryModel.
        /// </summary>
        public AttrEntryModel __Gen_Delegate_Imp1064(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            AttrEntryModel __gen_ret = (AttrEntryModel)translator.GetObject(L, errFunc + 1, typeof(AttrEntryModel));
            // Cutting back to errFunc - 1 restores the caller's stack, so code that called this
            // method finds its own values at the same indexes.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning AutoCheckCondModel.
        /// </summary>
        public AutoCheckCondModel __Gen_Delegate_Imp1065(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // GetObject is given the target type so the translator knows which C# type to produce
            // from the Lua value at errFunc + 1.
            AutoCheckCondModel __gen_ret = (AutoCheckCondModel)translator.GetObject(L, errFunc + 1, typeof(AutoCheckCondModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning AutoCheckCondModel.
        /// </summary>
        public AutoCheckCondModel __Gen_Delegate_Imp1066(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // With 6 values already on the stack, the handler is at 7, the function at 8 and the
            // ints at 9 and 10; the result then sits at 8.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            AutoCheckCondModel __gen_ret = (AutoCheckCondModel)translator.GetObject(L, errFunc + 1, typeof(AutoCheckCondModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning BonusModel.
        /// </summary>
        public BonusModel __Gen_Delegate_Imp1067(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Status 0 means the function ran to completion and its single result is in place.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            BonusModel __gen_ret = (BonusModel)translator.GetObject(L, errFunc + 1, typeof(BonusModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning BonusModel.
        /// </summary>
        public BonusModel __Gen_Delegate_Imp1068(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            BonusModel __gen_ret = (BonusModel)translator.GetObject(L, errFunc + 1, typeof(BonusModel));
            // Both the handler and the BonusModel value are removed here. The returned C#
            // reference comes from the conversion, not from the stack slot.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning CareerDef.
        /// </summary>
        public CareerDef __Gen_Delegate_Imp1069(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Three values above the function; the handler below it is not counted in nargs.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            CareerDef __gen_ret = (CareerDef)translator.GetObject(L, errFunc + 1, typeof(CareerDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning CareerDef.
        /// </summary>
        public CareerDef __Gen_Delegate_Imp1070(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Same conversion step as the object form; only the arguments before the call differ.
            CareerDef __gen_ret = (CareerDef)translator.GetObject(L, errFunc + 1, typeof(CareerDef));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning CarryActivityAwardsModel.
        /// </summary>
        public CarryActivityAwardsModel __Gen_Delegate_Imp1071(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // The call runs inside lua_pcall, so a Lua error is caught there and reported as a
            // status instead of unwinding through this frame.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            CarryActivityAwardsModel __gen_ret = (CarryActivityAwardsModel)translator.GetObject(L, errFunc + 1, typeof(CarryActivityAwardsModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning CarryActivityAwardsModel.
        /// </summary>
        public CarryActivityAwardsModel __Gen_Delegate_Imp1072(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // nargs 2 matches the two xlua_pushinteger calls above.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            CarryActivityAwardsModel __gen_ret = (CarryActivityAwardsModel)translator.GetObject(L, errFunc + 1, typeof(CarryActivityAwardsModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning CarryActivityGoodsModel.
        /// </summary>
        public CarryActivityGoodsModel __Gen_Delegate_Imp1073(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Function and arguments are consumed by the call; only the handler and one value
            // remain above the entry height afterwards.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            CarryActivityGoodsModel __gen_ret = (CarryActivityGoodsModel)translator.GetObject(L, errFunc + 1, typeof(CarryActivityGoodsModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning CarryActivityGoodsModel.
        /// </summary>
        public CarryActivityGoodsModel __Gen_Delegate_Imp1074(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            CarryActivityGoodsModel __gen_ret = (CarryActivityGoodsModel)translator.GetObject(L, errFunc + 1, typeof(CarryActivityGoodsModel));
            // The stack drops by two here, the handler and the result, back to the height on
            // entry.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning ChapterModel.
        /// </summary>
        public ChapterModel __Gen_Delegate_Imp1075(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Three arguments, one result, error handler at errFunc, the same shape as the other
            // object-plus-two-ints methods.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            ChapterModel __gen_ret = (ChapterModel)translator.GetObject(L, errFunc + 1, typeof(ChapterModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning ChapterModel.
        /// </summary>
        public ChapterModel __Gen_Delegate_Imp1076(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The result is read from errFunc + 1, the slot the function occupied before the call.
            ChapterModel __gen_ret = (ChapterModel)translator.GetObject(L, errFunc + 1, typeof(ChapterModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning ChapterNewModel.
        /// </summary>
        public ChapterNewModel __Gen_Delegate_Imp1077(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Any change to the Lua function's parameter list must be reflected both in these
            // pushes and in this count.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            ChapterNewModel __gen_ret = (ChapterNewModel)translator.GetObject(L, errFunc + 1, typeof(ChapterNewModel));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-int form returning ChapterNewModel.
        /// </summary>
        public ChapterNewModel __Gen_Delegate_Imp1078(int p0, int p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			LuaDLL.Lua.xlua_pushinteger(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            ChapterNewModel __gen_ret = (ChapterNewModel)translator.GetObject(L, errFunc + 1, typeof(ChapterNewModel));
            // Restores the entry height; the handler pushed at the start is removed together with
            // the result.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Object-plus-two-ints form returning ChatChannelModel; it has no (int, int) partner among
        /// these methods.
        /// </summary>
        public ChatChannelModel __Gen_Delegate_Imp1079(object p0, int p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // As in the other three-argument forms, the handler at errFunc is below the function
            // and is not counted among the arguments.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // The converted value is cast to ChatChannelModel, the declared return type of this
            // method.
            ChatChannelModel __gen_ret = (ChatChannelModel)translator.GetObject(L, errFunc + 1, typeof(ChatChannelModel));
            // The final reset leaves the stack as the caller had it, the same as every other
            // method here.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
    }
}
