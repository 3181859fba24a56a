// Stand-in for xLua's LuaBase, LuaTable and LuaFunction: C# handles on Lua values, each held by a
// reference in the Lua registry of its LuaEnv and released when disposed or collected.
using System;
using KLua = KeraLua.Lua;

namespace XLua
{
    public abstract class LuaBase : IDisposable
    {
        protected int luaReference;
        protected LuaEnv luaEnv;
        bool disposed;

        protected LuaBase()
        {
        }

        protected LuaBase(int reference, LuaEnv env)
        {
            luaReference = reference;
            luaEnv = env;
        }

        internal LuaEnv Env
        {
            get { return luaEnv; }
        }

        /// <summary>Pushes the referenced value on L.</summary>
        internal void push(IntPtr L)
        {
            LuaDLL.Lua.lua_getref(L, luaReference);
        }

        ~LuaBase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;
            disposed = true;
            // The finalizer may run on another thread, so the release waits for the next Tick.
            if (luaEnv != null && !luaEnv.disposed)
                luaEnv.EnqueueUnref(luaReference);
        }
    }

    public class LuaTable : LuaBase
    {
        public LuaTable(int reference, LuaEnv env) : base(reference, env)
        {
        }

        /// <summary>Reads table[key] converted to T.</summary>
        public T Get<T>(string key)
        {
            IntPtr L = luaEnv.rawL;
            KLua l = KLua.FromIntPtr(L);
            int oldTop = l.GetTop();
            push(L);
            l.PushString(key);
            l.GetTable(-2);
            T value;
            luaEnv.translator.Get(L, -1, out value);
            l.SetTop(oldTop);
            return value;
        }

        /// <summary>Writes table[key] = value.</summary>
        public void Set<TKey, TValue>(TKey key, TValue value)
        {
            IntPtr L = luaEnv.rawL;
            KLua l = KLua.FromIntPtr(L);
            int oldTop = l.GetTop();
            push(L);
            luaEnv.translator.PushAny(L, key);
            luaEnv.translator.PushAny(L, value);
            l.SetTable(-3);
            l.SetTop(oldTop);
        }

        public override string ToString()
        {
            return "table :" + luaReference;
        }
    }

    public class LuaFunction : LuaBase
    {
        public LuaFunction(int reference, LuaEnv env) : base(reference, env)
        {
        }

        /// <summary>Calls the function with args and returns all its results (null when there are none).</summary>
        public object[] Call(params object[] args)
        {
            IntPtr L = luaEnv.rawL;
            KLua l = KLua.FromIntPtr(L);
            int oldTop = l.GetTop();
            int errFunc = LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);
            push(L);
            int nArgs = args == null ? 0 : args.Length;
            for (int i = 0; i < nArgs; i++)
                luaEnv.translator.PushAny(L, args[i]);
            if (l.PCall(nArgs, -1, errFunc) != KeraLua.LuaStatus.OK)
                luaEnv.ThrowExceptionFromError(oldTop);
            object[] ret = luaEnv.translator.GetValues(L, errFunc + 1);
            l.SetTop(oldTop);
            return ret;
        }

        public override string ToString()
        {
            return "function :" + luaReference;
        }
    }
}
