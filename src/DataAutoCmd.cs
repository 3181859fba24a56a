/// <summary>
/// Holds a configured model type and index; execution and completion are left entirely to the base
/// command.
/// </summary>
[ModelUniqAttribute(601)]
public class DataAutoCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int modelType;

    [ModelFieldUniqAttribute(1)]
    public int modelIndex;

    protected override void DoExecute()
    {
        base.DoExecute();
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        return base.CreateCompleteCondition();
    }
}
