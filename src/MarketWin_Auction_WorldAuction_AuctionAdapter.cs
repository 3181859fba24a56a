using System.Collections.Generic;

/// <summary>
/// The goods of the chosen auction kind (datum, a menu of the auction item type sheet) in the sheet's
/// order, each with how many are up for auction; the counts are asked of the server whenever the
/// kind changes.
/// </summary>
public class MarketWin_Auction_WorldAuction_AuctionAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketAuctionModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketAuctionModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        GameMenuItem menu = datumAs<GameMenuItem>();
        if (menu != null)
        {
            Singleton<MarketService>.instance.QuestAuctionInfoList(menu.classify);
        }
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        GameMenuItem menu = datumAs<GameMenuItem>();
        List<MarketAuctionCfgModel> cfgs = menu != null ? MarketService.GetMarketAuctionCfgBySubType(menu.classify) : new List<MarketAuctionCfgModel>();
        cfgs.Sort((l, r) => l.cfgId.CompareTo(r.cfgId));
        liteData = cfgs.ConvertAll<LiteModelBase>(x => x);
    }
}
