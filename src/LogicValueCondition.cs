/// <summary>
/// Condition met while its value is true; its owner sets the value (for example when a move
/// ends), which re-runs the condition tree at once.
/// </summary>
public class LogicValueCondition : ConditionModelBase
{
    public bool value { get; private set; }

    public LogicValueCondition(bool value)
    {
        this.value = value;
    }

    public void SetValue(bool value)
    {
        this.value = value;
        if (mInited)
        {
            rootCond.Execute();
        }
    }

    protected override bool DoExecute()
    {
        return value;
    }
}
