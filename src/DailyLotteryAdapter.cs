/// <summary>
/// The prizes of the day's draw, in the server's order.
/// </summary>
public class DailyLotteryAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        // Subscribes on wake so every change to the lottery model set calls Refresh; DoOnDestroy
        // removes the same handler, so keep both paired.
        SetService.gDailyLotteryModelSet.onDataChangeEvts += OnDailyLotteryDataChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gDailyLotteryModelSet.onDataChangeEvts -= OnDailyLotteryDataChangeEvt;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        // Rebuilds data as a new list of every lottery model, upcast to ModelBase, in the set's
        // order.
        data = SetService.gDailyLotteryModelSet.GetAllModels().ConvertAll(x => x as ModelBase);
    }

    private void OnDailyLotteryDataChangeEvt()
    {
        Refresh();
    }

    public void SetParam()
    {
        ResetParam();
        Refresh();
    }
}
