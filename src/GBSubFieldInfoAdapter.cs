/// <summary>
/// List adapter for the side field's member rows; it adds nothing to AdapterBase.
/// </summary>
public class GBSubFieldInfoAdapter : AdapterBase
{
    
}
