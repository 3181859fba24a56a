// Stand-in for xLua's DelegateBridgeBase: the base of the generated XLua.DelegateBridge, whose
// __Gen_Delegate_Imp methods call one Lua function with typed arguments. A Lua function asked for
// as a C# delegate is bound to a bridge and to the bridge method whose signature fits the delegate.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace XLua
{
    public abstract class DelegateBridgeBase : LuaBase
    {
        protected int errorFuncRef;

        static readonly Dictionary<Type, MethodInfo> bridgeMethods = new Dictionary<Type, MethodInfo>();
        static List<MethodInfo> candidates;

        protected DelegateBridgeBase()
        {
        }

        /// <summary>
        /// Makes a delegate of delegateType that calls the Lua function held by reference in env.
        /// The reference then belongs to the bridge.
        /// </summary>
        internal static Delegate Create(Type delegateType, int reference, LuaEnv env)
        {
            MethodInfo method = FindMethod(delegateType);
            if (method == null)
            {
                env.EnqueueUnref(reference);
                throw new InvalidCastException("no delegate bridge fits " + delegateType);
            }
            DelegateBridgeBase bridge = (DelegateBridgeBase)Activator.CreateInstance(method.DeclaringType, true);
            bridge.luaReference = reference;
            bridge.luaEnv = env;
            bridge.errorFuncRef = env.errorFuncRef;
            return Delegate.CreateDelegate(delegateType, bridge, method);
        }

        static MethodInfo FindMethod(Type delegateType)
        {
            lock (bridgeMethods)
            {
                MethodInfo found;
                if (bridgeMethods.TryGetValue(delegateType, out found))
                    return found;
                MethodInfo invoke = delegateType.GetMethod("Invoke");
                ParameterInfo[] wanted = invoke.GetParameters();
                // An exact signature is preferred; otherwise the first method the runtime accepts
                // for the delegate (object parameters, derived return types).
                foreach (MethodInfo m in Candidates())
                {
                    if (m.ReturnType != invoke.ReturnType)
                        continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length != wanted.Length)
                        continue;
                    bool same = true;
                    for (int i = 0; i < ps.Length && same; i++)
                        same = ps[i].ParameterType == wanted[i].ParameterType;
                    if (same)
                    {
                        found = m;
                        break;
                    }
                }
                if (found == null)
                {
                    foreach (MethodInfo m in Candidates())
                    {
                        if (m.GetParameters().Length != wanted.Length)
                            continue;
                        if (Delegate.CreateDelegate(delegateType, null, m, false) != null)
                        {
                            found = m;
                            break;
                        }
                    }
                }
                bridgeMethods[delegateType] = found;
                return found;
            }
        }

        static List<MethodInfo> Candidates()
        {
            if (candidates != null)
                return candidates;
            candidates = new List<MethodInfo>();
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = asm.GetType("XLua.DelegateBridge", false);
                if (t == null || t.IsAbstract || !typeof(DelegateBridgeBase).IsAssignableFrom(t))
                    continue;
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (m.Name.StartsWith("__Gen_Delegate_Imp", StringComparison.Ordinal))
                        candidates.Add(m);
                }
            }
            return candidates;
        }
    }
}
