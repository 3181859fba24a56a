/// <summary>
/// Organising data does nothing here, so data stays as the base leaves it.
/// </summary>
public class StallWin_MarketPart_ItemClassifyAdapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
    }
}
