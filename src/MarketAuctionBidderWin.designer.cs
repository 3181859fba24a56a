using UnityEngine;

public partial class MarketAuctionBidderWin
{
    public Package_PropItem propItem;
    public CoinPanel bitePriceCoinPanel;
    public CoinPanel bidderPriceCoinPanel;
    public LabelModel numLab;
    public LabelModel offerLab;
    public LabelModel addPriceLab;
    public ButtonModel addBtn;
    public ButtonModel descBtn;
}
