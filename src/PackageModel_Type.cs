/// <summary>
/// Bags an item can lie in, as the server numbers them (package type / classify). The server also
/// has the special bag (2), the task bag (6), the pet bar (7) and the goblin box (8), which the
/// client names by number only.
/// </summary>
public enum PackageModel_Type
{
    /// <summary>
    /// The bag carried on the player.
    /// </summary>
    PackageModel_Type_Normal = 1,
    /// <summary>
    /// The storage (depot).
    /// </summary>
    PackageModel_Type_Storage = 3,
}
