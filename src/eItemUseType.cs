/// <summary>
/// How an item is used (use_type of the item sheet), as far as the client tests it.
/// </summary>
public enum eItemUseType
{
    /// <summary>
    /// Cannot be used.
    /// </summary>
    NotUse = 0,
    /// <summary>
    /// Used after the player confirms a tip.
    /// </summary>
    UseTips = 2,
}
