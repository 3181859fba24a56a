/*
 * Stall item category row that links itself into a menu tree.
 */
using UnityEngine;

[CSVModel("conf_cli_market_item_stall_type")]
public class MarketStallItemTypeCfgModel : GameMenuItem
{
    public void UpdateTree()
    {
        // A parentClassify of 0 or less marks a root. Other rows attach to the first row with a
        // matching classify, if one exists.
        if (parentClassify > 0)
        {
            SetParentMenu(SetService.gMarketStallItemTypeCfgModelSet.FindModel(x => x.classify == parentClassify));
            if (parentMenu != null)
            {
                parentMenu.AddChildrenMenu(this);
            }
        }
    }
}
