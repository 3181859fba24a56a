/*
 * Calls one Lua function, stored in the registry under luaReference, from C# through typed
 * methods, one per delegate signature. Each method works on the shared Lua state luaEnv.rawL in
 * the same order. It pushes the error handler named by errorFuncRef, then the function, then the
 * arguments, converting them through ObjectTranslator or the raw push calls. It then runs
 * lua_pcall with that handler and sends a nonzero status to luaEnv.ThrowExceptionFromError.
 * Otherwise it reads the results from the slots just above the handler, converts them back to C#
 * types, and returns them or writes them to out parameters. Every path that does not throw ends by
 * cutting the stack back to its height on entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;


namespace XLua
{
public partial class DelegateBridge : DelegateBridgeBase
{
    /// <summary>
    /// Hands its single Lua result back through the out parameter rather than a return value. p0 is
    /// the only argument, and the function's first return value becomes p1.
    /// </summary>
    public void __Gen_Delegate_Imp3080(object p0, out System.Collections.Generic.List<AttrInfo> p1)
    {
        
        // L is the raw state pointer shared by every call on this luaEnv. All stack positions
        // below are absolute indices into it.
        IntPtr L = luaEnv.rawL;
        // load_error_func pushes the error handler and returns its absolute index. Worked example:
        // with an empty stack errFunc is 1, the function lands at 2 and p0 at 3. After the call
        // the result sits at 2, which is errFunc + 1.
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        // The translator converts C# objects to Lua values and back. It is fetched before the
        // pushes because PushAny needs it.
        ObjectTranslator translator = luaEnv.translator;
        // The function has to go after the handler and before the arguments. lua_pcall expects it
        // directly below its arguments, and the result offsets below assume the call leaves its
        // first result at errFunc + 1.
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        // The argument count is written as a sum that must equal the number of values pushed after
        // the function, here one. With nresults set to 1, Lua pads with nil or drops extra values,
        // so exactly one result lands at errFunc + 1.
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 0, 1, errFunc);
        // On failure the stack holds the handler's output. ThrowExceptionFromError is handed
        // errFunc - 1, the stack top from before this call, because when it throws, the closing
        // lua_settop below is not reached.
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
        // The cast throws InvalidCastException if GetObject yields a non-null object that is not a
        // List<AttrInfo>.
        p1 = (System.Collections.Generic.List<AttrInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<AttrInfo>));
            
        // Setting the top to errFunc - 1 pops the handler and the result together. The result must
        // already be converted at this point, since its slot is gone afterwards.
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
    }
    
    /// <summary>
    /// Follows the same stack protocol, but the list is the return value and p1 goes to Lua as an
    /// integer after p0.
    /// </summary>
    public System.Collections.Generic.List<AttrInfo> __Gen_Delegate_Imp3081(object p0, int p1)
    {
        int _p1 = (int)p1;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        // The Lua side receives (p0, p1) in declaration order, which is why 1 + 1 is passed as the
        // argument count.
        LuaDLL.Lua.xlua_pushinteger(L, _p1);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        // The returned list is taken from errFunc + 1 before the stack is cut back, then held in a
        // local so it survives the lua_settop.
        System.Collections.Generic.List<AttrInfo> __gen_ret = (System.Collections.Generic.List<AttrInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<AttrInfo>));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// Same shape as the first method, with List&lt;EntryInfoModel&gt;: one object in, and the
    /// single result written to p1.
    /// </summary>
    public void __Gen_Delegate_Imp3082(object p0, out System.Collections.Generic.List<EntryInfoModel> p1)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
        p1 = (System.Collections.Generic.List<EntryInfoModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<EntryInfoModel>));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
    }
    
    /// <summary>
    /// Needs no ObjectTranslator, because all three arguments are ints and the result is read with
    /// lua_tostring.
    /// </summary>
    public string __Gen_Delegate_Imp3083(int p0, int p1, int p2)
    {
        int _p0 = (int)p0;
        int _p1 = (int)p1;
        int _p2 = (int)p2;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        LuaDLL.Lua.lua_getref(L, luaReference);
        LuaDLL.Lua.xlua_pushinteger(L, _p0);
        LuaDLL.Lua.xlua_pushinteger(L, _p1);
        LuaDLL.Lua.xlua_pushinteger(L, _p2);
        
        // The three integers are pushed in the order p0, p1, p2, matching the 3 + 0 count.
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 3 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        // The string is read while its slot still exists; lua_settop below removes it.
        string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// Same pattern again: one object in, and the first Lua result converted to
    /// List&lt;ItemInfoModel&gt; and written to p1.
    /// </summary>
    public void __Gen_Delegate_Imp3084(object p0, out System.Collections.Generic.List<ItemInfoModel> p1)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
        p1 = (System.Collections.Generic.List<ItemInfoModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemInfoModel>));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
    }
    
    /// <summary>
    /// p0 goes to Lua as an integer, but the translator is still needed to turn the returned value
    /// into List&lt;int&gt;.
    /// </summary>
    public void __Gen_Delegate_Imp3085(int p0, out System.Collections.Generic.List<int> p1)
    {
        int _p0 = (int)p0;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        LuaDLL.Lua.xlua_pushinteger(L, _p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
        p1 = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
    }
    
    /// <summary>
    /// Fills two out parameters. nresults is 2, so the first Lua return value lands at errFunc + 1
    /// and the second at errFunc + 2, with nil filling in if the function returns fewer.
    /// </summary>
    public void __Gen_Delegate_Imp3086(object p0, out System.Collections.Generic.List<EquipPartStoneTypeModel> p1, out System.Collections.Generic.List<int> p2)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 0, 2, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
        p1 = (System.Collections.Generic.List<EquipPartStoneTypeModel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<EquipPartStoneTypeModel>));
        // Both reads happen before the stack is cut back, since lua_settop removes both result
        // slots at once.
        p2 = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 2, typeof(System.Collections.Generic.List<int>));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
    }
    
    /// <summary>
    /// Vector3 and Bounds go through their own translator push methods rather than PushAny.
    /// </summary>
    public UnityEngine.Vector3 __Gen_Delegate_Imp3087(UnityEngine.Vector3 p0, UnityEngine.Bounds p1)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushUnityEngineVector3(L, p0);
        translator.PushUnityEngineBounds(L, p1);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        // Vector3 is a struct, so it is read with translator.Get into an out variable instead of
        // GetObject plus a cast.
        UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// The long argument goes through lua_pushint64, not the int push the other methods use.
    /// </summary>
    public string __Gen_Delegate_Imp3088(long p0)
    {
        long _p0 = (long)p0;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        LuaDLL.Lua.lua_getref(L, luaReference);
        LuaDLL.Lua.lua_pushint64(L, _p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// Two chars and an object go in, and the single result is converted to Dictionary&lt;string,
    /// string&gt; and written to p3.
    /// </summary>
    public void __Gen_Delegate_Imp3089(object p0, char p1, char p2, out System.Collections.Generic.Dictionary<string, string> p3)
    {
        char _p1 = (char)p1;
        char _p2 = (char)p2;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        // char converts implicitly to int, so each char reaches Lua as its UTF-16 code number, for
        // example ',' as 44, not as a one-character string.
        LuaDLL.Lua.xlua_pushinteger(L, _p1);
        LuaDLL.Lua.xlua_pushinteger(L, _p2);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 3 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
        p3 = (System.Collections.Generic.Dictionary<string, string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, string>));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
    }
    
    public float __Gen_Delegate_Imp3090(float p0, float p1)
    {
        // lua_pushnumber takes a double, so both floats are widened before they are pushed.
        double _p0 = (double)p0;
        double _p1 = (double)p1;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        LuaDLL.Lua.lua_getref(L, luaReference);
        LuaDLL.Lua.lua_pushnumber(L, _p0);
        LuaDLL.Lua.lua_pushnumber(L, _p1);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        // lua_tonumber yields a double, which is narrowed here to float. Under the Lua C API, a
        // result that is neither a number nor a numeric string reads as 0.
        float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// One object in, one CinemaActorModel out, converted by GetObject and checked by the cast.
    /// </summary>
    public CinemaActorModel __Gen_Delegate_Imp3091(object p0)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        CinemaActorModel __gen_ret = (CinemaActorModel)translator.GetObject(L, errFunc + 1, typeof(CinemaActorModel));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// Both arguments go through PushAny. The nested dictionary type is rebuilt from the single Lua
    /// result by GetObject.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<CinemaActorAnimModel>> __Gen_Delegate_Imp3092(object p0, object p1)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<CinemaActorAnimModel>> __gen_ret = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<CinemaActorAnimModel>>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<CinemaActorAnimModel>>));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// Returns nothing. With nresults 0, only the handler remains above the entry top after
    /// lua_pcall, and lua_settop still has to pop it.
    /// </summary>
    public void __Gen_Delegate_Imp3093(object p0, object p1, UnityEngine.Color p2, UnityEngine.Color p3, float p4)
    {
        double _p4 = (double)p4;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        translator.PushUnityEngineColor(L, p2);
        translator.PushUnityEngineColor(L, p3);
        LuaDLL.Lua.lua_pushnumber(L, _p4);
        
        // 2 + 3 adds up to the five values pushed: two objects, two colors and the widened float.
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + 3, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
    }
    
    public System.Collections.IEnumerator __Gen_Delegate_Imp3094(object p0, object p1, object p2, float p3)
    {
        // The float cast changes nothing; lua_pushnumber below receives the value widened to
        // double.
        float _p3 = (float)p3;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        translator.PushAny(L, p2);
        LuaDLL.Lua.lua_pushnumber(L, _p3);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 3 + 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        // The Lua result is converted and cast to IEnumerator. A non-null value of another type
        // makes the cast throw.
        System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// Lua sees the arguments in declaration order: p0 as a translated object, the two floats as
    /// numbers, and p3 as an integer. 2 + 2 counts all four.
    /// </summary>
    public System.Collections.Generic.List<UnityEngine.Transform> __Gen_Delegate_Imp3095(object p0, float p1, float p2, int p3)
    {
        double _p1 = (double)p1;
        double _p2 = (double)p2;
        int _p3 = (int)p3;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        LuaDLL.Lua.lua_pushnumber(L, _p1);
        LuaDLL.Lua.lua_pushnumber(L, _p2);
        LuaDLL.Lua.xlua_pushinteger(L, _p3);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        System.Collections.Generic.List<UnityEngine.Transform> __gen_ret = (System.Collections.Generic.List<UnityEngine.Transform>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// Mixes objects and numbers. p4 goes last through PushAny, after the two floats, so Lua
    /// receives the arguments in declaration order.
    /// </summary>
    public System.Collections.IEnumerator __Gen_Delegate_Imp3096(object p0, object p1, float p2, float p3, object p4)
    {
        float _p2 = (float)p2;
        float _p3 = (float)p3;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        LuaDLL.Lua.lua_pushnumber(L, _p2);
        LuaDLL.Lua.lua_pushnumber(L, _p3);
        translator.PushAny(L, p4);
        
        // 4 + 1 matches the five pushes.
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 4 + 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// An object and an int go in, and the first result is converted to PathVisitor.
    /// </summary>
    public PathVisitor __Gen_Delegate_Imp3097(object p0, int p1)
    {
        int _p1 = (int)p1;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        LuaDLL.Lua.xlua_pushinteger(L, _p1);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        PathVisitor __gen_ret = (PathVisitor)translator.GetObject(L, errFunc + 1, typeof(PathVisitor));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    public System.Collections.IEnumerator __Gen_Delegate_Imp3098(object p0, UnityEngine.Vector3 p1, DG.Tweening.Ease p2)
    {
        DG.Tweening.Ease _p2 = (DG.Tweening.Ease)p2;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushUnityEngineVector3(L, p1);
        // The Ease value goes through translator.Push, not through the integer push used for plain
        // ints.
        translator.Push(L, _p2);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// The longest argument list in the set, pushed strictly in declaration order.
    /// </summary>
    public System.Collections.IEnumerator __Gen_Delegate_Imp3099(object p0, object p1, float p2, float p3, int p4, int p5, int p6, DG.Tweening.Ease p7)
    {
        float _p2 = (float)p2;
        float _p3 = (float)p3;
        int _p4 = (int)p4;
        int _p5 = (int)p5;
        int _p6 = (int)p6;
        DG.Tweening.Ease _p7 = (DG.Tweening.Ease)p7;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        LuaDLL.Lua.lua_pushnumber(L, _p2);
        LuaDLL.Lua.lua_pushnumber(L, _p3);
        LuaDLL.Lua.xlua_pushinteger(L, _p4);
        LuaDLL.Lua.xlua_pushinteger(L, _p5);
        LuaDLL.Lua.xlua_pushinteger(L, _p6);
        translator.Push(L, _p7);
        
        // 1 + 7 matches the eight values pushed: two objects, two floats, three ints and the Ease
        // value.
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 7, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    public UnityEngine.AnimationState __Gen_Delegate_Imp3100(object p0, object p1, float p2, object p3)
    {
        float _p2 = (float)p2;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        LuaDLL.Lua.lua_pushnumber(L, _p2);
        translator.PushAny(L, p3);
        
        // 2 + 2 counts p0, p1, p2 and p3, pushed in declaration order with p2 as a number.
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        UnityEngine.AnimationState __gen_ret = (UnityEngine.AnimationState)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AnimationState));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// Same arguments as the IEnumerator variant that takes an object, a Vector3 and an Ease, but
    /// this one reads the result as a Vector3.
    /// </summary>
    public UnityEngine.Vector3 __Gen_Delegate_Imp3101(object p0, UnityEngine.Vector3 p1, DG.Tweening.Ease p2)
    {
        DG.Tweening.Ease _p2 = (DG.Tweening.Ease)p2;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushUnityEngineVector3(L, p1);
        translator.Push(L, _p2);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        // As in the Vector3 and Bounds method, the struct result is read with translator.Get
        // rather than a cast.
        UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    public void __Gen_Delegate_Imp3102(object p0, object p1, DG.Tweening.Ease p2, object p3)
    {
        DG.Tweening.Ease _p2 = (DG.Tweening.Ease)p2;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        translator.Push(L, _p2);
        translator.PushAny(L, p3);
        
        // 1 + 3 counts the four pushes. With nresults 0 nothing is read back, and the handler is
        // popped below.
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 3, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
    }
    
    /// <summary>
    /// Two objects in, and the first result converted to a Vector3 array.
    /// </summary>
    public UnityEngine.Vector3[] __Gen_Delegate_Imp3103(object p0, object p1)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        // The array comes back through GetObject with typeof(Vector3[]) and a cast.
        UnityEngine.Vector3[] __gen_ret = (UnityEngine.Vector3[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Vector3[]));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    public void __Gen_Delegate_Imp3104(object p0, LightSwitch p1)
    {
        LightSwitch _p1 = (LightSwitch)p1;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        // The LightSwitch value goes through translator.Push, as the Ease values do in the methods
        // above.
        translator.Push(L, _p1);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + 0, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
    }
    
    /// <summary>
    /// Same shape as the LightSwitch method: an object plus a value sent through translator.Push,
    /// with no results read.
    /// </summary>
    public void __Gen_Delegate_Imp3105(object p0, BlendType p1)
    {
        BlendType _p1 = (BlendType)p1;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.Push(L, _p1);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + 0, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
    }
    
    /// <summary>
    /// Takes no arguments. Only the function is pushed, so lua_pcall is told 0 + 0, and the result
    /// still lands at errFunc + 1.
    /// </summary>
    public CinemaDirector.Cutscene __Gen_Delegate_Imp3106()
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 0 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        CinemaDirector.Cutscene __gen_ret = (CinemaDirector.Cutscene)translator.GetObject(L, errFunc + 1, typeof(CinemaDirector.Cutscene));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// Same zero-argument pattern, with the result cast to UnityEngine.Animation.
    /// </summary>
    public UnityEngine.Animation __Gen_Delegate_Imp3107()
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 0 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        UnityEngine.Animation __gen_ret = (UnityEngine.Animation)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Animation));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// Same zero-argument pattern, with the result cast to pub.TestSampleMove.
    /// </summary>
    public pub.TestSampleMove __Gen_Delegate_Imp3108()
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 0 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        pub.TestSampleMove __gen_ret = (pub.TestSampleMove)translator.GetObject(L, errFunc + 1, typeof(pub.TestSampleMove));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// The result is requested as the interface IChartData, so GetObject is given the interface
    /// type and the cast checks against it.
    /// </summary>
    public ChartAndGraph.IChartData __Gen_Delegate_Imp3109(object p0)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        ChartAndGraph.IChartData __gen_ret = (ChartAndGraph.IChartData)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.IChartData));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// One object in, and the first result converted to ChartAndGraph.LegenedData.
    /// </summary>
    public ChartAndGraph.LegenedData __Gen_Delegate_Imp3110(object p0)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        ChartAndGraph.LegenedData __gen_ret = (ChartAndGraph.LegenedData)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.LegenedData));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    public double __Gen_Delegate_Imp3111(object p0, object p1)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        // The double from lua_tonumber is returned unchanged, unlike the float-returning method
        // above, which narrows it.
        double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// Three objects in, all through PushAny, and the first result converted to
    /// ScrollableAxisChart.
    /// </summary>
    public ChartAndGraph.ScrollableAxisChart __Gen_Delegate_Imp3112(object p0, object p1, object p2)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        translator.PushAny(L, p2);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 3 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        ChartAndGraph.ScrollableAxisChart __gen_ret = (ChartAndGraph.ScrollableAxisChart)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.ScrollableAxisChart));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    public void __Gen_Delegate_Imp3113(object p0, object p1, ChartAndGraph.MixedSeriesGenericValue p2)
    {
        ChartAndGraph.MixedSeriesGenericValue _p2 = (ChartAndGraph.MixedSeriesGenericValue)p2;
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        // MixedSeriesGenericValue goes through translator.Push, not PushAny.
        translator.Push(L, _p2);
        
        // With nresults 0 nothing is read; lua_settop below only has the handler left to pop.
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 3 + 0, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                    
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
    }
    
    /// <summary>
    /// One object in, and the first result converted to BaseScrollableCategoryData.
    /// </summary>
    public ChartAndGraph.BaseScrollableCategoryData __Gen_Delegate_Imp3114(object p0)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        ChartAndGraph.BaseScrollableCategoryData __gen_ret = (ChartAndGraph.BaseScrollableCategoryData)translator.GetObject(L, errFunc + 1, typeof(ChartAndGraph.BaseScrollableCategoryData));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
    /// <summary>
    /// One object in, and a Dictionary&lt;int, string&gt; out, with the stack cut back to its entry
    /// height before returning.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, string> __Gen_Delegate_Imp3115(object p0)
    {
        
        IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
        ObjectTranslator translator = luaEnv.translator;
        LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
        
        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + 0, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                
        System.Collections.Generic.Dictionary<int, string> __gen_ret = (System.Collections.Generic.Dictionary<int, string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, string>));
            
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return __gen_ret;
    }
    
}
}
