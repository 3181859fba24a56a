/// <summary>
/// Lucky lottery window: flags a draw the player can pay for while the lottery runs.
/// </summary>
public class RuyiLotteryWinAPICond : SystemAPICondBaseModel
{
    RuYiModel ruyi;

    protected override bool DoExecute()
    {
        ruyi = datum as RuYiModel;
        if (ruyi == null || ruyi.curConsumeId <= 0)
        {
            return false;
        }
        if (TimerService.GetRemaintimeByValidtime(ruyi.end_time) <= 0)
        {
            return false;
        }
        return PackageService.GetItemCountById(ruyi.curConsumeId, itemBindType.all, true) >= ruyi.curPrice;
    }
}
