/// <summary>
/// Lucky lottery entry: flags the award of uncovering every card while it can be claimed.
/// </summary>
public class RuyiLotteryAPICond : SystemAPICondBaseModel
{
    RuYiModel ruyi;

    protected override bool DoExecute()
    {
        ruyi = datum as RuYiModel;
        return ruyi != null && ruyi.state == RuYiAllCoveredState.WaitToGet;
    }
}
