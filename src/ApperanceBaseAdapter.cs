/// <summary>
/// Shared adapter base holding condCmdId, the selected unlock model (default model_1).
/// </summary>
public class ApperanceBaseAdapter : AdapterBase
{
    public ApperanceUnlockConsume.UnlockModel condCmdId = ApperanceUnlockConsume.UnlockModel.model_1;


}
