using UnityEngine;
using System.Collections;

/// <summary>
/// Base of every condition. Execute evaluates it and keeps the outcome in result. Executors yield
/// the condition as a coroutine, which keeps running until the condition is met or has failed.
/// Sub-conditions of a logic condition share the root condition, and an event handler re-runs
/// the whole tree through rootCond.
/// </summary>
public class ConditionModelBase : LiteModelBase, IEnumerator
{
    public enum LogicOperation
    {
        opAnd,
        opOr,
    }

    private ConditionModelBase mRootCond;

    /// <summary>
    /// The top of the condition tree; a condition on its own is its own root.
    /// </summary>
    public ConditionModelBase rootCond
    {
        get { return mRootCond != null ? mRootCond : this; }
        set { mRootCond = value; }
    }

    /// <summary>
    /// Outcome of the latest Execute.
    /// </summary>
    public bool result { get; private set; }

    /// <summary>
    /// Set when the condition ended as a failure that must stop the chain.
    /// </summary>
    public bool failedToBreak { get; private set; }

    protected bool mInited;

    public void Init()
    {
        result = false;
        failedToBreak = false;
        mInited = true;
        DoInit();
    }

    public bool Execute()
    {
        result = DoExecute();
        return result;
    }

    public void Final()
    {
        DoFinal();
        mInited = false;
    }

    public void SetFailedToBreak(bool value = true)
    {
        failedToBreak = value;
    }

    protected virtual void DoInit()
    {
    }

    protected virtual bool DoExecute()
    {
        return true;
    }

    protected virtual void DoFinal()
    {
    }

    #region IEnumerator
    public object Current
    {
        get { return null; }
    }

    /// <summary>
    /// Keeps the waiting coroutine alive until the condition is met or has failed.
    /// </summary>
    public virtual bool MoveNext()
    {
        return !result && !failedToBreak;
    }

    public virtual void Reset()
    {
    }
    #endregion
}
