// Stand-in for the NGUI plug-in: EventDelegate, a callback kept in a list (button clicks, toggle and
// input changes, tween ends). It holds either a delegate or a target script and a method name.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Serializable]
public class EventDelegate
{
    [Serializable]
    public class Parameter
    {
        public UnityEngine.Object obj;
        public string field;
        [NonSerialized] object mValue;
        [NonSerialized] public Type expectedType = typeof(void);
        [NonSerialized] public bool cached;
        [NonSerialized] public PropertyInfo propInfo;
        [NonSerialized] public FieldInfo fieldInfo;

        public Parameter() { }
        public Parameter(UnityEngine.Object obj, string field) { this.obj = obj; this.field = field; }
        public Parameter(object val) { mValue = val; }

        public object value
        {
            get
            {
                if (mValue != null) return mValue;
                string name = this.field;
                if (obj == null || string.IsNullOrEmpty(name)) return obj;
                Type t = obj.GetType();
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return f.GetValue(obj);
                PropertyInfo p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                return p != null ? p.GetValue(obj, null) : null;
            }
            set { mValue = value; }
        }

        public Type type
        {
            get
            {
                if (mValue != null) return mValue.GetType();
                return obj != null ? obj.GetType() : typeof(void);
            }
        }
    }

    public delegate void Callback();

    [SerializeField] MonoBehaviour mTarget;
    [SerializeField] string mMethodName;
    [SerializeField] Parameter[] mParameters;

    public bool oneShot = false;

    [NonSerialized] Callback mCachedCallback;

    public EventDelegate() { }
    public EventDelegate(Callback call) { Set(call); }
    public EventDelegate(MonoBehaviour target, string methodName) { Set(target, methodName); }

    public MonoBehaviour target
    {
        get { return mTarget; }
        set { mTarget = value; mCachedCallback = null; }
    }

    public string methodName
    {
        get { return mMethodName; }
        set { mMethodName = value; mCachedCallback = null; }
    }

    public Parameter[] parameters
    {
        get { return mParameters; }
    }

    public bool isValid
    {
        get
        {
            if (mCachedCallback != null) return true;
            return mTarget != null && !string.IsNullOrEmpty(mMethodName);
        }
    }

    public bool isEnabled
    {
        get
        {
            if (mCachedCallback != null)
            {
                MonoBehaviour mb = mCachedCallback.Target as MonoBehaviour;
                return ReferenceEquals(mb, null) || mb.enabled;
            }
            // With neither a cached delegate nor a target this gives true. NGUI's EventDelegate
            // reports false when it has no target.
            return mTarget == null || mTarget.enabled;
        }
    }

    public void Set(Callback call)
    {
        Clear();
        if (call == null) return;
        mCachedCallback = call;
        mTarget = call.Target as MonoBehaviour;
        mMethodName = call.Method.Name;
    }

    public void Set(MonoBehaviour target, string methodName)
    {
        Clear();
        mTarget = target;
        mMethodName = methodName;
    }

    public void Clear()
    {
        mTarget = null;
        mMethodName = null;
        mParameters = null;
        mCachedCallback = null;
    }

    public bool Execute()
    {
        if (mCachedCallback != null)
        {
            mCachedCallback();
            return true;
        }
        if (mTarget == null || string.IsNullOrEmpty(mMethodName)) return false;
        MethodInfo method = FindMethod(mTarget.GetType(), mMethodName);
        if (method == null) return false;
        ParameterInfo[] pis = method.GetParameters();
        object[] args = null;
        if (pis.Length > 0)
        {
            args = new object[pis.Length];
            for (int i = 0; i < pis.Length; i++)
                args[i] = mParameters != null && i < mParameters.Length ? mParameters[i].value : null;
        }
        method.Invoke(mTarget, args);
        return true;
    }

    static MethodInfo FindMethod(Type t, string name)
    {
        for (; t != null; t = t.BaseType)
        {
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (m.Name == name) return m;
        }
        return null;
    }

    public override bool Equals(object obj)
    {
        if (obj == null) return !isValid;
        if (obj is Callback)
        {
            Callback cb = (Callback)obj;
            if (mCachedCallback != null) return mCachedCallback.Equals(cb);
            return ReferenceEquals(mTarget, cb.Target) && mMethodName == cb.Method.Name;
        }
        EventDelegate del = obj as EventDelegate;
        if (del == null) return false;
        if (mCachedCallback != null && del.mCachedCallback != null) return mCachedCallback.Equals(del.mCachedCallback);
        return ReferenceEquals(mTarget, del.mTarget) && mMethodName == del.mMethodName;
    }

    public override int GetHashCode() { return mMethodName != null ? mMethodName.GetHashCode() : 0; }

    public override string ToString()
    {
        if (mTarget != null) return mTarget.GetType().Name + "/" + mMethodName;
        return mMethodName ?? "[delegate]";
    }

    // ---- lists ----

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            // A null entry is removed from the list here, while NGUI's static Execute skips it and
            // leaves it in place. An exception thrown by a callback is not caught here, so it
            // stops the rest of the list; NGUI catches and logs it and goes on.
            if (del == null) { list.RemoveAt(i); continue; }
            del.Execute();
            if (i >= list.Count) break;
            if (list[i] != del) continue;
            if (del.oneShot) { list.RemoveAt(i); continue; }
            i++;
        }
    }

    public static bool IsValid(List<EventDelegate> list)
    {
        if (list == null) return false;
        foreach (EventDelegate del in list) if (del != null && del.isValid) return true;
        return false;
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        EventDelegate del = new EventDelegate(callback);
        list.Clear();
        list.Add(del);
        return del;
    }

    public static void Set(List<EventDelegate> list, EventDelegate del)
    {
        if (list == null) return;
        list.Clear();
        list.Add(del);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (EventDelegate existing in list)
            if (existing != null && existing.Equals(callback)) return existing;
        EventDelegate del = new EventDelegate(callback);
        del.oneShot = oneShot;
        list.Add(del);
        return del;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev) { Add(list, ev, ev != null && ev.oneShot); }

    public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
    {
        if (list == null || ev == null) return;
        foreach (EventDelegate existing in list)
            if (existing != null && existing.Equals(ev)) return;
        EventDelegate copy = new EventDelegate();
        copy.mTarget = ev.mTarget;
        copy.mMethodName = ev.mMethodName;
        copy.mCachedCallback = ev.mCachedCallback;
        // The copy shares ev's parameter array, so a change made through one shows in the other.
        // NGUI gives the copy its own array holding the same Parameter objects.
        copy.mParameters = ev.mParameters;
        copy.oneShot = oneShot;
        list.Add(copy);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] != null && list[i].Equals(callback)) { list.RemoveAt(i); return true; }
        }
        return false;
    }

    public static bool Remove(List<EventDelegate> list, EventDelegate ev)
    {
        if (list == null) return false;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] != null && list[i].Equals(ev)) { list.RemoveAt(i); return true; }
        }
        return false;
    }
}
