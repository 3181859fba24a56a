/// <summary>
/// Adapter base used as is, with no members of its own.
/// </summary>
public class StallWin_MarketSellAdapter : AdapterBase
{
}
