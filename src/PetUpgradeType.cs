/// <summary>
/// Ways to level up a pet that the pet upgrade request names.
/// </summary>
public enum PetUpgradeType
{
    /// <summary>
    /// One level.
    /// </summary>
    PetUpgradeTypeOne = 1,
    /// <summary>
    /// As many levels as the player's level allows.
    /// </summary>
    PetUpgradeTypeToLimit = 2,
    /// <summary>
    /// By using one experience item (exp_item_id).
    /// </summary>
    PetUpgradeTypeItem = 3,
}
