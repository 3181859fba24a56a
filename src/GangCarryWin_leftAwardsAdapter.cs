/// <summary>
/// Adds nothing to AdapterBase. It exists as the award list type.
/// </summary>
public class GangCarryWin_leftAwardsAdapter : AdapterBase
{

}
