/// <summary>
/// An adapter type that adds nothing to its base.
/// </summary>
public class MountCondAdapter : AdapterBase
{

}
