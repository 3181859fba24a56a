// Stand-in for the Unity engine: the coroutine handle and the things a coroutine can wait for.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal enum Wait { None, Frame, Seconds, EndOfFrame, Fixed, Other }

        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        internal readonly string m_MethodName;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal bool m_Done;
        internal Wait m_Kind;
        internal object m_WaitFor;
        internal float m_Until;
        internal int m_Frame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_MethodName = methodName;
            m_Stack.Push(routine);
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current { get { return null; } }

        public bool MoveNext() { return keepWaiting; }

        public virtual void Reset() { }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float m_WaitUntil = -1f;

        public WaitForSecondsRealtime(float time) { waitTime = time; }

        public float waitTime { get; set; }

        public override bool keepWaiting
        {
            get
            {
                if (m_WaitUntil < 0f) m_WaitUntil = Time.realtimeSinceStartup + waitTime;
                bool waiting = Time.realtimeSinceStartup < m_WaitUntil;
                if (!waiting) m_WaitUntil = -1f;
                return waiting;
            }
        }

        public override void Reset() { m_WaitUntil = -1f; }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;

        public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }

        public override bool keepWaiting { get { return !m_Predicate(); } }
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;

        public WaitWhile(Func<bool> predicate) { m_Predicate = predicate; }

        public override bool keepWaiting { get { return m_Predicate(); } }
    }

    // An operation that finishes later (a scene or resource load, a web request).
    public class AsyncOperation : YieldInstruction
    {
        static readonly List<AsyncOperation> s_Pending = new List<AsyncOperation>();

        internal volatile bool m_IsDone;
        internal float m_Progress;
        internal Action m_OnFinish;
        Action<AsyncOperation> m_Completed;

        public bool isDone { get { return m_IsDone; } }

        public float progress { get { return m_IsDone ? 1f : m_Progress; } }

        /// <summary>
        /// Priority is only stored and never affects when pending operations complete, while in
        /// Unity it orders queued asynchronous loads.
        /// </summary>
        public int priority { get; set; }

        public bool allowSceneActivation { get; set; } = true;

        public event Action<AsyncOperation> completed
        {
            add
            {
                if (m_IsDone) value(this);
                else m_Completed += value;
            }
            remove { m_Completed -= value; }
        }

        // Finishes the operation at the end of the current frame.
        internal void FinishAtEndOfFrame(Action onFinish)
        {
            m_OnFinish = onFinish;
            lock (s_Pending) s_Pending.Add(this);
        }

        internal void Complete()
        {
            if (m_IsDone) return;
            if (m_OnFinish != null)
            {
                try { m_OnFinish(); }
                catch (Exception e) { Debug.LogException(e); }
            }
            m_Progress = 1f;
            m_IsDone = true;
            Action<AsyncOperation> done = m_Completed;
            m_Completed = null;
            if (done != null)
            {
                try { done(this); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }

        internal static void CompletePending()
        {
            AsyncOperation[] list;
            lock (s_Pending)
            {
                if (s_Pending.Count == 0) return;
                list = s_Pending.ToArray();
                s_Pending.Clear();
            }
            foreach (AsyncOperation op in list)
            {
                if (!op.allowSceneActivation) { op.m_Progress = 0.9f; lock (s_Pending) s_Pending.Add(op); continue; }
                op.Complete();
            }
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;

        public Object asset { get { return m_Asset; } }
    }
}
