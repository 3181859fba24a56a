/// <summary>
/// Shop types (shopType of the shop sheet) the client looks items up in by name.
/// </summary>
public enum eShopType
{
    /// <summary>
    /// The shop that buys items back from the player (the sell page).
    /// </summary>
    UseSell = 2,
}
