/// <summary>
/// Kinds of the player's own settings that the server keeps for the client as strings. The
/// server sends them as a list in this order, the first being 1, and a save names its kind by
/// number.
/// </summary>
public enum PlayerClientDataType
{
    /// <summary>
    /// Skills picked for automatic use while hanging up.
    /// </summary>
    AutoHandupSkill = 1,
    /// <summary>
    /// Rules for decomposing picked-up equipment automatically.
    /// </summary>
    AutoDecomposeEquip = 2,
    /// <summary>
    /// Options of the automatic checks ("key:value;...").
    /// </summary>
    AutoCheckCondOption = 3,
    /// <summary>
    /// The talismans worn, by guid in slot order ("guid;guid;...").
    /// </summary>
    WornTalismans = 4,
}
