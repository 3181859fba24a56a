/*
 * Each method here lets C# call one Lua function, the one held by luaReference, through the Lua
 * stack of luaEnv.rawL. Every method pushes the error handler loaded from errorFuncRef, then the
 * function, then its arguments in parameter order, and runs lua_pcall with that handler. On a
 * nonzero status it hands the failure to luaEnv.ThrowExceptionFromError. Otherwise it converts the
 * single result, if there is one, with luaEnv.translator or a direct stack read. Each method ends
 * by cutting the stack back to its height from before the call. The methods share no state beyond
 * the luaEnv, translator and stack they all use.
 */
namespace XLua
{
	using System;
	using System.Collections.Generic;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with an object, a float and an int and reads back one
        /// TweenHeight. The steps here repeat in every method below; only the argument pushes, the
        /// counts passed to lua_pcall and the result read differ.
        /// </summary>
        public TweenHeight __Gen_Delegate_Imp3544(object _p0, float _p1, Int32 _p2)
        {
            // All pushes and reads use this one Lua state. The indices worked out from errFunc
            // assume nothing else changes this stack between the handler push and the final
            // lua_settop.
            IntPtr L = luaEnv.rawL;
            // The handler is pushed first and its stack index kept, and every later index is
            // counted from it. Example: with 2 values already on the stack, errFunc is 3, the
            // function lands at 4 and the three arguments at 5, 6 and 7.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            // The wrapped function must sit directly above the handler, because lua_pcall expects
            // the function immediately below its arguments.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            // The float is widened to a Lua number (a double), which holds every float value
            // exactly.
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            // The Int32 goes through the integer push rather than through lua_pushnumber, which is
            // used for the float above.
            LuaDLL.Lua.xlua_pushinteger(L, _p2);
            
            // Three arguments, one result. On success Lua trims extra return values or pads with
            // nil, so slot errFunc + 1 holds exactly one value. The handler at index errFunc runs
            // only if the call fails.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            // A nonzero status means the Lua call failed. The failure path gets errFunc - 1, the
            // same pre-call stack height that the success path restores below.
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_pcall replaced the function and its arguments with the result, so the result
            // sits at errFunc + 1, which is 4 in the example above. GetObject converts it, with
            // TweenHeight as the expected type, before the cast.
            TweenHeight __gen_ret = (TweenHeight)translator.GetObject(L, errFunc + 1, typeof(TweenHeight));
            // Setting the top to errFunc - 1 pops the result and the handler together and leaves
            // the stack at its pre-call height, 2 in the example. Without this line each call
            // would leave two extra slots behind.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same steps with two float arguments, each pushed as a Lua number, and a TweenOrthoSize
        /// result.
        /// </summary>
        public TweenOrthoSize __Gen_Delegate_Imp3545(object _p0, float _p1, float _p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            LuaDLL.Lua.lua_pushnumber(L, _p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenOrthoSize __gen_ret = (TweenOrthoSize)translator.GetObject(L, errFunc + 1, typeof(TweenOrthoSize));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The third argument is a Vector3 struct and gets its own push method rather than the
        /// general PushAny used for the object.
        /// </summary>
        public TweenPosition __Gen_Delegate_Imp3546(object _p0, float _p1, UnityEngine.Vector3 _p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            // Arguments must be pushed in parameter order, since the Lua function receives them
            // positionally.
            translator.PushUnityEngineVector3(L, _p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenPosition __gen_ret = (TweenPosition)translator.GetObject(L, errFunc + 1, typeof(TweenPosition));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The same as the previous method, with a fourth bool argument.
        /// </summary>
        public TweenPosition __Gen_Delegate_Imp3547(object _p0, float _p1, UnityEngine.Vector3 _p2, bool _p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            translator.PushUnityEngineVector3(L, _p2);
            // The C# bool is pushed as a Lua boolean.
            LuaDLL.Lua.lua_pushboolean(L, _p3);
            
            // The argument count is now 4 to match the four pushes. If the count and the pushes
            // disagree, lua_pcall would treat the wrong stack slot as the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenPosition __gen_ret = (TweenPosition)translator.GetObject(L, errFunc + 1, typeof(TweenPosition));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes a Quaternion third argument and returns a TweenRotation.
        /// </summary>
        public TweenRotation __Gen_Delegate_Imp3548(object _p0, float _p1, UnityEngine.Quaternion _p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            // The Quaternion has its own dedicated push, like the Vector3 pushes elsewhere here.
            translator.PushUnityEngineQuaternion(L, _p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenRotation __gen_ret = (TweenRotation)translator.GetObject(L, errFunc + 1, typeof(TweenRotation));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same argument shape as the TweenPosition variant with three parameters; only the
        /// expected result type changes, to TweenScale.
        /// </summary>
        public TweenScale __Gen_Delegate_Imp3549(object _p0, float _p1, UnityEngine.Vector3 _p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            translator.PushUnityEngineVector3(L, _p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenScale __gen_ret = (TweenScale)translator.GetObject(L, errFunc + 1, typeof(TweenScale));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Here the third argument is also an object, so both object parameters go through PushAny.
        /// </summary>
        public TweenTransform __Gen_Delegate_Imp3550(object _p0, float _p1, object _p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            translator.PushAny(L, _p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenTransform __gen_ret = (TweenTransform)translator.GetObject(L, errFunc + 1, typeof(TweenTransform));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Four arguments: an object, a float and two more objects, each pushed with PushAny except
        /// the float.
        /// </summary>
        public TweenTransform __Gen_Delegate_Imp3551(object _p0, float _p1, object _p2, object _p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            translator.PushAny(L, _p2);
            translator.PushAny(L, _p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenTransform __gen_ret = (TweenTransform)translator.GetObject(L, errFunc + 1, typeof(TweenTransform));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two float arguments after the object, returning a TweenVolume.
        /// </summary>
        public TweenVolume __Gen_Delegate_Imp3552(object _p0, float _p1, float _p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            LuaDLL.Lua.lua_pushnumber(L, _p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenVolume __gen_ret = (TweenVolume)translator.GetObject(L, errFunc + 1, typeof(TweenVolume));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Six arguments of mixed kinds, pushed in parameter order: object, float, Vector3, object,
        /// Vector3, Vector3.
        /// </summary>
        public TweenWidget __Gen_Delegate_Imp3553(object _p0, float _p1, UnityEngine.Vector3 _p2, object _p3, UnityEngine.Vector3 _p4, UnityEngine.Vector3 _p5)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            translator.PushUnityEngineVector3(L, _p2);
            translator.PushAny(L, _p3);
            translator.PushUnityEngineVector3(L, _p4);
            translator.PushUnityEngineVector3(L, _p5);
            
            // With six arguments, they occupy errFunc + 2 through errFunc + 7. After the call only
            // the single result at errFunc + 1 remains above the handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenWidget __gen_ret = (TweenWidget)translator.GetObject(L, errFunc + 1, typeof(TweenWidget));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same signature and steps as the TweenHeight method at the top, with a TweenWidth result.
        /// </summary>
        public TweenWidth __Gen_Delegate_Imp3554(object _p0, float _p1, Int32 _p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            LuaDLL.Lua.xlua_pushinteger(L, _p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenWidth __gen_ret = (TweenWidth)translator.GetObject(L, errFunc + 1, typeof(TweenWidth));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// A single object argument, with an AnimationOrTween.Direction result.
        /// </summary>
        public AnimationOrTween.Direction __Gen_Delegate_Imp3555(object _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The enum result is read through the translator's out-parameter Get instead of
            // GetObject and a cast. Reading it still comes before lua_settop, which pops it.
            AnimationOrTween.Direction __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes one object and returns a List&lt;UISpriteData&gt;.
        /// </summary>
        public System.Collections.Generic.List<UISpriteData> __Gen_Delegate_Imp3556(object _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The full generic list type is passed to GetObject, so the conversion targets
            // List<UISpriteData> and not a plain object.
            System.Collections.Generic.List<UISpriteData> __gen_ret = (System.Collections.Generic.List<UISpriteData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UISpriteData>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object argument, with a UIAtlas result read through GetObject and a cast.
        /// </summary>
        public UIAtlas __Gen_Delegate_Imp3557(object _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UIAtlas __gen_ret = (UIAtlas)translator.GetObject(L, errFunc + 1, typeof(UIAtlas));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two object arguments, both pushed with PushAny, and a UISpriteData result.
        /// </summary>
        public UISpriteData __Gen_Delegate_Imp3558(object _p0, object _p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            translator.PushAny(L, _p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UISpriteData __gen_ret = (UISpriteData)translator.GetObject(L, errFunc + 1, typeof(UISpriteData));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The same two-object call, with a BetterList&lt;string&gt; result.
        /// </summary>
        public BetterList<string> __Gen_Delegate_Imp3559(object _p0, object _p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            translator.PushAny(L, _p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            BetterList<string> __gen_ret = (BetterList<string>)translator.GetObject(L, errFunc + 1, typeof(BetterList<string>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes a Vector2 and expects nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp3560(UnityEngine.Vector2 _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector2(L, _p0);
            
            // The result count is 0, so Lua discards every return value. On success nothing
            // remains above the handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The handler itself is still on the stack and must be popped, so the cleanup runs
            // even though there is no result.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the function with no arguments.
        /// </summary>
        public UICamera __Gen_Delegate_Imp3561()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            // Zero arguments: the function at errFunc + 1 is called alone, and its one result
            // takes that same slot.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UICamera __gen_ret = (UICamera)translator.GetObject(L, errFunc + 1, typeof(UICamera));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// No arguments, with an enum result.
        /// </summary>
        public UICamera.ControlScheme __Gen_Delegate_Imp3562()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // UICamera.ControlScheme is read back through the out-parameter Get, like the other
            // enum and struct results.
            UICamera.ControlScheme __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes a UICamera.ControlScheme and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp3563(UICamera.ControlScheme _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The enum argument uses the translator's typed Push rather than PushAny.
            translator.Push(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// No arguments, with a KeyCode result read through Get.
        /// </summary>
        public UnityEngine.KeyCode __Gen_Delegate_Imp3564()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.KeyCode __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes a single KeyCode with the typed Push, and the result count is 0.
        /// </summary>
        public void __Gen_Delegate_Imp3565(UnityEngine.KeyCode _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// No arguments, with a Ray result.
        /// </summary>
        public UnityEngine.Ray __Gen_Delegate_Imp3566()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The Ray struct is read back through the out-parameter Get, the same way the enum
            // results are.
            UnityEngine.Ray __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object argument, with a Rigidbody result.
        /// </summary>
        public UnityEngine.Rigidbody __Gen_Delegate_Imp3567(object _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Rigidbody __gen_ret = (UnityEngine.Rigidbody)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Rigidbody));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object argument, with a Rigidbody2D result.
        /// </summary>
        public UnityEngine.Rigidbody2D __Gen_Delegate_Imp3568(object _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Rigidbody2D __gen_ret = (UnityEngine.Rigidbody2D)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Rigidbody2D));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes a Vector3 and returns a Boolean.
        /// </summary>
        public Boolean __Gen_Delegate_Imp3569(UnityEngine.Vector3 _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector3(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_toboolean follows Lua truthiness: only nil and false give false. A returned 0 or
            // any table gives true, and a function that returns nothing gives false, because of
            // the nil padding.
            Boolean __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The Vector3 comes first and the object second, matching the parameter order.
        /// </summary>
        public Boolean __Gen_Delegate_Imp3570(UnityEngine.Vector3 _p0, object _p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushUnityEngineVector3(L, _p0);
            translator.PushAny(L, _p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Read the same way as the previous method, so any value other than nil or false
            // counts as true.
            Boolean __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an Int32 and returns a UICamera.
        /// </summary>
        public UICamera __Gen_Delegate_Imp3571(Int32 _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The only argument is an integer, pushed with the integer push.
            LuaDLL.Lua.xlua_pushinteger(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UICamera __gen_ret = (UICamera)translator.GetObject(L, errFunc + 1, typeof(UICamera));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two KeyCode arguments, with an Int32 result.
        /// </summary>
        public Int32 __Gen_Delegate_Imp3572(UnityEngine.KeyCode _p0, UnityEngine.KeyCode _p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, _p0);
            translator.Push(L, _p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is read directly from the stack as an integer, with no translator
            // involved.
            Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Four KeyCode arguments, each pushed with the typed Push in order.
        /// </summary>
        public Int32 __Gen_Delegate_Imp3573(UnityEngine.KeyCode _p0, UnityEngine.KeyCode _p1, UnityEngine.KeyCode _p2, UnityEngine.KeyCode _p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, _p0);
            translator.Push(L, _p1);
            translator.Push(L, _p2);
            translator.Push(L, _p3);
            
            // The count 4 matches the four Push calls above.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an Int32 and returns a UICamera.MouseOrTouch through GetObject and a cast.
        /// </summary>
        public UICamera.MouseOrTouch __Gen_Delegate_Imp3574(Int32 _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UICamera.MouseOrTouch __gen_ret = (UICamera.MouseOrTouch)translator.GetObject(L, errFunc + 1, typeof(UICamera.MouseOrTouch));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The same result type, with an added Boolean argument.
        /// </summary>
        public UICamera.MouseOrTouch __Gen_Delegate_Imp3575(Int32 _p0, Boolean _p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The integer goes first and the boolean second, matching the parameter order.
            LuaDLL.Lua.xlua_pushinteger(L, _p0);
            LuaDLL.Lua.lua_pushboolean(L, _p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UICamera.MouseOrTouch __gen_ret = (UICamera.MouseOrTouch)translator.GetObject(L, errFunc + 1, typeof(UICamera.MouseOrTouch));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Four arguments and no result: object, Boolean, float, float.
        /// </summary>
        public void __Gen_Delegate_Imp3576(object _p0, Boolean _p1, float _p2, float _p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushboolean(L, _p1);
            LuaDLL.Lua.lua_pushnumber(L, _p2);
            LuaDLL.Lua.lua_pushnumber(L, _p3);
            
            // The argument count is 4 and the result count is 0, so only the handler is left for
            // lua_settop to remove.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// The same as the previous method without the final float, so the argument count drops to
        /// 3.
        /// </summary>
        public void __Gen_Delegate_Imp3577(object _p0, Boolean _p1, float _p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            LuaDLL.Lua.lua_pushboolean(L, _p1);
            LuaDLL.Lua.lua_pushnumber(L, _p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object and a Color and returns a Vector2.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp3578(object _p0, UnityEngine.Color _p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            // Color has its own dedicated push, like Vector2 and Vector3.
            translator.PushUnityEngineColor(L, _p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The Vector2 result is read through the out-parameter Get rather than GetObject.
            UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two float arguments, with a Color result.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp3579(float _p0, float _p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushnumber(L, _p0);
            LuaDLL.Lua.lua_pushnumber(L, _p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The Color result is read through the out-parameter Get while it still sits at
            // errFunc + 1.
            UnityEngine.Color __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object argument, with a BMFont result.
        /// </summary>
        public BMFont __Gen_Delegate_Imp3580(object _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            BMFont __gen_ret = (BMFont)translator.GetObject(L, errFunc + 1, typeof(BMFont));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// One object argument, returning a List&lt;BMSymbol&gt;.
        /// </summary>
        public System.Collections.Generic.List<BMSymbol> __Gen_Delegate_Imp3581(object _p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, _p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The generic list type is given to GetObject before the cast, as with the
            // List<UISpriteData> result above.
            System.Collections.Generic.List<BMSymbol> __gen_ret = (System.Collections.Generic.List<BMSymbol>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BMSymbol>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
