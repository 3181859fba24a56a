/// <summary>
/// Item types (ItemModelBase.type) of items picked up in a map that are tested by name.
/// </summary>
public static class PropKind
{
    /// <summary>
    /// Experience and other special items, which go to the player's values and not to the bag.
    /// </summary>
    public const int LEVEL_UP = 1;
}
