using UnityEngine;

/// <summary>
/// Command that waits for a UI element to appear and then acts on it (usually a simulated
/// click). DoExecute looks for the widget and sets waited once it has acted; until then the
/// complete condition runs the command again every frame.
/// </summary>
public class UIWaitBaseCmd : CmdBaseModel
{
    /// <summary>
    /// Widget id of the container searched in the window.
    /// </summary>
    [ModelFieldUniqAttribute(0)]
    public int widgetId;

    public UIViewModelBase uvmb;
    public UIViewModelBase targetUI;
    public bool waited;

    protected override void DoInit()
    {
        base.DoInit();
        waited = false;
    }

    protected override void DoFinal()
    {
        uvmb = null;
        targetUI = null;
        base.DoFinal();
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        var cond = new UIWaitCond();
        cond.rootCmd = this;
        return cond;
    }
}

/// <summary>
/// Completes once the UI command has acted; before that it retries the command each frame.
/// </summary>
public class UIWaitCond : ConditionModelBase
{
    public UIWaitBaseCmd rootCmd;

    protected override void DoFinal()
    {
        rootCmd = null;
        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        return rootCmd == null || rootCmd.waited;
    }

    public override bool MoveNext()
    {
        if (rootCmd != null && !rootCmd.waited)
        {
            rootCmd.Execute();
            if (rootCmd.waited)
            {
                rootCond.Execute();
            }
        }
        return base.MoveNext();
    }
}
