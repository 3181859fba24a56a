/// <summary>
/// VIP系统入口--暂时不用
/// </summary>
public class VIPSystemAPIConds : SystemAPICondBaseModel
{
    protected override bool DoExecute()
    {
        // Returns false for any datum.
        return false;
    }
}
