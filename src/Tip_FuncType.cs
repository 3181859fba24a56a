/// <summary>
/// Tips of the tips sheet that functions raise themselves, by their row in the sheet.
/// </summary>
public static class Tip_FuncType
{
    /// <summary>
    /// An invitation to join a guild.
    /// </summary>
    public const int TIP_FUNC_GANG_INVITE = 2;
}
