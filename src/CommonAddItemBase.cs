/// <summary>
/// Base for add-item buttons; InitId hands subclasses their configured id.
/// </summary>
public class CommonAddItemBase : UIViewModelBase
{
    public virtual void InitId(int id)
    {}
}
