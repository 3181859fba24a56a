using System.Collections.Generic;

/// <summary>
/// The goods of the chosen stall kind (datum, a menu of the stall item type sheet), each with how
/// many the stalls have on sale; the counts are asked of the server whenever the kind changes.
/// </summary>
public class MarketWin_Stall_Buy_StallAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketStallModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketStallModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        GameMenuItem menu = datumAs<GameMenuItem>();
        if (menu != null)
        {
            Singleton<MarketService>.instance.QuestStallInfoList(menu.classify);
        }
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        GameMenuItem menu = datumAs<GameMenuItem>();
        List<MarketStallCfgModel> cfgs = menu != null ? MarketService.GetMarketStallCfgBySubType(menu.classify) : new List<MarketStallCfgModel>();
        liteData = cfgs.ConvertAll<LiteModelBase>(x => x);
    }
}
