/// <summary>
/// Why a member left the guild (out_type of the server's notice).
/// </summary>
public enum DelLeagueOutTypeId
{
    /// <summary>
    /// Removed by the guild.
    /// </summary>
    REMOVE = 1,
    /// <summary>
    /// Left by choice.
    /// </summary>
    OUT = 2,
}
