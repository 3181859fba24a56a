// Stand-in for xLua's LuaEnv: one Lua 5.4 state (through KeraLua) with its standard libraries,
// the translator that moves values between C# and Lua, and the registry error handler the
// generated bridges use. Lua's print writes to the engine's log, as xLua's does.
using System;
using System.Collections.Concurrent;
using System.Text;
using KLua = KeraLua.Lua;

namespace XLua
{
    /// <summary>An error raised by Lua code, carrying Lua's message with its traceback.</summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaEnv : IDisposable
    {
        KLua state;
        public IntPtr rawL;
        public ObjectTranslator translator;
        internal int errorFuncRef;
        readonly ConcurrentQueue<int> pendingUnrefs = new ConcurrentQueue<int>();
        LuaTable global;
        static readonly KeraLua.LuaFunction gPrint = Print;

        public LuaEnv()
        {
            state = new KLua(true);
            state.Encoding = Encoding.UTF8;
            rawL = state.Handle;
            translator = new ObjectTranslator(this, state);

            // The handler turns whatever was raised into text and adds the Lua traceback.
            state.LoadString("return function(e) return debug.traceback(tostring(e), 2) end", "errorfunc");
            state.Call(0, 1);
            errorFuncRef = state.Ref(KeraLua.LuaRegistry.Index);
            state.Register("print", gPrint);
        }

        /// <summary>Logs its arguments, each turned into text, separated by tabs, after "LUA: ".</summary>
        static int Print(IntPtr L)
        {
            KLua lua = KLua.FromIntPtr(L);
            StringBuilder text = new StringBuilder();
            for (int i = 1, n = lua.GetTop(); i <= n; i++)
            {
                if (i > 1)
                    text.Append('\t');
                text.Append(lua.ToString(i, true));
                lua.Pop(1);
            }
            UnityEngine.Debug.Log("LUA: " + text);
            return 0;
        }

        /// <summary>The table of Lua globals (_G).</summary>
        public LuaTable Global
        {
            get
            {
                if (global == null)
                {
                    state.RawGetInteger(KeraLua.LuaRegistry.Index, (long)KeraLua.LuaRegistryIndex.Globals);
                    global = new LuaTable(state.Ref(KeraLua.LuaRegistry.Index), this);
                }
                return global;
            }
        }

        /// <summary>
        /// Compiles chunk under the name chunkName and runs it; env, when given, is its global table.
        /// Returns the values the chunk returns, or null when it returns none.
        /// </summary>
        public object[] DoString(string chunk, string chunkName = "chunk", LuaTable env = null)
        {
            int oldTop = state.GetTop();
            int errFunc = LuaDLL.Lua.load_error_func(rawL, errorFuncRef);
            if (state.LoadString(chunk, chunkName) != KeraLua.LuaStatus.OK)
                ThrowExceptionFromError(oldTop);
            if (env != null)
            {
                env.push(rawL);
                state.SetUpValue(-2, 1);
            }
            if (state.PCall(0, -1, errFunc) != KeraLua.LuaStatus.OK)
                ThrowExceptionFromError(oldTop);
            object[] ret = translator.GetValues(rawL, errFunc + 1);
            state.SetTop(oldTop);
            return ret;
        }

        /// <summary>
        /// Takes the error message from the top of the stack, cuts the stack back to oldTop and
        /// throws it as a LuaException.
        /// </summary>
        public void ThrowExceptionFromError(int oldTop)
        {
            string message = state.ToString(-1, false);
            if (message == null)
            {
                object obj = translator.GetObject(rawL, -1, typeof(object));
                message = obj == null ? "unknown Lua error" : obj.ToString();
            }
            state.SetTop(oldTop);
            throw new LuaException(message);
        }

        /// <summary>Releases the registry references of Lua values the C# side has let go of.</summary>
        public void Tick()
        {
            int reference;
            while (pendingUnrefs.TryDequeue(out reference))
            {
                if (state != null)
                    state.Unref(KeraLua.LuaRegistry.Index, reference);
            }
        }

        /// <summary>Runs a full Lua garbage collection.</summary>
        public void FullGc()
        {
            state.GarbageCollector(KeraLua.LuaGC.Collect, 0);
        }

        /// <summary>Queues a registry reference for release on the next Tick (safe from any thread).</summary>
        internal void EnqueueUnref(int reference)
        {
            pendingUnrefs.Enqueue(reference);
        }

        internal bool disposed
        {
            get { return state == null; }
        }

        public void Dispose()
        {
            if (state == null)
                return;
            // Marked disposed first, so the __gc calls made while the state closes do nothing.
            KLua closing = state;
            state = null;
            closing.Dispose();
            rawL = IntPtr.Zero;
            translator = null;
            global = null;
        }
    }
}
