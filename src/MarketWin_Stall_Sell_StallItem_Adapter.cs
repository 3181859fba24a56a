/// <summary>
/// The role's stall booths: as many as it has opened, its goods on sale first; asked of the server
/// whenever the page shows.
/// </summary>
public class MarketWin_Stall_Sell_StallItem_Adapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketStallSellItemModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketStallSellItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoEnable()
    {
        ResetParam();
        Singleton<MarketService>.instance.QuestStallDetailBoothList();
        base.DoEnable();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        wrapListCount = MarketService.StallOpenDetailTotalBooth;
        data = MarketService.marketStallSellItemModelSet.GetAllModels().ConvertAll<ModelBase>(x => x);
        BackToTop(false);
    }
}
