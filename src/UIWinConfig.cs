/// <summary>
/// Window settings by name.
/// </summary>
public class UIWinConfig
{
    /// <summary>
    /// Window ids of the window sheet.
    /// </summary>
    public static class WindowID
    {
        /// <summary>
        /// Result of a guild battle, opened with "1" for a win and "0" for a loss.
        /// </summary>
        public const int GuildBattleResult = 9210016;
    }
}
