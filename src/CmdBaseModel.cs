using UnityEngine;

/// <summary>
/// Base of every command. An executor runs a command as Init, Execute, waiting on the condition
/// from CreateCompleteCondition, then Unexecute and Final. A command that sets failedToBreak stops
/// the chain it runs in.
/// </summary>
public class CmdBaseModel : LiteModelBase
{
    /// <summary>
    /// Config id of the command.
    /// </summary>
    public int id;

    /// <summary>
    /// When the executor is cleared while this command runs, it is undone and finalised only if
    /// this is set.
    /// </summary>
    public bool autoUnexecute;

    /// <summary>
    /// Bit of the control layer the command belongs to; a command whose bit is in the forbidden
    /// mask of CmdService is refused.
    /// </summary>
    public int ctrlLayer;

    /// <summary>
    /// Layers whose clear request this command withstands while it is the current one.
    /// </summary>
    public int ctrlMask;

    /// <summary>
    /// Set when the window showing the command closes before the command runs.
    /// </summary>
    public bool closeWin;

    /// <summary>
    /// Set when the command failed and the chain must stop.
    /// </summary>
    public bool failedToBreak { get; private set; }

    protected bool mInited;

    /// <summary>
    /// Set from Execute until the command is undone or finalised; a callback arriving later can
    /// tell by it that the command is no longer in effect.
    /// </summary>
    public bool executed { get; private set; }

    public bool inited { get { return mInited; } }

    /// <summary>
    /// Clears the break flag left by an earlier run before the subclass prepares itself.
    /// </summary>
    public void Init()
    {
        failedToBreak = false;
        mInited = true;
        DoInit();
    }

    public virtual void Execute()
    {
        executed = true;
        DoExecute();
    }

    public virtual void Unexecute()
    {
        executed = false;
        DoUnexecute();
    }

    public void Final()
    {
        executed = false;
        DoFinal();
        mInited = false;
    }

    /// <summary>
    /// The condition the executor waits on after Execute; null means the command completes at once.
    /// </summary>
    public virtual ConditionModelBase CreateCompleteCondition()
    {
        return null;
    }

    public void SetToBreak(bool value)
    {
        failedToBreak = value;
    }

    protected virtual void DoInit()
    {
    }

    protected virtual void DoExecute()
    {
    }

    protected virtual void DoUnexecute()
    {
    }

    protected virtual void DoFinal()
    {
    }
}
