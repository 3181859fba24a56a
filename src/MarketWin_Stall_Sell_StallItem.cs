using UnityEngine;

/// <summary>
/// One of the role's stall booths: the goods on it, or an empty booth; a click on goods opens the
/// take off sale window.
/// </summary>
public class MarketWin_Stall_Sell_StallItem : WrapContentItemView
{
    public MarketWin_Stall_Sell_StallItem_HaveItem haveItem;
    public UIWidget noItem;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        SetGameObjectState(haveItem, datum != null);
        SetGameObjectState(noItem, datum == null);
        haveItem.datum = datum;
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (datum != null)
        {
            UIDefWinService.OpenMarketOnOffSaleWin(datum, UIDefWinService.MarketOnOffSaleType.STALL_OFFSALE);
        }
    }
}
