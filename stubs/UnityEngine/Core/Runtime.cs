// Stand-in for the Unity engine: the engine's inner bookkeeping. It keeps the scene's objects, runs the
// script callbacks found by reflection, the coroutines, the Invoke calls and the deferred destroys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Runtime
    {
        internal static bool s_CreatingAsset;

        static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<WeakReference<Object>> s_Others = new List<WeakReference<Object>>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();

        sealed class InvokeEntry
        {
            public MonoBehaviour owner;
            public string method;
            public float nextTime;
            public float repeat;
        }

        // ---- registry ----
        static int s_OthersLimit = 1024;

        internal static void RegisterObject(Object o)
        {
            if (o is GameObject || o is Component) return;
            lock (s_Others)
            {
                s_Others.Add(new WeakReference<Object>(o));
                if (s_Others.Count > s_OthersLimit)
                {
                    s_Others.RemoveAll(w => !w.TryGetTarget(out Object t) || t.m_Destroyed);
                    s_OthersLimit = Math.Max(1024, s_Others.Count * 2);
                }
            }
        }

        internal static void RegisterGameObject(GameObject go)
        {
            go.m_SceneHandle = SceneManagement.SceneManager.ActiveHandle;
            s_GameObjects.Add(go);
        }

        internal static List<GameObject> LiveGameObjects()
        {
            List<GameObject> list = new List<GameObject>(s_GameObjects.Count);
            foreach (GameObject go in s_GameObjects) if (!go.m_Destroyed) list.Add(go);
            return list;
        }

        internal static List<GameObject> RootGameObjects()
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject go in s_GameObjects)
                if (!go.m_Destroyed && go.m_Transform.m_Parent == null) list.Add(go);
            return list;
        }

        internal static int RootIndex(Transform t)
        {
            return RootGameObjects().IndexOf(t.m_GameObject);
        }

        internal static List<Object> FindObjects(Type type, bool includeInactive, bool firstOnly)
        {
            List<Object> result = new List<Object>();
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type) || type == typeof(Object))
            {
                foreach (GameObject go in s_GameObjects)
                {
                    if (go.m_Destroyed || (!includeInactive && !go.activeInHierarchy)) continue;
                    if (type == typeof(GameObject) || type == typeof(Object)) result.Add(go);
                    if (type != typeof(GameObject))
                        foreach (Component c in go.m_Components)
                            if (c != null && !c.m_Destroyed && type.IsInstanceOfType(c)) result.Add(c);
                    if (firstOnly && result.Count > 0) return result;
                }
            }
            if (!typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject))
            {
                lock (s_Others)
                {
                    s_Others.RemoveAll(w => !w.TryGetTarget(out Object o) || o.m_Destroyed);
                    foreach (WeakReference<Object> w in s_Others)
                        if (w.TryGetTarget(out Object o) && type.IsInstanceOfType(o)) result.Add(o);
                }
            }
            return result;
        }

        internal static GameObject FindGameObject(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            bool rootOnly = name.StartsWith("/");
            if (rootOnly) name = name.Substring(1);
            int slash = name.IndexOf('/');
            string first = slash < 0 ? name : name.Substring(0, slash);
            string rest = slash < 0 ? null : name.Substring(slash + 1);
            foreach (GameObject go in s_GameObjects)
            {
                if (go.m_Destroyed || go.name != first || !go.activeInHierarchy) continue;
                if (rootOnly && go.m_Transform.m_Parent != null) continue;
                if (rest == null) return go;
                Transform t = go.m_Transform.Find(rest);
                if (t != null && t.m_GameObject.activeInHierarchy) return t.m_GameObject;
            }
            return null;
        }

        internal static Type FindType(string className)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(className, false);
                if (t != null) return t;
            }
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type t in types)
                    if (t != null && t.Name == className && typeof(Component).IsAssignableFrom(t)) return t;
            }
            return null;
        }

        // ---- script callbacks ----
        internal enum Message { Awake, Start, Update, LateUpdate, FixedUpdate, OnEnable, OnDisable, OnDestroy, OnApplicationQuit, OnApplicationPause, OnApplicationFocus, OnTransformParentChanged, OnTransformChildrenChanged, Count }

        static readonly Dictionary<Type, MethodInfo[]> s_Messages = new Dictionary<Type, MethodInfo[]>();
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static MethodInfo[] MessagesOf(Type type)
        {
            MethodInfo[] found;
            if (s_Messages.TryGetValue(type, out found)) return found;
            found = new MethodInfo[(int)Message.Count];
            for (int i = 0; i < found.Length; i++)
            {
                string n = ((Message)i).ToString();
                for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    MethodInfo m = null;
                    foreach (MethodInfo candidate in t.GetMethods(AnyInstance))
                    {
                        if (candidate.Name != n || candidate.IsGenericMethodDefinition) continue;
                        int count = candidate.GetParameters().Length;
                        bool takesBool = i == (int)Message.OnApplicationPause || i == (int)Message.OnApplicationFocus;
                        if (count == 0 || (takesBool && count == 1)) { m = candidate; break; }
                    }
                    if (m != null) { found[i] = m; break; }
                }
            }
            s_Messages[type] = found;
            return found;
        }

        internal static bool Has(MonoBehaviour b, Message message)
        {
            return MessagesOf(b.GetType())[(int)message] != null;
        }

        internal static void Send(MonoBehaviour b, Message message, object arg = null)
        {
            MethodInfo m = MessagesOf(b.GetType())[(int)message];
            if (m == null) return;
            object result = Call(b, m, m.GetParameters().Length == 1 ? new object[] { arg } : null);
            if (message == Message.Start && result is IEnumerator && !b.m_Destroyed)
                StartCoroutine(b, (IEnumerator)result, null);
        }

        static object Call(object target, MethodInfo m, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e, target as Object);
            }
            catch (Exception e)
            {
                Debug.LogException(e, target as Object);
            }
            return null;
        }

        static MethodInfo FindNamed(Type type, string name, object value, bool allowParameterless)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                MethodInfo withValue = null, parameterless = null;
                foreach (MethodInfo m in t.GetMethods(AnyInstance))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType || Nullable.GetUnderlyingType(ps[0].ParameterType) != null : ps[0].ParameterType.IsInstanceOfType(value)))
                        withValue = m;
                    if (ps.Length == 0 && allowParameterless) parameterless = m;
                }
                // Without a value the method without parameters is preferred; with one, the method taking it.
                if (value == null && parameterless != null) return parameterless;
                if (withValue != null) return withValue;
                if (parameterless != null) return parameterless;
            }
            return null;
        }

        // Calls a method by name (SendMessage, Invoke, StartCoroutine by name); returns its result.
        internal static object CallByName(object target, string name, object value, bool allowParameterless)
        {
            MethodInfo m = FindNamed(target.GetType(), name, value, allowParameterless);
            if (m == null) return null;
            return Call(target, m, m.GetParameters().Length == 1 ? new object[] { value } : null);
        }

        // Messages aren't sent to inactive objects; disabled scripts get them.
        internal static bool SendMessageTo(GameObject go, string methodName, object value)
        {
            bool received = false;
            if (!go.activeInHierarchy) return false;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.m_Destroyed) continue;
                MethodInfo m = FindNamed(c.GetType(), methodName, value, true);
                if (m == null) continue;
                received = true;
                Call(c, m, m.GetParameters().Length == 1 ? new object[] { value } : null);
            }
            return received;
        }

        static bool Live(GameObject go) { return !go.m_IsAsset && !go.m_Destroyed; }

        static void AwakeAndEnable(MonoBehaviour b)
        {
            if (!b.m_Awoken)
            {
                b.m_Awoken = true;
                Send(b, Message.Awake);
            }
            if (b.m_Enabled && !b.m_EnableCalled && !b.m_Destroyed && b.m_GameObject.activeInHierarchy)
            {
                b.m_EnableCalled = true;
                Send(b, Message.OnEnable);
            }
        }

        static void Disable(MonoBehaviour b)
        {
            if (!b.m_EnableCalled) return;
            b.m_EnableCalled = false;
            Send(b, Message.OnDisable);
        }

        // ---- components ----
        internal static Component AttachComponent(GameObject go, Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                Transform old = go.m_Transform;
                if (old.GetType() == type) return old;
                Transform nt = (Transform)Activator.CreateInstance(type, true);
                nt.m_GameObject = go;
                nt.m_LocalPosition = old.m_LocalPosition;
                nt.m_LocalRotation = old.m_LocalRotation;
                nt.m_LocalScale = old.m_LocalScale;
                nt.m_Parent = old.m_Parent;
                if (old.m_Parent != null) old.m_Parent.m_Children[old.m_Parent.m_Children.IndexOf(old)] = nt;
                foreach (Transform child in old.m_Children) { child.m_Parent = nt; nt.m_Children.Add(child); }
                old.m_Children.Clear();
                old.m_Destroyed = true;
                go.m_Components[go.m_Components.IndexOf(old)] = nt;
                go.m_Transform = nt;
                return nt;
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_GameObject = go;
            go.m_Components.Add(c);
            if (c is MonoBehaviour && !go.m_IsAsset) s_Behaviours.Add((MonoBehaviour)c);
            return c;
        }

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
            {
                Debug.LogError("AddComponent asking for invalid type " + type);
                return null;
            }
            if (type.IsDefined(typeof(DisallowMultipleComponent), true))
            {
                Component existing = go.GetComponent(type);
                if (existing != null) return null;
            }
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (Type t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (t != null && !t.IsAbstract && go.GetComponent(t) == null) AddComponent(go, t);
            Component c = AttachComponent(go, type);
            if (Live(go) && go.activeInHierarchy)
            {
                c.OnBecameActive();
                if (c is MonoBehaviour) AwakeAndEnable((MonoBehaviour)c);
            }
            return c;
        }

        internal static void OnEnabledChanged(Behaviour b)
        {
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb == null || b.m_GameObject == null || !Live(b.m_GameObject) || b.m_Destroyed) return;
            if (!b.m_GameObject.activeInHierarchy) return;
            if (b.m_Enabled) AwakeAndEnable(mb);
            else Disable(mb);
        }

        // Walks the part of the tree under go that follows go's activation (children inactive by themselves stay as they are).
        static void CollectActivationTree(GameObject go, List<GameObject> list)
        {
            list.Add(go);
            foreach (Transform child in go.m_Transform.m_Children)
                if (child.m_GameObject.m_ActiveSelf) CollectActivationTree(child.m_GameObject, list);
        }

        internal static void OnHierarchyActiveChanged(GameObject go, bool active)
        {
            if (!Live(go)) return;
            List<GameObject> tree = new List<GameObject>();
            CollectActivationTree(go, tree);
            foreach (GameObject g in tree)
            {
                foreach (Component c in g.m_Components.ToArray())
                {
                    if (c == null || c.m_Destroyed) continue;
                    MonoBehaviour b = c as MonoBehaviour;
                    if (active)
                    {
                        if (!g.activeInHierarchy) break;
                        c.OnBecameActive();
                        if (b != null) AwakeAndEnable(b);
                    }
                    else
                    {
                        if (g.activeInHierarchy) break;
                        if (b != null)
                        {
                            Disable(b);
                            StopAllCoroutines(b);
                        }
                        c.OnBecameInactive();
                    }
                }
            }
        }

        internal static void OnParentChanged(Transform t, Transform oldParent, bool wasActive)
        {
            GameObject go = t.m_GameObject;
            bool now = go.activeInHierarchy;
            if (now != wasActive) OnHierarchyActiveChanged(go, now);
            if (!Live(go)) return;
            if (now) SendInTree(go, Message.OnTransformParentChanged);
            if (oldParent != null && oldParent.m_GameObject.activeInHierarchy) SendOn(oldParent.m_GameObject, Message.OnTransformChildrenChanged);
            if (t.m_Parent != null && t.m_Parent.m_GameObject.activeInHierarchy) SendOn(t.m_Parent.m_GameObject, Message.OnTransformChildrenChanged);
        }

        static void SendOn(GameObject go, Message message)
        {
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b != null && !b.m_Destroyed && b.m_Awoken && Has(b, message)) Send(b, message);
            }
        }

        static void SendInTree(GameObject go, Message message)
        {
            if (!go.activeInHierarchy) return;
            SendOn(go, message);
            foreach (Transform child in go.m_Transform.m_Children.ToArray()) SendInTree(child.m_GameObject, message);
        }

        // Runs Awake/OnEnable on a tree made all at once (an instantiated copy).
        internal static void ActivateNewTree(GameObject root)
        {
            if (root.activeInHierarchy) OnHierarchyActiveChanged(root, true);
        }

        // ---- destroying ----
        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_Destroys.Add(new KeyValuePair<Object, float>(obj, delay > 0f ? Time.time + delay : -1f));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj == null || obj.m_Destroyed) return;
            GameObject go = obj as GameObject;
            if (go != null) { DestroyGameObject(go); return; }
            Component c = obj as Component;
            if (c != null)
            {
                if (c is Transform && c.m_GameObject != null && ReferenceEquals(c.m_GameObject.m_Transform, c))
                {
                    Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                    return;
                }
                DestroyComponent(c, true);
                return;
            }
            obj.m_Destroyed = true;
            obj.OnObjectDestroyed();
        }

        static void DestroyComponent(Component c, bool detach)
        {
            SendDestroy(c);
            FreeComponent(c, detach);
        }

        static void SendDestroy(Component c)
        {
            MonoBehaviour b = c as MonoBehaviour;
            GameObject go = c.m_GameObject;
            if (b != null && go != null && Live(go))
            {
                Disable(b);
                if (b.m_Awoken) Send(b, Message.OnDestroy);
                StopAllCoroutines(b);
                CancelInvoke(b, null);
            }
        }

        static void FreeComponent(Component c, bool detach)
        {
            MonoBehaviour b = c as MonoBehaviour;
            GameObject go = c.m_GameObject;
            c.m_Destroyed = true;
            c.OnObjectDestroyed();
            if (b != null) s_Behaviours.Remove(b);
            if (detach && go != null) go.m_Components.Remove(c);
        }

        static void DestroyGameObject(GameObject go)
        {
            if (go.m_Destroyed) return;
            bool wasActive = go.activeInHierarchy;
            if (wasActive && Live(go))
            {
                // Deactivate the tree first so every script gets OnDisable.
                go.m_ActiveSelf = false;
                OnHierarchyActiveChanged(go, false);
                go.m_ActiveSelf = true;
            }
            DestroyTree(go);
            Transform t = go.m_Transform;
            if (t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
            t.m_Parent = null;
        }

        // Every script of the tree gets OnDestroy, parents first, while the whole tree is still alive
        // (a script may still reach its sibling components and children); then the tree is freed.
        static void DestroyTree(GameObject go)
        {
            if (go.m_Destroyed) return;
            SendDestroyInTree(go);
            FreeTree(go);
        }

        static void SendDestroyInTree(GameObject go)
        {
            if (go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
                if (c != null && !c.m_Destroyed) SendDestroy(c);
            foreach (Transform child in go.m_Transform.m_Children.ToArray()) SendDestroyInTree(child.m_GameObject);
        }

        static void FreeTree(GameObject go)
        {
            if (go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
                if (c != null && !c.m_Destroyed) FreeComponent(c, false);
            foreach (Transform child in go.m_Transform.m_Children.ToArray()) FreeTree(child.m_GameObject);
            go.m_Destroyed = true;
            go.OnObjectDestroyed();
            s_GameObjects.Remove(go);
        }

        static void ProcessDestroys(bool all)
        {
            if (s_Destroys.Count == 0) return;
            List<KeyValuePair<Object, float>> due = new List<KeyValuePair<Object, float>>();
            for (int i = s_Destroys.Count - 1; i >= 0; i--)
            {
                if (all || s_Destroys[i].Value <= Time.time)
                {
                    due.Add(s_Destroys[i]);
                    s_Destroys.RemoveAt(i);
                }
            }
            for (int i = due.Count - 1; i >= 0; i--) DestroyNow(due[i].Key);
        }

        // Scene change: everything not kept by DontDestroyOnLoad goes.
        internal static void DestroySceneObjects(int sceneHandle)
        {
            foreach (GameObject go in RootGameObjects())
                if (!go.m_DontDestroyOnLoad && (sceneHandle < 0 || go.m_SceneHandle == sceneHandle)) DestroyNow(go);
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (owner.m_GameObject != null && !owner.m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.m_GameObject.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine(owner, routine, methodName);
            s_Coroutines.Add(co);
            Advance(co);
            return co;
        }

        // Runs the coroutine until it waits for something.
        static void Advance(Coroutine co)
        {
            co.m_Kind = Coroutine.Wait.None;
            co.m_WaitFor = null;
            while (!co.m_Done)
            {
                if (co.m_Owner != null && (co.m_Owner.m_Destroyed || (co.m_Owner.m_GameObject != null && co.m_Owner.m_GameObject.m_Destroyed)))
                {
                    Finish(co);
                    return;
                }
                IEnumerator top = co.m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e, co.m_Owner);
                    Finish(co);
                    return;
                }
                if (co.m_Done) return;
                if (!moved)
                {
                    co.m_Stack.Pop();
                    if (co.m_Stack.Count == 0)
                    {
                        Finish(co);
                        ResumeWaitingOn(co);
                        return;
                    }
                    continue;
                }
                object y = top.Current;
                co.m_Frame = Time.frameCount;
                if (y == null) { co.m_Kind = Coroutine.Wait.Frame; return; }
                if (y is WaitForSeconds)
                {
                    co.m_Kind = Coroutine.Wait.Seconds;
                    co.m_Until = Time.time + ((WaitForSeconds)y).m_Seconds;
                    return;
                }
                if (y is WaitForEndOfFrame) { co.m_Kind = Coroutine.Wait.EndOfFrame; return; }
                if (y is WaitForFixedUpdate) { co.m_Kind = Coroutine.Wait.Fixed; return; }
                if (y is Coroutine)
                {
                    if (((Coroutine)y).m_Done) continue;
                    co.m_Kind = Coroutine.Wait.Other;
                    co.m_WaitFor = y;
                    return;
                }
                if (y is CustomYieldInstruction || y is AsyncOperation)
                {
                    if (IsWaiting(y)) { co.m_Kind = Coroutine.Wait.Other; co.m_WaitFor = y; return; }
                    continue;
                }
                if (y is IEnumerator)
                {
                    co.m_Stack.Push((IEnumerator)y);
                    continue;
                }
                co.m_Kind = Coroutine.Wait.Frame;
                return;
            }
        }

        static bool IsWaiting(object y)
        {
            try
            {
                if (y is Coroutine) return !((Coroutine)y).m_Done;
                if (y is CustomYieldInstruction) return ((CustomYieldInstruction)y).keepWaiting;
                if (y is AsyncOperation) return !((AsyncOperation)y).isDone;
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            return false;
        }

        // A coroutine waiting for one that just ended goes on at once, as in the engine.
        static void ResumeWaitingOn(Coroutine done)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (!co.m_Done && co.m_Kind == Coroutine.Wait.Other && ReferenceEquals(co.m_WaitFor, done)) Advance(co);
        }

        static void Finish(Coroutine co)
        {
            co.m_Done = true;
            co.m_Stack.Clear();
            s_Coroutines.Remove(co);
        }

        static void RunCoroutines(Coroutine.Wait phase)
        {
            if (s_Coroutines.Count == 0) return;
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                bool ready;
                switch (co.m_Kind)
                {
                    case Coroutine.Wait.Frame: ready = phase == Coroutine.Wait.Frame && co.m_Frame < Time.frameCount; break;
                    case Coroutine.Wait.Seconds: ready = phase == Coroutine.Wait.Frame && co.m_Frame < Time.frameCount && Time.time >= co.m_Until; break;
                    case Coroutine.Wait.EndOfFrame: ready = phase == Coroutine.Wait.EndOfFrame; break;
                    case Coroutine.Wait.Fixed: ready = phase == Coroutine.Wait.Fixed; break;
                    case Coroutine.Wait.Other: ready = phase == Coroutine.Wait.Frame && !IsWaiting(co.m_WaitFor); break;
                    default: ready = false; break;
                }
                if (ready) Advance(co);
            }
        }

        internal static void StopCoroutine(MonoBehaviour owner, object which)
        {
            if (which == null) return;
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (!ReferenceEquals(co.m_Owner, owner)) continue;
                if (ReferenceEquals(co, which) || ReferenceEquals(co.m_Routine, which) || (which is string && (string)which == co.m_MethodName))
                {
                    Finish(co);
                    if (!(which is string)) return;
                }
            }
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (ReferenceEquals(co.m_Owner, owner)) Finish(co);
        }

        // ---- invokes ----
        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            if (repeat == 0f) repeat = -1f;
            s_Invokes.Add(new InvokeEntry { owner = owner, method = method, nextTime = Time.time + Math.Max(0f, time), repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            s_Invokes.RemoveAll(e => ReferenceEquals(e.owner, owner) && (method == null || e.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            foreach (InvokeEntry e in s_Invokes)
                if (ReferenceEquals(e.owner, owner) && (method == null || e.method == method)) return true;
            return false;
        }

        static void RunInvokes()
        {
            if (s_Invokes.Count == 0) return;
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (!s_Invokes.Contains(e)) continue;
                if (e.owner.m_Destroyed) { s_Invokes.Remove(e); continue; }
                if (Time.time < e.nextTime) continue;
                if (e.repeat > 0f) e.nextTime += e.repeat;
                else s_Invokes.Remove(e);
                if (e.owner.m_GameObject != null && !e.owner.m_GameObject.activeInHierarchy) continue;
                CallByName(e.owner, e.method, null, true);
            }
        }

        // ---- the frame ----
        static List<MonoBehaviour> Running()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>(s_Behaviours.Count);
            foreach (MonoBehaviour b in s_Behaviours)
                if (b.m_EnableCalled && !b.m_Destroyed) list.Add(b);
            return list;
        }

        internal static void RunFrame(float deltaTime)
        {
            Time.Advance(deltaTime);
            SceneManagement.SceneManager.ProcessPending();

            // fixed steps
            int steps = 0;
            // Unity limits fixed-step catch-up through Time.maximumDeltaTime. Here at most ten
            // fixed steps run in one frame, and if time is still ahead after that, fixedTime is
            // moved up to it and the rest of the backlog is dropped.
            while (Time.fixedTime + Time.fixedDeltaTime <= Time.time && steps < 10)
            {
                Time.fixedTime += Time.fixedDeltaTime;
                steps++;
                Time.s_InFixed = true;
                // Unity calls Start before a script's first FixedUpdate. Here Start only runs in
                // RunStarts after the fixed steps, and unstarted scripts are skipped, so a script
                // not yet started misses every fixed step of its first frame.
                foreach (MonoBehaviour b in Running())
                    if (b.m_Started && b.m_EnableCalled && Has(b, Message.FixedUpdate)) Send(b, Message.FixedUpdate);
                Time.s_InFixed = false;
                RunCoroutines(Coroutine.Wait.Fixed);
            }
            if (Time.fixedTime + Time.fixedDeltaTime <= Time.time) Time.fixedTime = Time.time;

            RunStarts();
            foreach (MonoBehaviour b in Running())
                if (b.m_Started && b.m_EnableCalled && Has(b, Message.Update)) Send(b, Message.Update);
            RunInvokes();
            RunCoroutines(Coroutine.Wait.Frame);
            RunStarts();
            foreach (MonoBehaviour b in Running())
                if (b.m_Started && b.m_EnableCalled && Has(b, Message.LateUpdate)) Send(b, Message.LateUpdate);
            AsyncOperation.CompletePending();
            RunCoroutines(Coroutine.Wait.EndOfFrame);
            ProcessDestroys(false);
            if (Application.s_QuitRequested && !Application.s_QuitSent) SendQuit();
        }

        static void RunStarts()
        {
            foreach (MonoBehaviour b in Running())
            {
                if (b.m_Started || !b.m_EnableCalled) continue;
                b.m_Started = true;
                Send(b, Message.Start);
            }
        }

        internal static void SendToAll(Message message, object arg)
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (!b.m_Destroyed && b.m_GameObject != null && b.m_GameObject.activeInHierarchy && Has(b, message)) Send(b, message, arg);
        }

        internal static void SendQuit()
        {
            if (Application.s_QuitSent) return;
            Application.s_QuitSent = true;
            Application.s_QuitRequested = true;
            Application.RaiseQuitting();
            SendToAll(Message.OnApplicationQuit, null);
        }
    }
}
