/// <summary>
/// A mind tied to one owning scheme, which AddExecutor assigns.
/// </summary>
public class BaseExecutor : BaseMind
{
    public BaseScheme scheme;
}
