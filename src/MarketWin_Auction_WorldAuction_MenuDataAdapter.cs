using System.Collections.Generic;

/// <summary>
/// Menu of the world auction page: the kinds of the auction item type sheet, top kinds first by
/// sort weight, each with the kinds under it.
/// </summary>
public class MarketWin_Auction_WorldAuction_MenuDataAdapter : GameMenuDataAdapter
{
    public override List<ModelBase> GetMainMenu()
    {
        List<MarketAuctionItemTypeCfgModel> menus = MarketService.marketAuctionItemTypeCfgModelSet.FindAllModel(x => x.isMainMenu);
        menus.Sort((l, r) => l.sortWeight.CompareTo(r.sortWeight));
        return menus.ConvertAll<ModelBase>(x => x);
    }

    public override List<ModelBase> GetSubMenu(GameMenuItem menu)
    {
        if (menu == null || menu.childrenMenu == null)
        {
            return new List<ModelBase>();
        }
        return menu.childrenMenu.ConvertAll<ModelBase>(x => x);
    }
}
