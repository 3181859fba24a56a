/*
 * Each method calls one Lua function, the one stored under luaReference, from C#. It pushes an
 * error handler, the function and its arguments onto luaEnv's Lua stack, then runs lua_pcall
 * asking for exactly one result. It converts that result to the declared C# return type through
 * the ObjectTranslator and pops what it pushed. The methods come in pairs per return type: one
 * takes (object, int, int) and pushes three arguments, the other takes (int, int) and pushes two.
 * All share the instance's luaEnv, errorFuncRef and luaReference, and on success each leaves the
 * stack at the height it found.
 */
namespace XLua
{
    
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with two integers and returns its single result as
        /// GoblinEventModel. The stack sequence here is the one every later method in this class
        /// repeats, so its steps are annotated once in full.
        /// </summary>
        public GoblinEventModel __Gen_Delegate_Imp1148(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            // Pushes the handler stored under errorFuncRef and returns its stack index. lua_pcall
            // receives this index, and the other offsets are measured from it: errorFunc + 1 for
            // the result, errorFunc - 1 for cleanup. Example: with 3 values already on the stack,
            // the handler lands at index 4.
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // Pushes the referenced Lua function directly above the handler, at errorFunc + 1
            // (index 5 in the example). It must be pushed before its arguments, because lua_pcall
            // expects the function just below them.
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Arguments are pushed left to right, so p0 becomes the Lua function's first parameter
            // and p1 its second, at indexes 6 and 7 in the example.
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // 2 is the argument count and 1 the number of results kept. Lua pads with nil or drops
            // extras, so exactly one value remains. In the example, the function at 5 and the
            // arguments at 6 and 7 are replaced by one result at 5.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            // A non-zero status means the call raised an error inside Lua. errorFunc - 1 is the
            // stack height before this method pushed anything (3 in the example).
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            // Reads the single result at errorFunc + 1 (index 5 in the example) and casts it. The
            // cast throws if the translator hands back an object of some other type.
            GoblinEventModel __gen_ret = (GoblinEventModel)translator.GetObject(L, errorFunc + 1, typeof(GoblinEventModel));
            // Restores the height to errorFunc - 1, dropping both the result and the handler (back
            // to 3 in the example). It has to run after GetObject, since it pops the slot the
            // result is read from.
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument form returning GoblinFortuneTypeDef. p0 is declared as object, so it goes
        /// through translator.PushAny; p1 and p2 are pushed as integers after it.
        /// </summary>
        public GoblinFortuneTypeDef __Gen_Delegate_Imp1149(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            // The translator is fetched once and used twice: to push p0 and to convert the result.
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // With three arguments, the function and its arguments occupy errorFunc + 1 through
            // errorFunc + 4. On success they collapse to one result at errorFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            GoblinFortuneTypeDef __gen_ret = (GoblinFortuneTypeDef)translator.GetObject(L, errorFunc + 1, typeof(GoblinFortuneTypeDef));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer form returning GoblinFortuneTypeDef. It differs from the method above only
        /// in having no object argument and passing 2 to lua_pcall.
        /// </summary>
        public GoblinFortuneTypeDef __Gen_Delegate_Imp1150(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // The count given here must equal the number of values pushed after the function.
            // Otherwise lua_pcall would take a different stack slot as the function to call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            GoblinFortuneTypeDef __gen_ret = (GoblinFortuneTypeDef)translator.GetObject(L, errorFunc + 1, typeof(GoblinFortuneTypeDef));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the Lua function with (p0, p1, p2) and returns the result as GoblinLevelModel.
        /// </summary>
        public GoblinLevelModel __Gen_Delegate_Imp1151(object p0, int p1, int p2)
        {
            // L, the handler reference and luaReference all come from this bridge instance, so
            // every method here uses the same Lua state and calls the same function.
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            GoblinLevelModel __gen_ret = (GoblinLevelModel)translator.GetObject(L, errorFunc + 1, typeof(GoblinLevelModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning GoblinLevelModel. Trace from an empty stack: handler at 1,
        /// function at 2, p0 at 3, p1 at 4. After the call the result sits at 2, and lua_settop(L,
        /// 0) empties the stack again.
        /// </summary>
        public GoblinLevelModel __Gen_Delegate_Imp1152(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            GoblinLevelModel __gen_ret = (GoblinLevelModel)translator.GetObject(L, errorFunc + 1, typeof(GoblinLevelModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same three-argument sequence, returning GoblinRankModel.
        /// </summary>
        public GoblinRankModel __Gen_Delegate_Imp1153(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 is pushed first, so it arrives as the Lua function's first parameter, with the
            // two ints following it.
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            GoblinRankModel __gen_ret = (GoblinRankModel)translator.GetObject(L, errorFunc + 1, typeof(GoblinRankModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-argument variant for GoblinRankModel.
        /// </summary>
        public GoblinRankModel __Gen_Delegate_Imp1154(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // xlua_pushinteger receives the int values directly; only the object-typed p0 of the
            // three-argument forms goes through the translator.
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            GoblinRankModel __gen_ret = (GoblinRankModel)translator.GetObject(L, errorFunc + 1, typeof(GoblinRankModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning GotoConditionModel.
        /// </summary>
        public GotoConditionModel __Gen_Delegate_Imp1155(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            // typeof(GotoConditionModel) tells GetObject which C# type to produce from the Lua
            // value at errorFunc + 1.
            GotoConditionModel __gen_ret = (GotoConditionModel)translator.GetObject(L, errorFunc + 1, typeof(GotoConditionModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning GotoConditionModel.
        /// </summary>
        public GotoConditionModel __Gen_Delegate_Imp1156(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            GotoConditionModel __gen_ret = (GotoConditionModel)translator.GetObject(L, errorFunc + 1, typeof(GotoConditionModel));
            // lua_settop takes an absolute height, not a pop count. So one line removes exactly
            // what this method pushed, whether the form pushed two or three arguments.
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning GotoModel.
        /// </summary>
        public GotoModel __Gen_Delegate_Imp1157(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // Passing errorFunc as the last argument makes Lua run the handler at that index when
            // the call raises an error, before lua_pcall returns its status.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            GotoModel __gen_ret = (GotoModel)translator.GetObject(L, errorFunc + 1, typeof(GotoModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning GotoModel.
        /// </summary>
        public GotoModel __Gen_Delegate_Imp1158(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            // The error path passes the same height, errorFunc - 1, that the success path restores
            // with lua_settop.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            GotoModel __gen_ret = (GotoModel)translator.GetObject(L, errorFunc + 1, typeof(GotoModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning GSCmdModel.
        /// </summary>
        public GSCmdModel __Gen_Delegate_Imp1159(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            // The result index is errorFunc + 1 for both argument counts, because lua_pcall leaves
            // its results where the called function was.
            GSCmdModel __gen_ret = (GSCmdModel)translator.GetObject(L, errorFunc + 1, typeof(GSCmdModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning GSCmdModel.
        /// </summary>
        public GSCmdModel __Gen_Delegate_Imp1160(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // A Lua function that returns nothing still leaves one slot here, filled with nil, so
            // the read at errorFunc + 1 always targets a valid index.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            GSCmdModel __gen_ret = (GSCmdModel)translator.GetObject(L, errorFunc + 1, typeof(GSCmdModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning InputMenuModel. Trace at height 10: handler 11, function
        /// 12, arguments 13 to 15. After the call the result is at 12, and settop(10) restores the
        /// stack.
        /// </summary>
        public InputMenuModel __Gen_Delegate_Imp1161(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            InputMenuModel __gen_ret = (InputMenuModel)translator.GetObject(L, errorFunc + 1, typeof(InputMenuModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning InputMenuModel.
        /// </summary>
        public InputMenuModel __Gen_Delegate_Imp1162(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // If the Lua function returns several values, all but the first are discarded, because
            // only one result is requested.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            InputMenuModel __gen_ret = (InputMenuModel)translator.GetObject(L, errorFunc + 1, typeof(InputMenuModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning ItemCfgModel.
        /// </summary>
        public ItemCfgModel __Gen_Delegate_Imp1163(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // The argument count 3 covers p0, p1 and p2. The function itself at errorFunc + 1 is
            // not counted.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            ItemCfgModel __gen_ret = (ItemCfgModel)translator.GetObject(L, errorFunc + 1, typeof(ItemCfgModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning ItemCfgModel.
        /// </summary>
        public ItemCfgModel __Gen_Delegate_Imp1164(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            ItemCfgModel __gen_ret = (ItemCfgModel)translator.GetObject(L, errorFunc + 1, typeof(ItemCfgModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning LanguageModel.
        /// </summary>
        public LanguageModel __Gen_Delegate_Imp1165(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            // The conversion happens while the result is still on the stack; popping first would
            // leave GetObject reading whatever now occupies that index.
            LanguageModel __gen_ret = (LanguageModel)translator.GetObject(L, errorFunc + 1, typeof(LanguageModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning LanguageModel.
        /// </summary>
        public LanguageModel __Gen_Delegate_Imp1166(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            LanguageModel __gen_ret = (LanguageModel)translator.GetObject(L, errorFunc + 1, typeof(LanguageModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning LightEffectLevelModel.
        /// </summary>
        public LightEffectLevelModel __Gen_Delegate_Imp1167(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            // The order of pushes fixes the parameter order on the Lua side: object first, then
            // the two ints as given.
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            LightEffectLevelModel __gen_ret = (LightEffectLevelModel)translator.GetObject(L, errorFunc + 1, typeof(LightEffectLevelModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning LightEffectLevelModel.
        /// </summary>
        public LightEffectLevelModel __Gen_Delegate_Imp1168(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            LightEffectLevelModel __gen_ret = (LightEffectLevelModel)translator.GetObject(L, errorFunc + 1, typeof(LightEffectLevelModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning MagicalModel.
        /// </summary>
        public MagicalModel __Gen_Delegate_Imp1169(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MagicalModel __gen_ret = (MagicalModel)translator.GetObject(L, errorFunc + 1, typeof(MagicalModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning MagicalModel.
        /// </summary>
        public MagicalModel __Gen_Delegate_Imp1170(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // Lua pops the function and both arguments itself during the call, so only the handler
            // and the one result remain afterwards.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MagicalModel __gen_ret = (MagicalModel)translator.GetObject(L, errorFunc + 1, typeof(MagicalModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning MapModelBase. The result is requested and cast as
        /// MapModelBase itself.
        /// </summary>
        public MapModelBase __Gen_Delegate_Imp1171(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MapModelBase __gen_ret = (MapModelBase)translator.GetObject(L, errorFunc + 1, typeof(MapModelBase));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning MapModelBase.
        /// </summary>
        public MapModelBase __Gen_Delegate_Imp1172(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MapModelBase __gen_ret = (MapModelBase)translator.GetObject(L, errorFunc + 1, typeof(MapModelBase));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning MapTransferModel.
        /// </summary>
        public MapTransferModel __Gen_Delegate_Imp1173(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            // Any non-zero status counts as failure here; the specific error code is not examined.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MapTransferModel __gen_ret = (MapTransferModel)translator.GetObject(L, errorFunc + 1, typeof(MapTransferModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning MapTransferModel.
        /// </summary>
        public MapTransferModel __Gen_Delegate_Imp1174(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MapTransferModel __gen_ret = (MapTransferModel)translator.GetObject(L, errorFunc + 1, typeof(MapTransferModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning MarketAuctionCfgModel.
        /// </summary>
        public MarketAuctionCfgModel __Gen_Delegate_Imp1175(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MarketAuctionCfgModel __gen_ret = (MarketAuctionCfgModel)translator.GetObject(L, errorFunc + 1, typeof(MarketAuctionCfgModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning MarketAuctionCfgModel.
        /// </summary>
        public MarketAuctionCfgModel __Gen_Delegate_Imp1176(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MarketAuctionCfgModel __gen_ret = (MarketAuctionCfgModel)translator.GetObject(L, errorFunc + 1, typeof(MarketAuctionCfgModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning MarketAuctionItemTypeCfgModel.
        /// </summary>
        public MarketAuctionItemTypeCfgModel __Gen_Delegate_Imp1177(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MarketAuctionItemTypeCfgModel __gen_ret = (MarketAuctionItemTypeCfgModel)translator.GetObject(L, errorFunc + 1, typeof(MarketAuctionItemTypeCfgModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning MarketAuctionItemTypeCfgModel.
        /// </summary>
        public MarketAuctionItemTypeCfgModel __Gen_Delegate_Imp1178(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MarketAuctionItemTypeCfgModel __gen_ret = (MarketAuctionItemTypeCfgModel)translator.GetObject(L, errorFunc + 1, typeof(MarketAuctionItemTypeCfgModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning MarketEquipTypeCfgModel.
        /// </summary>
        public MarketEquipTypeCfgModel __Gen_Delegate_Imp1179(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MarketEquipTypeCfgModel __gen_ret = (MarketEquipTypeCfgModel)translator.GetObject(L, errorFunc + 1, typeof(MarketEquipTypeCfgModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Two-integer call returning MarketEquipTypeCfgModel.
        /// </summary>
        public MarketEquipTypeCfgModel __Gen_Delegate_Imp1180(int p0, int p1)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MarketEquipTypeCfgModel __gen_ret = (MarketEquipTypeCfgModel)translator.GetObject(L, errorFunc + 1, typeof(MarketEquipTypeCfgModel));
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-argument call returning MarketItemAuctionTypeCfgModel. This form has no
        /// two-integer partner in this class.
        /// </summary>
        public MarketItemAuctionTypeCfgModel __Gen_Delegate_Imp1181(object p0, int p1, int p2)
        {
            System.IntPtr L = luaEnv.rawL;
            int errorFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errorFunc - 1);
            MarketItemAuctionTypeCfgModel __gen_ret = (MarketItemAuctionTypeCfgModel)translator.GetObject(L, errorFunc + 1, typeof(MarketItemAuctionTypeCfgModel));
            // The final settop returns the stack to errorFunc - 1, the height found on entry.
            LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            return __gen_ret;
        }
    }
}
