/*
 * Auction item category row that links itself into a menu tree.
 */
using UnityEngine;

[CSVModel("conf_cli_market_item_auction_type")]
public class MarketAuctionItemTypeCfgModel : GameMenuItem
{

    public void UpdateTree()
    {
        // Rows with parentClassify 0 or less are roots. Other rows attach to the first row whose
        // classify matches, and are skipped when no row matches.
        if (parentClassify > 0)
        {
            SetParentMenu(SetService.gMarketAuctionItemTypeCfgModelSet.FindModel(x => x.classify == parentClassify));
            if (parentMenu != null)
            {
                parentMenu.AddChildrenMenu(this);
            }
        }
    }
}
