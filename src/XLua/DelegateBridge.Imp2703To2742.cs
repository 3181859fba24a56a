/*
 * Calls one Lua function, held by reference on the bridge, with C# arguments and converts its
 * results back into C# values, one method per signature. Every method runs the same sequence on
 * the shared raw Lua state: push an error handler, push the function, push the arguments in
 * parameter order, make a protected call, raise a C# exception on a nonzero status, read results
 * from just above the handler, then cut the stack back to its entry height. All state comes from
 * the bridge's luaEnv, errorFuncRef and luaReference, so each method works on the same Lua stack
 * and must leave it as tall as it found it. Results come back either as return values or through
 * out parameters.
 */
namespace XLua
{
	using System.Collections.Generic;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Passes an object and a SystemLanguage to the Lua function and discards anything it
        /// returns. Its body shows the stack layout that every later method in this class relies
        /// on.
        /// </summary>
        public void __Gen_Delegate_Imp2703(object p0, UnityEngine.SystemLanguage p1)
        {
            
            var L = luaEnv.rawL;
            // The handler is pushed first, and its stack index comes back, so _errorFunc - 1 is
            // the stack top as it stood on entry. Example: with 5 slots in use, the handler lands
            // at 6, the function at 7, and the arguments at 8 and 9.
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            // The function has to sit above the handler and below its arguments, because lua_pcall
            // takes the function from just beneath the nargs values on top.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 is typed object, so it goes through PushAny; the enum p1 binds to the typed Push
            // overload by its static type. Push order is the order in which the Lua function
            // receives its parameters.
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            // Two arguments and zero results are requested. Passing _errorFunc tells Lua which
            // slot holds the handler that receives any runtime error raised inside the call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, _errorFunc);
            // A nonzero status means the Lua side failed. The exception is raised with the entry
            // height, so no result slot is read after a failed call.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                // This statement sits outside the if. It runs after every successful call and pops
                // the handler, bringing the stack back to 5 in the example above.
                LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
        }
        
        /// <summary>
        /// Same arguments as the method above, but one result is requested. Lua pads with nil when
        /// the function returns nothing and drops any values beyond the first.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp2704(object p0, UnityEngine.SystemLanguage p1)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            // After lua_pcall the function and its arguments are gone, and the single result
            // occupies the function's old slot, _errorFunc + 1, which is slot 7 in the example.
            // GetObject converts it toward IEnumerator, and the explicit cast then checks the
            // type; a null reference passes through unchanged.
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.IEnumerator));
            // The value is read before the settop, because the settop discards that slot.
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes a single object argument and converts the one result to a
        /// List&lt;LanguageModel&gt;.
        /// </summary>
        public System.Collections.Generic.List<LanguageModel> __Gen_Delegate_Imp2705(object p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            // If GetObject hands back an object of some other runtime type, the cast throws
            // InvalidCastException here. The stack reset on the next line is then skipped.
            System.Collections.Generic.List<LanguageModel> __gen_ret = (System.Collections.Generic.List<LanguageModel>)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.Generic.List<LanguageModel>));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object and returns one LanguageModel, with the same layout: handler, function,
        /// one argument, then one result at _errorFunc + 1.
        /// </summary>
        public LanguageModel __Gen_Delegate_Imp2706(object p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            LanguageModel __gen_ret = (LanguageModel)translator.GetObject(L, _errorFunc + 1, typeof(LanguageModel));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes an object and a SystemLanguage and returns text from the first Lua result.
        /// </summary>
        public string __Gen_Delegate_Imp2707(object p0, UnityEngine.SystemLanguage p1)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            // The string is read straight from the stack without the translator. The conversion
            // follows Lua's lua_tolstring rules, under which a number result becomes its text
            // form.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, _errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// With nargs 0 the function sits alone above the handler, so its first result still lands
        /// at _errorFunc + 1.
        /// </summary>
        public Languages __Gen_Delegate_Imp2708()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            // The result is converted through GetObject with the Languages type and then cast.
            Languages __gen_ret = (Languages)translator.GetObject(L, _errorFunc + 1, typeof(Languages));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and returns a LanguageModel, following the same pattern as the method
        /// above.
        /// </summary>
        public LanguageModel __Gen_Delegate_Imp2709()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            LanguageModel __gen_ret = (LanguageModel)translator.GetObject(L, _errorFunc + 1, typeof(LanguageModel));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and returns a SystemLanguage taken from the first Lua result.
        /// </summary>
        public UnityEngine.SystemLanguage __Gen_Delegate_Imp2710()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            // The enum is read with the translator's out-parameter Get rather than with GetObject
            // plus a cast. The declaration and the call share one line.
            UnityEngine.SystemLanguage __gen_ret;translator.Get(L, _errorFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Reverses the argument order used by __Gen_Delegate_Imp2704: the enum is pushed first
        /// with Push and the object second with PushAny, so Lua receives the enum as its first
        /// parameter.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp2711(UnityEngine.SystemLanguage p0, object p1)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.IEnumerator));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes the same arguments as the method above but requests no results, so nothing is read
        /// back before the reset.
        /// </summary>
        public void __Gen_Delegate_Imp2712(UnityEngine.SystemLanguage p0, object p1)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                // Outside the if as well; it runs only when the call succeeded and restores the
                // entry height.
                LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
        }
        
        /// <summary>
        /// Each of the no-argument getters from here to __Gen_Delegate_Imp2716 differs only in the
        /// type that the first result is converted to: GameOption in this one.
        /// </summary>
        public GameOption __Gen_Delegate_Imp2713()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            GameOption __gen_ret = (GameOption)translator.GetObject(L, _errorFunc + 1, typeof(GameOption));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the first result to ChatHistory.
        /// </summary>
        public ChatHistory __Gen_Delegate_Imp2714()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            ChatHistory __gen_ret = (ChatHistory)translator.GetObject(L, _errorFunc + 1, typeof(ChatHistory));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the first result to MarketSearchHistory.
        /// </summary>
        public MarketSearchHistory __Gen_Delegate_Imp2715()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            MarketSearchHistory __gen_ret = (MarketSearchHistory)translator.GetObject(L, _errorFunc + 1, typeof(MarketSearchHistory));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the first result to AuctionSearchHistory.
        /// </summary>
        public AuctionSearchHistory __Gen_Delegate_Imp2716()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            AuctionSearchHistory __gen_ret = (AuctionSearchHistory)translator.GetObject(L, _errorFunc + 1, typeof(AuctionSearchHistory));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Maps two Lua return values onto two out booleans. No translator is fetched, because
        /// booleans are read with the raw API.
        /// </summary>
        public void __Gen_Delegate_Imp2717(out bool p0, out bool p1)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            // nresults is 2, so Lua pads with nil or drops extras, and both slots exist after a
            // successful call. Example: a function that returns only true yields p0 true and p1
            // false, since the padded nil reads as false.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 2, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            // Lua truthiness applies: only nil and false read as false, while 0 and an empty
            // string read as true. The second result sits one slot above the first, at _errorFunc
            // + 2.
            p0 = LuaDLL.Lua.lua_toboolean(L, _errorFunc + 1);
            p1 = LuaDLL.Lua.lua_toboolean(L, _errorFunc + 2);
            // Both out parameters are assigned before the reset, as C# requires for a normal
            // return. On the exception path they are never observed.
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
        }
        
        /// <summary>
        /// Pushes two C# booleans directly with lua_pushboolean and asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp2718(bool p0, bool p1)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushboolean(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                // Runs after a successful call and removes the handler.
                LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
        }
        
        /// <summary>
        /// Returns the single Lua result through an out parameter rather than as a return value,
        /// converted to AccountInfo.
        /// </summary>
        public void __Gen_Delegate_Imp2719(out AccountInfo p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            // The out value is assigned from slot _errorFunc + 1 before that slot is dropped.
            p0 = (AccountInfo)translator.GetObject(L, _errorFunc + 1, typeof(AccountInfo));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
        }
        
        /// <summary>
        /// Like the method above, but the out parameter receives a List&lt;AccountInfo&gt;.
        /// </summary>
        public void __Gen_Delegate_Imp2720(out System.Collections.Generic.List<AccountInfo> p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            p0 = (System.Collections.Generic.List<AccountInfo>)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.Generic.List<AccountInfo>));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
        }
        
        /// <summary>
        /// Returns an integer through an out parameter, using the raw integer read, so no
        /// translator is needed.
        /// </summary>
        public void __Gen_Delegate_Imp2721(out int p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            // xlua_tointeger reads the first result, and the explicit cast narrows it to int.
            p0 = (int)LuaDLL.Lua.xlua_tointeger(L, _errorFunc + 1);
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
        }
        
        /// <summary>
        /// The out parameter receives a List&lt;int&gt; converted by the translator from the first
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp2722(out System.Collections.Generic.List<int> p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            p0 = (System.Collections.Generic.List<int>)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.Generic.List<int>));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
        }
        
        /// <summary>
        /// Passes two objects and an int. The int goes through xlua_pushinteger, and the objects go
        /// through PushAny.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp2723(object p0, object p1, int p2)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // The nargs count of 3 must match the three pushes above it. A different count would
            // change which stack values Lua treats as the function and which as its arguments.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.IEnumerator));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an int and converts the single result to a List&lt;BonusModel&gt;.
        /// </summary>
        public System.Collections.Generic.List<BonusModel> __Gen_Delegate_Imp2724(int p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            System.Collections.Generic.List<BonusModel> __gen_ret = (System.Collections.Generic.List<BonusModel>)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.Generic.List<BonusModel>));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and converts the result to MasterRelationModelSet.
        /// </summary>
        public MasterRelationModelSet __Gen_Delegate_Imp2725(object p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            MasterRelationModelSet __gen_ret = (MasterRelationModelSet)translator.GetObject(L, _errorFunc + 1, typeof(MasterRelationModelSet));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and converts the result to a List&lt;MasterRelationModel&gt;.
        /// </summary>
        public System.Collections.Generic.List<MasterRelationModel> __Gen_Delegate_Imp2726(object p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            System.Collections.Generic.List<MasterRelationModel> __gen_ret = (System.Collections.Generic.List<MasterRelationModel>)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.Generic.List<MasterRelationModel>));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and converts the result to a single MasterRelationModel.
        /// </summary>
        public MasterRelationModel __Gen_Delegate_Imp2727(object p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            MasterRelationModel __gen_ret = (MasterRelationModel)translator.GetObject(L, _errorFunc + 1, typeof(MasterRelationModel));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and converts the result to MasterTaskRewardModelCSVCfgLoader.
        /// </summary>
        public MasterTaskRewardModelCSVCfgLoader __Gen_Delegate_Imp2728(object p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            MasterTaskRewardModelCSVCfgLoader __gen_ret = (MasterTaskRewardModelCSVCfgLoader)translator.GetObject(L, _errorFunc + 1, typeof(MasterTaskRewardModelCSVCfgLoader));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes four arguments, with the masterTaskType enum in third place, pushed through the
        /// typed Push. The objects before and after it use PushAny, and push order p0 to p3 is the
        /// parameter order Lua sees.
        /// </summary>
        public System.Collections.Generic.List<MasterTaskModel> __Gen_Delegate_Imp2729(object p0, object p1, masterTaskType p2, object p3)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.Push(L, p2);
            translator.PushAny(L, p3);
            
            // Four arguments and one result: the function sits at _errorFunc + 1 with the
            // arguments in the four slots above it, and the result replaces the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            System.Collections.Generic.List<MasterTaskModel> __gen_ret = (System.Collections.Generic.List<MasterTaskModel>)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.Generic.List<MasterTaskModel>));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes two objects and converts the result to MasterRelationModel.
        /// </summary>
        public MasterRelationModel __Gen_Delegate_Imp2730(object p0, object p1)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            MasterRelationModel __gen_ret = (MasterRelationModel)translator.GetObject(L, _errorFunc + 1, typeof(MasterRelationModel));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// The element type is nested inside MasterTaskRewardModel, and the translator is handed
        /// the full closed generic list type.
        /// </summary>
        public System.Collections.Generic.List<MasterTaskRewardModel.FeedBackReward> __Gen_Delegate_Imp2731(object p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            System.Collections.Generic.List<MasterTaskRewardModel.FeedBackReward> __gen_ret = (System.Collections.Generic.List<MasterTaskRewardModel.FeedBackReward>)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.Generic.List<MasterTaskRewardModel.FeedBackReward>));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and converts the result to a List&lt;AppTerminateApprentic&gt;.
        /// </summary>
        public System.Collections.Generic.List<AppTerminateApprentic> __Gen_Delegate_Imp2732(object p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            System.Collections.Generic.List<AppTerminateApprentic> __gen_ret = (System.Collections.Generic.List<AppTerminateApprentic>)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.Generic.List<AppTerminateApprentic>));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an int and converts the result to a List&lt;MaterialModel&gt;.
        /// </summary>
        public System.Collections.Generic.List<MaterialModel> __Gen_Delegate_Imp2733(int p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            System.Collections.Generic.List<MaterialModel> __gen_ret = (System.Collections.Generic.List<MaterialModel>)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.Generic.List<MaterialModel>));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Each of the no-argument getters from here to __Gen_Delegate_Imp2740 converts the first
        /// result to its own return type: PlayerMountModelSet in this one.
        /// </summary>
        public PlayerMountModelSet __Gen_Delegate_Imp2734()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            PlayerMountModelSet __gen_ret = (PlayerMountModelSet)translator.GetObject(L, _errorFunc + 1, typeof(PlayerMountModelSet));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the first result to MountRankModelSet.
        /// </summary>
        public MountRankModelSet __Gen_Delegate_Imp2735()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            MountRankModelSet __gen_ret = (MountRankModelSet)translator.GetObject(L, _errorFunc + 1, typeof(MountRankModelSet));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the first result to MountLevelModelSet.
        /// </summary>
        public MountLevelModelSet __Gen_Delegate_Imp2736()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            MountLevelModelSet __gen_ret = (MountLevelModelSet)translator.GetObject(L, _errorFunc + 1, typeof(MountLevelModelSet));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the first result to MountFateModelSet.
        /// </summary>
        public MountFateModelSet __Gen_Delegate_Imp2737()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            MountFateModelSet __gen_ret = (MountFateModelSet)translator.GetObject(L, _errorFunc + 1, typeof(MountFateModelSet));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the first result to MountMountFateModelSet.
        /// </summary>
        public MountMountFateModelSet __Gen_Delegate_Imp2738()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            MountMountFateModelSet __gen_ret = (MountMountFateModelSet)translator.GetObject(L, _errorFunc + 1, typeof(MountMountFateModelSet));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the first result to a single PlayerMountModel.
        /// </summary>
        public PlayerMountModel __Gen_Delegate_Imp2739()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            PlayerMountModel __gen_ret = (PlayerMountModel)translator.GetObject(L, _errorFunc + 1, typeof(PlayerMountModel));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Converts the first result to MountCurrRankModel.
        /// </summary>
        public MountCurrRankModel __Gen_Delegate_Imp2740()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            MountCurrRankModel __gen_ret = (MountCurrRankModel)translator.GetObject(L, _errorFunc + 1, typeof(MountCurrRankModel));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an int pushed with xlua_pushinteger and returns one PlayerMountModel.
        /// </summary>
        public PlayerMountModel __Gen_Delegate_Imp2741(int p0)
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            PlayerMountModel __gen_ret = (PlayerMountModel)translator.GetObject(L, _errorFunc + 1, typeof(PlayerMountModel));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and converts the first result to a List&lt;PlayerMountModel&gt;, then
        /// resets the stack before returning.
        /// </summary>
        public System.Collections.Generic.List<PlayerMountModel> __Gen_Delegate_Imp2742()
        {
            
            var L = luaEnv.rawL;
            var _errorFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, _errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errorFunc - 1);
            System.Collections.Generic.List<PlayerMountModel> __gen_ret = (System.Collections.Generic.List<PlayerMountModel>)translator.GetObject(L, _errorFunc + 1, typeof(System.Collections.Generic.List<PlayerMountModel>));
            LuaDLL.Lua.lua_settop(L, _errorFunc - 1);
            return __gen_ret;
        }
        
	}
}
