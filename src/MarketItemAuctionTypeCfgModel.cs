/*
 * Flat reading of the same table that MarketAuctionItemTypeCfgModel loads as a menu tree. Each row
 * carries a type and a subtype with their name text ids.
 */
using UnityEngine;

[CSVModel("conf_cli_market_item_auction_type")]
public class MarketItemAuctionTypeCfgModel : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;
    [ModelField("type")]
    public int type;
    [ModelField("name")]
    public int nameId;
    [TextField("nameId")]
    public TextModel nameText;
    [ModelField("sub_type")]
    public int subType;
    [ModelField("sub_type_name")]
    public int subTypeNameId;
    [TextField("subTypeNameId")]
    public TextModel subTypeNameText;
}
