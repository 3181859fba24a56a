/*
 * Lets C# code call the Lua function this DelegateBridge refers to, through typed method
 * signatures that each convert their own parameter and return types. Every method uses the same
 * stack protocol on the raw state luaEnv.rawL. It pushes the error handler, then the function
 * found through luaReference, then the arguments, and runs lua_pcall with that handler. It then
 * converts the results, which sit just above the handler, and cuts the stack back to its height on
 * entry. Object arguments go through translator.PushAny, enum and struct arguments through
 * translator.Push, and bools and floats through the direct Lua push calls. On the success path
 * each method leaves the stack as it found it, so calls can follow one another on the same state
 * with no cleanup in between.
 */
using System;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Takes two arguments of any type and reads back one Rigidbody. The stack steps here are
        /// the pattern every other method in this class repeats, with different pushes, counts and
        /// conversions.
        /// </summary>
        public UnityEngine.Rigidbody __Gen_Delegate_Imp3795(object p0, object p1)
        {
            // L is the raw state owned by luaEnv, so every method of this bridge works on the same
            // Lua stack.
            System.IntPtr L = luaEnv.rawL;
            // load_error_func puts the handler named by errorFuncRef on the stack and returns its
            // index, and every later index in this method is relative to it. Example: with 3
            // values already on the stack, the handler lands at 4, the function at 5 and the
            // arguments at 6 and 7.
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // Pushes the Lua value referenced by luaReference. It must go on after the handler and
            // before the arguments, because lua_pcall calls the value that sits just below its
            // arguments.
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            // The 2 must match the number of pushes above, and the 1 fixes the result count.
            // lua_pcall pads missing results with nil, drops extra ones, and leaves the result
            // where the function was, at errFunc + 1. In the example above, the result ends up at
            // 5.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            // A nonzero status means the call raised an error. ThrowExceptionFromError then gets
            // errFunc - 1, the stack height from before this method pushed anything.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Converts the single result at errFunc + 1 through the translator and casts it to
            // Rigidbody. If GetObject yields an object of some other type, the cast throws
            // InvalidCastException.
            UnityEngine.Rigidbody __gen_ret = (UnityEngine.Rigidbody)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Rigidbody));
            // Setting the top to errFunc - 1 removes the result and the handler together, so the
            // stack ends at the height it had on entry. The result was read on the line before
            // because its slot is gone after this call.
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Same two-argument shape as the Rigidbody method, but the single result is requested as a
        /// List of Collider. The list object comes from the translator and is not built here.
        /// </summary>
        public System.Collections.Generic.List<UnityEngine.Collider> __Gen_Delegate_Imp3796(object p0, object p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<UnityEngine.Collider> __gen_ret = (System.Collections.Generic.List<UnityEngine.Collider>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.Collider>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One argument, so lua_pcall is told 1 argument. The result is requested as an array of
        /// Rigidbody2D.
        /// </summary>
        public UnityEngine.Rigidbody2D[] __Gen_Delegate_Imp3797(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Rigidbody2D[] __gen_ret = (UnityEngine.Rigidbody2D[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Rigidbody2D[]));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two arguments in and one Rigidbody2D out. The 2 and 1 passed to lua_pcall must change
        /// together with any change to the pushes or the read.
        /// </summary>
        public UnityEngine.Rigidbody2D __Gen_Delegate_Imp3798(object p0, object p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Rigidbody2D __gen_ret = (UnityEngine.Rigidbody2D)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Rigidbody2D));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Three arguments, pushed in the order p0, p1, p2, become the Lua function's first, second
        /// and third parameters. The 3 in lua_pcall has to match.
        /// </summary>
        public System.Collections.Generic.List<UnityEngine.Collider2D> __Gen_Delegate_Imp3799(object p0, object p1, object p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<UnityEngine.Collider2D> __gen_ret = (System.Collections.Generic.List<UnityEngine.Collider2D>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.Collider2D>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Both parameters are bools and are pushed as Lua booleans directly, so the translator is
        /// needed only to read the Vector3 result.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp3800(bool p0, bool p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p0);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p1);
            
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Vector3 is a struct, so the result is read through the out overload of
            // translator.Get rather than GetObject and a cast, and the returned value can never be
            // null.
            UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            // Removes the Vector3 slot and the handler only after the struct has been filled from
            // it.
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One argument in and one SkeletonDataAsset out, read with GetObject and a cast from the
        /// slot at errFunc + 1.
        /// </summary>
        public Spine.Unity.SkeletonDataAsset __Gen_Delegate_Imp3801(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.Unity.SkeletonDataAsset __gen_ret = (Spine.Unity.SkeletonDataAsset)translator.GetObject(L, errFunc + 1, typeof(Spine.Unity.SkeletonDataAsset));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Returns nothing, so lua_pcall asks for 0 results. Any values the Lua function returns
        /// are dropped by pcall itself, and only the handler is left for cleanup.
        /// </summary>
        public void __Gen_Delegate_Imp3802(object p0, UnityEngine.UI.CanvasUpdate p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // p1 has the static type CanvasUpdate, so it goes through the typed translator.Push
            // overload instead of PushAny, which takes object.
            translator.Push(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // With no results kept, cutting to errFunc - 1 removes only the handler.
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        
        /// <summary>
        /// One argument and an AnimationState result read from errFunc + 1. The stack steps are the
        /// same as in the other one-argument object methods.
        /// </summary>
        public Spine.AnimationState __Gen_Delegate_Imp3803(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.AnimationState __gen_ret = (Spine.AnimationState)translator.GetObject(L, errFunc + 1, typeof(Spine.AnimationState));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// The cast target is an interface, so the cast succeeds for any object from the translator
        /// that implements ISimpleMeshGenerator, whatever its concrete class.
        /// </summary>
        public Spine.Unity.MeshGeneration.ISimpleMeshGenerator __Gen_Delegate_Imp3804(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.Unity.MeshGeneration.ISimpleMeshGenerator __gen_ret = (Spine.Unity.MeshGeneration.ISimpleMeshGenerator)translator.GetObject(L, errFunc + 1, typeof(Spine.Unity.MeshGeneration.ISimpleMeshGenerator));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Like the ISimpleMeshGenerator method, but the result is cast to the
        /// ISubmeshSetMeshGenerator interface.
        /// </summary>
        public Spine.Unity.MeshGeneration.ISubmeshSetMeshGenerator __Gen_Delegate_Imp3805(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.Unity.MeshGeneration.ISubmeshSetMeshGenerator __gen_ret = (Spine.Unity.MeshGeneration.ISubmeshSetMeshGenerator)translator.GetObject(L, errFunc + 1, typeof(Spine.Unity.MeshGeneration.ISubmeshSetMeshGenerator));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Single argument with a MeshRenderer result. The call and cleanup match the other
        /// one-argument object methods.
        /// </summary>
        public UnityEngine.MeshRenderer __Gen_Delegate_Imp3806(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.MeshRenderer __gen_ret = (UnityEngine.MeshRenderer)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.MeshRenderer));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Single argument with a MeshFilter result, read by GetObject and a cast like the
        /// MeshRenderer method above it.
        /// </summary>
        public UnityEngine.MeshFilter __Gen_Delegate_Imp3807(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.MeshFilter __gen_ret = (UnityEngine.MeshFilter)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.MeshFilter));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments and a SkeletonPartsRenderer result. The 2 in lua_pcall counts the
        /// two PushAny calls.
        /// </summary>
        public Spine.Unity.Modules.SkeletonPartsRenderer __Gen_Delegate_Imp3808(object p0, object p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.Unity.Modules.SkeletonPartsRenderer __gen_ret = (Spine.Unity.Modules.SkeletonPartsRenderer)translator.GetObject(L, errFunc + 1, typeof(Spine.Unity.Modules.SkeletonPartsRenderer));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments with a WaitForSpineAnimationComplete result, converted from the
        /// slot just above the handler.
        /// </summary>
        public Spine.Unity.WaitForSpineAnimationComplete __Gen_Delegate_Imp3809(object p0, object p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.Unity.WaitForSpineAnimationComplete __gen_ret = (Spine.Unity.WaitForSpineAnimationComplete)translator.GetObject(L, errFunc + 1, typeof(Spine.Unity.WaitForSpineAnimationComplete));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Mixed arguments: three objects through PushAny and a trailing bool through
        /// lua_pushboolean, four pushes in all to match the 4 in lua_pcall.
        /// </summary>
        public Spine.Unity.WaitForSpineEvent __Gen_Delegate_Imp3810(object p0, object p1, object p2, bool p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            // The bool goes straight onto the stack as a Lua boolean, with no translator involved.
            XLua.LuaDLL.Lua.lua_pushboolean(L, p3);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.Unity.WaitForSpineEvent __gen_ret = (Spine.Unity.WaitForSpineEvent)translator.GetObject(L, errFunc + 1, typeof(Spine.Unity.WaitForSpineEvent));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments with a WaitForSpineTrackEntryEnd result. The steps match the
        /// two-argument methods above.
        /// </summary>
        public Spine.Unity.WaitForSpineTrackEntryEnd __Gen_Delegate_Imp3811(object p0, object p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.Unity.WaitForSpineTrackEntryEnd __gen_ret = (Spine.Unity.WaitForSpineTrackEntryEnd)translator.GetObject(L, errFunc + 1, typeof(Spine.Unity.WaitForSpineTrackEntryEnd));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-argument form returning SkeletonAnimation. The method after it returns the same type
        /// and differs only in the number of pushes and the argument count given to lua_pcall.
        /// </summary>
        public Spine.Unity.SkeletonAnimation __Gen_Delegate_Imp3812(object p0, object p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.Unity.SkeletonAnimation __gen_ret = (Spine.Unity.SkeletonAnimation)translator.GetObject(L, errFunc + 1, typeof(Spine.Unity.SkeletonAnimation));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One-argument form returning SkeletonAnimation, so lua_pcall is told 1 argument instead
        /// of 2.
        /// </summary>
        public Spine.Unity.SkeletonAnimation __Gen_Delegate_Imp3813(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.Unity.SkeletonAnimation __gen_ret = (Spine.Unity.SkeletonAnimation)translator.GetObject(L, errFunc + 1, typeof(Spine.Unity.SkeletonAnimation));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Only numbers and a bool cross the boundary, so no translator is fetched at all.
        /// </summary>
        public float __Gen_Delegate_Imp3814(float p0, float p1, bool p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            // lua_pushnumber takes a double, and widening each float to double is exact.
            XLua.LuaDLL.Lua.lua_pushnumber(L, p0);
            XLua.LuaDLL.Lua.lua_pushnumber(L, p1);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tonumber returns a double that is narrowed to float. A result that is nil or not
            // convertible to a number comes back as 0, including a missing return padded with nil
            // by pcall. Example: a Lua return of 0.1 becomes the nearest float, 0.1f.
            float __gen_ret = (float)XLua.LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object and a Color32 and returns nothing, so lua_pcall keeps 0 results.
        /// </summary>
        public void __Gen_Delegate_Imp3815(object p0, UnityEngine.Color32 p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Color32 is a struct and goes through the typed Push overload rather than PushAny.
            translator.Push(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        
        /// <summary>
        /// Asks lua_pcall for 4 results and maps them in order onto the four out parameters, so the
        /// Lua function hands back its values as multiple returns.
        /// </summary>
        public void __Gen_Delegate_Imp3816(object p0, out float p1, out float p2, out float p3, out float p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // pcall pads or trims the results to exactly 4 slots, errFunc + 1 to errFunc + 4, so
            // each read below has a defined slot even when Lua returns fewer values.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 4, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Each slot is narrowed from double to float, and nil padding reads as 0. Example: a
            // Lua return of 1.5, 2 gives p1 = 1.5, p2 = 2, p3 = 0 and p4 = 0.
            p1 = (float)XLua.LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            p2 = (float)XLua.LuaDLL.Lua.lua_tonumber(L, errFunc + 2);
            p3 = (float)XLua.LuaDLL.Lua.lua_tonumber(L, errFunc + 3);
            p4 = (float)XLua.LuaDLL.Lua.lua_tonumber(L, errFunc + 4);
            // Removes all four results and the handler at once. The out parameters already hold
            // their values at this point.
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        
        /// <summary>
        /// Three object arguments and a Vector2 array result, obtained through GetObject and cast
        /// to Vector2[].
        /// </summary>
        public UnityEngine.Vector2[] __Gen_Delegate_Imp3817(object p0, object p1, object p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector2[] __gen_ret = (UnityEngine.Vector2[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Vector2[]));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// The argument has the static type TransformMode rather than object, so it goes through
        /// translator.Push.
        /// </summary>
        public bool __Gen_Delegate_Imp3818(Spine.TransformMode p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_toboolean follows Lua truth rules: only nil and false give false. A Lua result
            // of 0 or an empty string returns true, and a missing result padded with nil returns
            // false.
            bool __gen_ret = XLua.LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Six arguments and no result: two objects, two floats, a bool and a final object. They
        /// are pushed in parameter order to match the 6 in lua_pcall.
        /// </summary>
        public void __Gen_Delegate_Imp3819(object p0, object p1, float p2, float p3, bool p4, object p5)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);
            XLua.LuaDLL.Lua.lua_pushnumber(L, p3);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p4);
            translator.PushAny(L, p5);
            
            // The 0 result count means nothing is read back, and the settop below removes only the
            // handler.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        
        /// <summary>
        /// One argument with a result requested as a Dictionary mapping Material to Material, taken
        /// whole from the translator.
        /// </summary>
        public System.Collections.Generic.Dictionary<UnityEngine.Material,UnityEngine.Material> __Gen_Delegate_Imp3820(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.Dictionary<UnityEngine.Material,UnityEngine.Material> __gen_ret = (System.Collections.Generic.Dictionary<UnityEngine.Material,UnityEngine.Material>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<UnityEngine.Material,UnityEngine.Material>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Like the method above, but the dictionary keys are Slot objects instead of Material.
        /// </summary>
        public System.Collections.Generic.Dictionary<Spine.Slot,UnityEngine.Material> __Gen_Delegate_Imp3821(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.Dictionary<Spine.Slot,UnityEngine.Material> __gen_ret = (System.Collections.Generic.Dictionary<Spine.Slot,UnityEngine.Material>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<Spine.Slot,UnityEngine.Material>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// This method and the next two return PolygonCollider2D and differ only in how many object
        /// arguments come before the trailing bool. This one takes five, the next four and the one
        /// after three, and the count given to lua_pcall follows.
        /// </summary>
        public UnityEngine.PolygonCollider2D __Gen_Delegate_Imp3822(object p0, object p1, object p2, object p3, object p4, bool p5)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            translator.PushAny(L, p4);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p5);
            
            // Six pushes: five objects and the bool, in parameter order.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.PolygonCollider2D __gen_ret = (UnityEngine.PolygonCollider2D)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.PolygonCollider2D));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Four object arguments and a trailing bool, so lua_pcall is told 5.
        /// </summary>
        public UnityEngine.PolygonCollider2D __Gen_Delegate_Imp3823(object p0, object p1, object p2, object p3, bool p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p4);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.PolygonCollider2D __gen_ret = (UnityEngine.PolygonCollider2D)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.PolygonCollider2D));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Three object arguments and a trailing bool, so lua_pcall is told 4.
        /// </summary>
        public UnityEngine.PolygonCollider2D __Gen_Delegate_Imp3824(object p0, object p1, object p2, bool p3)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p3);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.PolygonCollider2D __gen_ret = (UnityEngine.PolygonCollider2D)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.PolygonCollider2D));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// The float argument is pushed directly as a number. Bounds is read back with
        /// translator.Get into an out local, the struct path used for Vector3 above.
        /// </summary>
        public UnityEngine.Bounds __Gen_Delegate_Imp3825(object p0, float p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            XLua.LuaDLL.Lua.lua_pushnumber(L, p1);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Fills the Bounds local from errFunc + 1 before the settop below removes that slot.
            UnityEngine.Bounds __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// p1 has the static type Mode and goes through translator.Push, and the three bools go
        /// through lua_pushboolean. The five pushes match the 5 in lua_pcall.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp3826(object p0, Spine.Unity.SkeletonUtilityBone.Mode p1, bool p2, bool p3, bool p4)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p2);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p3);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p4);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// Same as the GameObject method above with two more object arguments in front, so the
        /// argument count becomes 7.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp3827(object p0, object p1, object p2, Spine.Unity.SkeletonUtilityBone.Mode p3, bool p4, bool p5, bool p6)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.Push(L, p3);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p4);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p5);
            XLua.LuaDLL.Lua.lua_pushboolean(L, p6);
            
            // The 7 counts, in order, three PushAny calls, one Push and three boolean pushes.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 7, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
        
        /// <summary>
        /// One object argument. The Hierarchy result uses the out-parameter path of translator.Get,
        /// as the Vector3 and Bounds methods do.
        /// </summary>
        public Spine.Unity.SpineAttachment.Hierarchy __Gen_Delegate_Imp3828(object p0)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Reads the Hierarchy value from errFunc + 1 into the local before the stack is cut
            // back.
            Spine.Unity.SpineAttachment.Hierarchy __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
            return __gen_ret;
        }
    }
}
