/// <summary>
/// Buying limits of a shop item (its ban type): none, per day, per week or for ever.
/// </summary>
public static class eItemBanBuyType
{
    public const int eBBBT_None = 0;
    public const int eBBBT_Day = 1;
    public const int eBBBT_Week = 2;
    public const int eBBBT_Forever = 3;
}
