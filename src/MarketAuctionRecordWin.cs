using UnityEngine;

// Bind for MvcView on [(None)] auto generated, Do not Edit it

public class MarketAuctionRecordWin : WindowModel
{
}
