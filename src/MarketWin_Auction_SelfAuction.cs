/*
 * Opens the self auction page on its bidder tab by switching that toggle on at start.
 */
using ICSharpCode.SharpZipLib.Core;
using UnityEngine;

public class MarketWin_Auction_SelfAuction : FragmentModel
{
    protected override void Start()
    {
        base.Start();
        bidderToggle.value = true;
    }

    public ToggleModel bidderToggle;
}
