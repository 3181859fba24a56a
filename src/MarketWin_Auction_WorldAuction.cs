using DG.Tweening;
using ICSharpCode.SharpZipLib.Core;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// World auction tab; it resets the category list scroll on open and can jump straight to the
/// latest toggle once.
/// </summary>
public class MarketWin_Auction_WorldAuction : FragmentModel
{
    protected override void Awake()
    {
        base.Awake();
        marketWin = GoHelper.FindComponentInParent<MarketWin>(gameObject);
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        adapter.MoveToTop();

        if (marketWin != null && marketWin.isToClickLatest && latestToggle != null)
        {
            latestToggle.value = true;
            // The flag is cleared so only the first opening after the request picks the latest
            // toggle.
            marketWin.isToClickLatest = false;
        }
    }

    void OnRefreshAuctionSearch()
    {
        // Sets the current toggle by hand so Toggle() applies this toggle's shown and hidden
        // objects.
        UIToggle.current = toggle;
        toggleObjects.Toggle();
    }

    public ToggleModel equipToggle;
    public List<UIWidget> showEquipWidget;
    public List<UIWidget> hideEquipWidget;
    public UIToggle toggle;
    public UIToggledObjects toggleObjects;
    public GameMainMenuAdapter adapter;
    public ToggleModel latestToggle;

    MarketWin marketWin;
}
