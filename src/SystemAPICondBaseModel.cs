/// <summary>.
/// 系统功能条件入口基本model.
/// </summary>
public class SystemAPICondBaseModel : ConditionModelBase
{
    /// <summary>
    /// Each shown subclass casts this in DoExecute and returns false when the type does not match.
    /// </summary>
    public ModelBase datum;

    public SystemAPIModel api
    {
        get { return parentAs<SystemAPIModel>(); }
    }

    /// <summary>
    /// 当前observer data是否被污染
    /// </summary>
    public bool dataIsDirty
    {
        get;
        private set;
    }

    /// <summary>
    /// Only subclasses can mark the data dirty; any caller may reset it with ClearDirty.
    /// </summary>
    protected void SetDirty()
    {
        dataIsDirty = true;
    }

    public void ClearDirty()
    {
        dataIsDirty = false;
    }
}
