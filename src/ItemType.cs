/// <summary>
/// Values of an item's type column (ItemModelBase.type) that the windows test against.
/// </summary>
public static class ItemType
{
    /// <summary>
    /// Coins and other special items.
    /// </summary>
    public const int COIN = 1;
    public const int PROP = 2;
    public const int EQUIPMENT = 3;
    public const int PET = 6;
    public const int GIFT = 9;
    /// <summary>
    /// Skill books.
    /// </summary>
    public const int SKILL = 10;
}
