#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CsFunction;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public System.Collections.Generic.List<AchievementModel> __Gen_Delegate_Imp2625(object p0,int p1,int p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            
            var __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<AchievementModel> __gen_ret = (System.Collections.Generic.List<AchievementModel>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<AchievementModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<AchievementModel> __Gen_Delegate_Imp2626(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<AchievementModel> __gen_ret = (System.Collections.Generic.List<AchievementModel>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<AchievementModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<AchievementTypeModel> __Gen_Delegate_Imp2627(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<AchievementTypeModel> __gen_ret = (System.Collections.Generic.List<AchievementTypeModel>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<AchievementTypeModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<AchievementTypeModel> __Gen_Delegate_Imp2628(object p0,object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            _translator.PushAny(L, p1);
            
            var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<AchievementTypeModel> __gen_ret = (System.Collections.Generic.List<AchievementTypeModel>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<AchievementTypeModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public PlayerActivepointModelSet __Gen_Delegate_Imp2629()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerActivepointModelSet __gen_ret = (PlayerActivepointModelSet)_translator.GetObject(L, errFunc + 1, typeof(PlayerActivepointModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public PlayerActivityModelSet __Gen_Delegate_Imp2630()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerActivityModelSet __gen_ret = (PlayerActivityModelSet)_translator.GetObject(L, errFunc + 1, typeof(PlayerActivityModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public PlayerActivityModel __Gen_Delegate_Imp2631(object p0,object p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            _translator.PushAny(L, p1);
            
            var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerActivityModel __gen_ret = (PlayerActivityModel)_translator.GetObject(L, errFunc + 1, typeof(PlayerActivityModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<PlayerActivityModel> __Gen_Delegate_Imp2632()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<PlayerActivityModel> __gen_ret = (System.Collections.Generic.List<PlayerActivityModel>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlayerActivityModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public PlayerActivityModel __Gen_Delegate_Imp2633(int p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerActivityModel __gen_ret = (PlayerActivityModel)_translator.GetObject(L, errFunc + 1, typeof(PlayerActivityModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public ApperanceBaseModel __Gen_Delegate_Imp2634(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ApperanceBaseModel __gen_ret = (ApperanceBaseModel)_translator.GetObject(L, errFunc + 1, typeof(ApperanceBaseModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<ApperanceBaseModel> __Gen_Delegate_Imp2635(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<ApperanceBaseModel> __gen_ret = (System.Collections.Generic.List<ApperanceBaseModel>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ApperanceBaseModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public ApperanceBaseModel __Gen_Delegate_Imp2636(object p0,int p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            
            var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ApperanceBaseModel __gen_ret = (ApperanceBaseModel)_translator.GetObject(L, errFunc + 1, typeof(ApperanceBaseModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp2637(object p0,object p1,ApperanceUnlockConsume.UnlockModel p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            _translator.PushAny(L, p1);
            _translator.Push(L, p2);
            
            var __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        public FashionModelSet __Gen_Delegate_Imp2638()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FashionModelSet __gen_ret = (FashionModelSet)_translator.GetObject(L, errFunc + 1, typeof(FashionModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public LightEffectModelSet __Gen_Delegate_Imp2639()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LightEffectModelSet __gen_ret = (LightEffectModelSet)_translator.GetObject(L, errFunc + 1, typeof(LightEffectModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public LightEffectModel __Gen_Delegate_Imp2640(object p0,int p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            
            var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LightEffectModel __gen_ret = (LightEffectModel)_translator.GetObject(L, errFunc + 1, typeof(LightEffectModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public FashionSystem __Gen_Delegate_Imp2641()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FashionSystem __gen_ret = (FashionSystem)_translator.GetObject(L, errFunc + 1, typeof(FashionSystem));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public LightEffectSystem __Gen_Delegate_Imp2642()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LightEffectSystem __gen_ret = (LightEffectSystem)_translator.GetObject(L, errFunc + 1, typeof(LightEffectSystem));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public ApperanceSystemBase __Gen_Delegate_Imp2643()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ApperanceSystemBase __gen_ret = (ApperanceSystemBase)_translator.GetObject(L, errFunc + 1, typeof(ApperanceSystemBase));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public ApperanceBaseModel __Gen_Delegate_Imp2644()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ApperanceBaseModel __gen_ret = (ApperanceBaseModel)_translator.GetObject(L, errFunc + 1, typeof(ApperanceBaseModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public ApperanceUnlockConsume.UnlockModel __Gen_Delegate_Imp2645()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            ApperanceUnlockConsume.UnlockModel __gen_ret;
            _translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp2646(ApperanceUnlockConsume.UnlockModel p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.Push(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        public void __Gen_Delegate_Imp2647(object p0,PlayerClientDataType p1,object p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            _translator.Push(L, p1);
            _translator.PushAny(L, p2);
            
            var __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        public string __Gen_Delegate_Imp2648(object p0,PlayerClientDataType p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            _translator.Push(L, p1);
            
            var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public void __Gen_Delegate_Imp2649(object p0,PlayerClientDataType p1,object p2,object p3)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            _translator.Push(L, p1);
            _translator.PushAny(L, p2);
            _translator.PushAny(L, p3);
            
            var __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
        }
        
        public DemonKingModelSet __Gen_Delegate_Imp2650()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            DemonKingModelSet __gen_ret = (DemonKingModelSet)_translator.GetObject(L, errFunc + 1, typeof(DemonKingModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<DemonKingModel> __Gen_Delegate_Imp2651(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<DemonKingModel> __gen_ret = (System.Collections.Generic.List<DemonKingModel>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<DemonKingModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public EquipPartsSortDefSet __Gen_Delegate_Imp2652()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            EquipPartsSortDefSet __gen_ret = (EquipPartsSortDefSet)_translator.GetObject(L, errFunc + 1, typeof(EquipPartsSortDefSet));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public EquipPartsSortDef __Gen_Delegate_Imp2653(object p0,object p1,int p2)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            _translator.PushAny(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            
            var __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            EquipPartsSortDef __gen_ret = (EquipPartsSortDef)_translator.GetObject(L, errFunc + 1, typeof(EquipPartsSortDef));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<EquipPartsSortDef> __Gen_Delegate_Imp2654(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<EquipPartsSortDef> __gen_ret = (System.Collections.Generic.List<EquipPartsSortDef>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<EquipPartsSortDef>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<ItemModelBase> __Gen_Delegate_Imp2655(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<ItemModelBase> __gen_ret = (System.Collections.Generic.List<ItemModelBase>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ItemModelBase>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public PlayerEquipmentRankModel __Gen_Delegate_Imp2656(int p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerEquipmentRankModel __gen_ret = (PlayerEquipmentRankModel)_translator.GetObject(L, errFunc + 1, typeof(PlayerEquipmentRankModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public bool __Gen_Delegate_Imp2657(object p0,object p1,object p2,int p3)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            _translator.PushAny(L, p1);
            _translator.PushAny(L, p2);
            LuaAPI.xlua_pushinteger(L, p3);
            
            var __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public PlayerEquipmentSuitModel __Gen_Delegate_Imp2658()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerEquipmentSuitModel __gen_ret = (PlayerEquipmentSuitModel)_translator.GetObject(L, errFunc + 1, typeof(PlayerEquipmentSuitModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public PlayerEquipmentSuitModel __Gen_Delegate_Imp2659(int p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PlayerEquipmentSuitModel __gen_ret = (PlayerEquipmentSuitModel)_translator.GetObject(L, errFunc + 1, typeof(PlayerEquipmentSuitModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public FixedPointBossModelSet __Gen_Delegate_Imp2660()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FixedPointBossModelSet __gen_ret = (FixedPointBossModelSet)_translator.GetObject(L, errFunc + 1, typeof(FixedPointBossModelSet));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<FixedPointBossModel> __Gen_Delegate_Imp2661(object p0,int p1)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            
            var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<FixedPointBossModel> __gen_ret = (System.Collections.Generic.List<FixedPointBossModel>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FixedPointBossModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public System.Collections.Generic.List<FixedPointBossModel> __Gen_Delegate_Imp2662(object p0)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            _translator.PushAny(L, p0);
            
            var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.Generic.List<FixedPointBossModel> __gen_ret = (System.Collections.Generic.List<FixedPointBossModel>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FixedPointBossModel>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        public GBCampGlobalModel __Gen_Delegate_Imp2663()
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var _translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GBCampGlobalModel __gen_ret = (GBCampGlobalModel)_translator.GetObject(L, errFunc + 1, typeof(GBCampGlobalModel));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
    }
}
