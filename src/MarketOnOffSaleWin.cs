/// <summary>
/// Window for putting an item up for sale or taking a listing off: the intent carries the item or
/// listing ("data") and which of the four panels shows it ("MarketOnOffSaleType").
/// </summary>
public class MarketOnOffSaleWin : WindowModel
{
    public MarketOnOffSaleWin_Right right;

    private void OnOpen()
    {
        // The type is set first: the panel picks its sub-panel when the datum redraws it.
        right.SetType(intent.GetValue<UIDefWinService.MarketOnOffSaleType>("MarketOnOffSaleType", UIDefWinService.MarketOnOffSaleType.NIL));
        right.datum = intent.GetValue<ModelBase>("data", null);
    }
}
