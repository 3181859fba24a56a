/*
 * Each method here lets a C# delegate call a Lua function held by this bridge. It pushes an error
 * handler and the function onto the shared Lua stack of luaEnv, then pushes its arguments in
 * parameter order and runs the function in protected mode. A Lua error becomes a C# exception.
 * Otherwise the method reads back the result and cuts the stack back to its height before the
 * call. The methods differ only in how each argument is pushed and how the result or out value is
 * read.
 */
using System.Collections.Generic;
using XLua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Passes an object and two DoubleVector3 values to the Lua function and returns its first
        /// result as an int. Worked trace: if the stack holds 2 values, the handler lands at slot 3
        /// (_errFunc = 3), the function at 4 and the arguments at 5 to 7. After the call the result
        /// sits at 4 and the stack is cut back to 2.
        /// </summary>
        public  int __Gen_Delegate_Imp3294(object p0,ChartAndGraph.DoubleVector3 p1,ChartAndGraph.DoubleVector3 p2)
        {
            

            var L = luaEnv.rawL;
			// load_error_func pushes the handler and returns its slot. Every later index in the
			// method is computed from that slot, so it must be taken before anything else is
			// pushed.
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            // The target function must sit directly below its arguments, because lua_pcall finds
            // it by counting down past them.
            LuaDLL.Lua.lua_getref(L, luaReference); 
            // PushAny chooses the Lua form from the runtime value of an object parameter; Push is
            // used for the parameters with a declared struct type.
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            translator.Push(L, p2);
            
            
            // The 3 must match the number of values pushed after the function, or Lua would take
            // the wrong slot as the function. The 1 makes Lua leave exactly one result, padded
            // with nil if the function returns none.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            // A successful pcall replaces the function and its arguments with the results,
            // starting at the slot the function held, one above the handler.
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, _errFunc + 1); 
            // Removes the result and the handler together. This restores the stack the caller saw,
            // and it has to come after the read because the result lives on the stack until then.
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Calls the Lua function with two object arguments and casts its single result to
        /// FillPathGenerator. The cast uses the object that GetObject builds for that type from the
        /// value at _errFunc + 1.
        /// </summary>
        public  ChartAndGraph.FillPathGenerator __Gen_Delegate_Imp3295(object p0,object p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            
            // Two arguments were pushed after the function, so nargs is 2. One result is kept for
            // the cast below.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            ChartAndGraph.FillPathGenerator __gen_ret = (ChartAndGraph.FillPathGenerator)translator.GetObject(L, _errFunc + 1, typeof(ChartAndGraph.FillPathGenerator)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Follows the same two-object pattern as the method above, but reads the Lua result as a
        /// PathGenerator. The stack shape is the same: handler, function, two arguments, then one
        /// result at _errFunc + 1.
        /// </summary>
        public  ChartAndGraph.PathGenerator __Gen_Delegate_Imp3296(object p0,object p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            ChartAndGraph.PathGenerator __gen_ret = (ChartAndGraph.PathGenerator)translator.GetObject(L, _errFunc + 1, typeof(ChartAndGraph.PathGenerator)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Takes one object and returns the Lua result as an AnyChart. With one argument, the
        /// function slot is _errFunc + 1 before the call and holds the result after it.
        /// </summary>
        public  ChartAndGraph.AnyChart __Gen_Delegate_Imp3297(object p0)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            
            
            // One argument is pushed and one result is kept. The result replaces the function
            // slot, so the stack is the same height it had just before the argument was pushed.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            ChartAndGraph.AnyChart __gen_ret = (ChartAndGraph.AnyChart)translator.GetObject(L, _errFunc + 1, typeof(ChartAndGraph.AnyChart)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Calls the Lua function with two objects and returns a UnityEngine.Sprite. GetObject is
        /// asked for the Sprite type so the Lua value can be turned into that type before the cast.
        /// </summary>
        public  UnityEngine.Sprite __Gen_Delegate_Imp3298(object p0,object p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            UnityEngine.Sprite __gen_ret = (UnityEngine.Sprite)translator.GetObject(L, _errFunc + 1, typeof(UnityEngine.Sprite)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Same two-object call as the Sprite variant, but the single Lua result is read as a
        /// UnityEngine.Material.
        /// </summary>
        public  UnityEngine.Material __Gen_Delegate_Imp3299(object p0,object p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            // Reading must happen before lua_settop, because cutting the stack discards the slot
            // that holds the result.
            UnityEngine.Material __gen_ret = (UnityEngine.Material)translator.GetObject(L, _errFunc + 1, typeof(UnityEngine.Material)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes one object to Lua and returns the result as an IEnumerable of LegenedItem. The
        /// full generic interface type is passed to GetObject, which matches the target of the
        /// cast.
        /// </summary>
        public  System.Collections.Generic.IEnumerable<ChartAndGraph.LegenedData.LegenedItem> __Gen_Delegate_Imp3300(object p0)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            System.Collections.Generic.IEnumerable<ChartAndGraph.LegenedData.LegenedItem> __gen_ret = (System.Collections.Generic.IEnumerable<ChartAndGraph.LegenedData.LegenedItem>)translator.GetObject(L, _errFunc + 1, typeof(System.Collections.Generic.IEnumerable<ChartAndGraph.LegenedData.LegenedItem>)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes a MaterialTiling struct and an object, and turns the Lua result into a C# bool.
        /// </summary>
        public  bool __Gen_Delegate_Imp3301(ChartAndGraph.MaterialTiling p0,object p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            // lua_toboolean follows Lua truth rules: only nil and false give false, and any other
            // value, 0 included, gives true. A function that returns nothing therefore yields
            // false through the nil padding.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, _errFunc + 1); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Sends one MaterialTiling value and reads back an int. No object argument is involved, so
        /// the only push besides the function is the struct through Push.
        /// </summary>
        public  int __Gen_Delegate_Imp3302(ChartAndGraph.MaterialTiling p0)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.Push(L, p0);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            // xlua_tointeger reads the single result from the slot just above the handler, where
            // the function itself sat before the call.
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, _errFunc + 1); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Sends a MaterialTiling, a bool and a float to Lua and expects nothing back.
        /// </summary>
        public  void __Gen_Delegate_Imp3303(ChartAndGraph.MaterialTiling p0,bool p1,float p2)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.Push(L, p0);
            // Booleans and floats go straight onto the stack through the raw API rather than the
            // translator; the float becomes a Lua number.
            LuaDLL.Lua.lua_pushboolean(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            
            
            // nresults is 0, so Lua discards anything the function returns. After success only the
            // handler is left above the old top.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            // With no results requested, this line only removes the error handler.
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            
        }
        
        
        /// <summary>
        /// Passes twelve arguments of mixed kinds and returns a BillboardText. Each kind has its
        /// own push: object parameters go through PushAny, the int through xlua_pushinteger and the
        /// floats through lua_pushnumber.
        /// </summary>
        public  BillboardText __Gen_Delegate_Imp3304(object p0,object p1,object p2,object p3,int p4,float p5,object p6,float p7,float p8,float p9,float p10,object p11)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            // The push order must follow p0 to p11 exactly, because the Lua function receives them
            // by position as arguments 1 to 12.
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            LuaDLL.Lua.lua_pushnumber(L, p5);
            translator.PushAny(L, p6);
            LuaDLL.Lua.lua_pushnumber(L, p7);
            LuaDLL.Lua.lua_pushnumber(L, p8);
            LuaDLL.Lua.lua_pushnumber(L, p9);
            LuaDLL.Lua.lua_pushnumber(L, p10);
            translator.PushAny(L, p11);
            
            
            // The 12 counts every push made after the function; adding or removing a parameter
            // means changing this number with it.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 12, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            // The stack was handler, function, twelve arguments. After the call it is handler plus
            // one result at _errFunc + 1.
            BillboardText __gen_ret = (BillboardText)translator.GetObject(L, _errFunc + 1, typeof(BillboardText)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes an object and a UIVertex and returns a UIVertex built from the Lua result.
        /// </summary>
        public  UnityEngine.UIVertex __Gen_Delegate_Imp3305(object p0,UnityEngine.UIVertex p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            // UIVertex is a struct, so the result is filled through the translator's out-parameter
            // Get instead of a GetObject cast.
            UnityEngine.UIVertex __gen_ret;translator.Get(L, _errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        /// <summary>
        /// Passes an object and four UIVertex values to Lua and discards any result. The vertices
        /// are pushed in order p1 to p4, so the Lua function sees them as arguments 2 to 5.
        /// </summary>
        public void __Gen_Delegate_Imp3306(object p0,UnityEngine.UIVertex p1,UnityEngine.UIVertex p2,UnityEngine.UIVertex p3,UnityEngine.UIVertex p4)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            translator.Push(L, p2);
            translator.Push(L, p3);
            translator.Push(L, p4);
            
            
            // Five arguments and no results. The settop below then only drops the handler.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            
        }
        
        
        /// <summary>
        /// Passes an object, a Rect, an int and a float, returning nothing. The Rect goes through
        /// the generic Push, while the int and float use the raw push calls.
        /// </summary>
        public  void __Gen_Delegate_Imp3307(object p0,UnityEngine.Rect p1,int p2,float p3)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            
            // nargs 4 matches the four pushes after the function; nresults 0 leaves nothing to
            // read.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            
        }
        
        
        /// <summary>
        /// Returns a ChartOrientation read from the Lua result of a one-object call.
        /// </summary>
        public  ChartAndGraph.ChartOrientation __Gen_Delegate_Imp3308(object p0)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            // The orientation is read through an out-parameter Get, the same path used for the
            // struct results in this class, rather than through a cast.
            ChartAndGraph.ChartOrientation __gen_ret;translator.Get(L, _errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes an object and a ChartOrientation to Lua with no return value. The orientation
        /// goes through Push, like the other declared value-type parameters.
        /// </summary>
        public  void __Gen_Delegate_Imp3309(object p0,ChartAndGraph.ChartOrientation p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            
        }
        
        
        /// <summary>
        /// Takes one object and returns the Lua result as a List of BillboardText.
        /// </summary>
        public  System.Collections.Generic.List<BillboardText> __Gen_Delegate_Imp3310(object p0)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            // The cast target and the type given to GetObject must match, so both name the same
            // List of BillboardText.
            System.Collections.Generic.List<BillboardText> __gen_ret = (System.Collections.Generic.List<BillboardText>)translator.GetObject(L, _errFunc + 1, typeof(System.Collections.Generic.List<BillboardText>)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes an object and a Rect and returns a Vector2 array converted from the Lua result.
        /// </summary>
        public  UnityEngine.Vector2[] __Gen_Delegate_Imp3311(object p0,UnityEngine.Rect p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            UnityEngine.Vector2[] __gen_ret = (UnityEngine.Vector2[])translator.GetObject(L, _errFunc + 1, typeof(UnityEngine.Vector2[])); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Like the variant above, but also pushes a ChartOrientation as the third argument, so
        /// nargs becomes 3.
        /// </summary>
        public  UnityEngine.Vector2[] __Gen_Delegate_Imp3312(object p0,UnityEngine.Rect p1,ChartAndGraph.ChartOrientation p2)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            translator.Push(L, p2);
            
            
            // Three pushed arguments and one kept result; the array is read from _errFunc + 1
            // before the stack is cut.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            UnityEngine.Vector2[] __gen_ret = (UnityEngine.Vector2[])translator.GetObject(L, _errFunc + 1, typeof(UnityEngine.Vector2[])); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes an object and a UIVertex and returns the Lua result read as an int.
        /// </summary>
        public  int __Gen_Delegate_Imp3313(object p0,UnityEngine.UIVertex p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, _errFunc + 1); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes an object, a Vector3 and a Vector2 and returns an int. The vectors use the
        /// translator's dedicated Vector3 and Vector2 push methods rather than the generic Push.
        /// </summary>
        public  int __Gen_Delegate_Imp3314(object p0,UnityEngine.Vector3 p1,UnityEngine.Vector2 p2)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            translator.PushUnityEngineVector2(L, p2);
            
            
            // Three arguments follow the function: the object and the two vectors.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, _errFunc + 1); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes an object and an int and returns the Lua result as a List of int. The int
        /// argument goes through xlua_pushinteger.
        /// </summary>
        public  System.Collections.Generic.List<int> __Gen_Delegate_Imp3315(object p0,int p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, _errFunc + 1, typeof(System.Collections.Generic.List<int>)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Sends one object to Lua and returns a Color array converted from the result.
        /// </summary>
        public  UnityEngine.Color[] __Gen_Delegate_Imp3316(object p0)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            UnityEngine.Color[] __gen_ret = (UnityEngine.Color[])translator.GetObject(L, _errFunc + 1, typeof(UnityEngine.Color[])); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Two-object call whose single Lua result is read as a UnityEngine.Mesh.
        /// </summary>
        public  UnityEngine.Mesh __Gen_Delegate_Imp3317(object p0,object p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            UnityEngine.Mesh __gen_ret = (UnityEngine.Mesh)translator.GetObject(L, _errFunc + 1, typeof(UnityEngine.Mesh)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// One-object variant of the Mesh call above. The only difference is nargs 1 instead of 2.
        /// </summary>
        public  UnityEngine.Mesh __Gen_Delegate_Imp3318(object p0)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            UnityEngine.Mesh __gen_ret = (UnityEngine.Mesh)translator.GetObject(L, _errFunc + 1, typeof(UnityEngine.Mesh)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes an object, a float, a Quaternion, a Vector3 and another float, and returns an
        /// int. The Quaternion and Vector3 use their dedicated push methods, and the floats go
        /// through lua_pushnumber.
        /// </summary>
        public  int __Gen_Delegate_Imp3319(object p0,float p1,UnityEngine.Quaternion p2,UnityEngine.Vector3 p3,float p4)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            translator.PushUnityEngineQuaternion(L, p2);
            translator.PushUnityEngineVector3(L, p3);
            LuaDLL.Lua.lua_pushnumber(L, p4);
            
            
            // Five values were pushed after the function, in the order p0 to p4.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, _errFunc + 1); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Same five kinds of argument as the method above in a different order: Quaternion,
        /// Vector3, then two floats. The pushes must keep this parameter order so each Lua argument
        /// lines up.
        /// </summary>
        public  int __Gen_Delegate_Imp3320(object p0,UnityEngine.Quaternion p1,UnityEngine.Vector3 p2,float p3,float p4)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.PushUnityEngineQuaternion(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.lua_pushnumber(L, p4);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, _errFunc + 1); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes an object, an int and a Quaternion and returns a Quaternion.
        /// </summary>
        public  UnityEngine.Quaternion __Gen_Delegate_Imp3321(object p0,int p1,UnityEngine.Quaternion p2)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushUnityEngineQuaternion(L, p2);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            // The Quaternion result is filled through the out-parameter Get from the slot above
            // the handler.
            UnityEngine.Quaternion __gen_ret;translator.Get(L, _errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes an object, four floats, an int and two more floats, and returns nothing.
        /// </summary>
        public  void __Gen_Delegate_Imp3322(object p0,float p1,float p2,float p3,float p4,int p5,float p6,float p7)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.lua_pushnumber(L, p4);
            // The int p5 sits between the float pushes. Using xlua_pushinteger here keeps it an
            // integer on the Lua side, where the floats become Lua numbers.
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            LuaDLL.Lua.lua_pushnumber(L, p6);
            LuaDLL.Lua.lua_pushnumber(L, p7);
            
            
            // The eight arguments are p0 to p7, and no results are kept.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            
        }
        
        
        /// <summary>
        /// Passes an object, a bool, an int and a float, and returns nothing. Each primitive uses
        /// its own raw push call.
        /// </summary>
        public  void __Gen_Delegate_Imp3323(object p0,bool p1,int p2,float p3)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            
        }
        
        
        /// <summary>
        /// Passes an object, a Vector3 and two floats and returns an int.
        /// </summary>
        public  int __Gen_Delegate_Imp3324(object p0,UnityEngine.Vector3 p1,float p2,float p3)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, _errFunc + 1); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        /// <summary>
        /// Passes an object and three Vector3 values to Lua with no result. Each vector uses the
        /// dedicated Vector3 push, in the order p1 to p3.
        /// </summary>
        public void __Gen_Delegate_Imp3325(object p0,UnityEngine.Vector3 p1,UnityEngine.Vector3 p2,UnityEngine.Vector3 p3)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            translator.PushUnityEngineVector3(L, p3);
            
            
            // Four arguments and zero results, so the stack is back to handler-only after success.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            
        }
        
        
        /// <summary>
        /// One-object call whose Lua result is read as a PieCanvasGenerator.
        /// </summary>
        public  ChartAndGraph.PieCanvasGenerator __Gen_Delegate_Imp3326(object p0)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            
            
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            ChartAndGraph.PieCanvasGenerator __gen_ret = (ChartAndGraph.PieCanvasGenerator)translator.GetObject(L, _errFunc + 1, typeof(ChartAndGraph.PieCanvasGenerator)); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Maps two Lua return values onto C#: the first becomes the returned IPieGenerator and the
        /// second becomes the out GameObject. Example: if the Lua function returns g, obj, then g
        /// lands at _errFunc + 1 and obj at _errFunc + 2.
        /// </summary>
        public  ChartAndGraph.IPieGenerator __Gen_Delegate_Imp3327(object p0,out UnityEngine.GameObject p1)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            
            
            // nresults 2 keeps two values. If the Lua function returns only one, Lua pads the
            // second slot with nil.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 2, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            // The out value is read before the stack is cut, because both results live on the
            // stack until lua_settop runs.
            p1 = (UnityEngine.GameObject)translator.GetObject(L, _errFunc + 2, typeof(UnityEngine.GameObject)); 
            
            // The main return value comes from the first result slot, directly above the handler.
            ChartAndGraph.IPieGenerator __gen_ret = (ChartAndGraph.IPieGenerator)translator.GetObject(L, _errFunc + 1, typeof(ChartAndGraph.IPieGenerator)); 
            // Cutting to _errFunc - 1 removes the handler and both results together.
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
        
        /// <summary>
        /// Passes an object, a Vector2 and another object and returns a bool. The bool follows Lua
        /// truth rules, so only nil or false from Lua gives false.
        /// </summary>
        public  bool __Gen_Delegate_Imp3328(object p0,UnityEngine.Vector2 p1,object p2)
        {
            

            var L = luaEnv.rawL;
			int _errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference); 
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector2(L, p1);
            translator.PushAny(L, p2);
            
            
            // Three pushes follow the function: PushAny, the Vector2 push, then PushAny again.
            var __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, _errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(_errFunc - 1);
            
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, _errFunc + 1); 
            LuaDLL.Lua.lua_settop(L, _errFunc - 1);
            return  __gen_ret;
            
        }
        
    }
}
