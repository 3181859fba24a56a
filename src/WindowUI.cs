/// <summary>
/// Windows of the start-up and resource-update screens.
/// </summary>
public class WindowUI
{
    /// <summary>
    /// Window ids of the window sheet.
    /// </summary>
    public static class WindowID
    {
        /// <summary>
        /// The blocking notice box on top of everything (the common confirm window).
        /// </summary>
        public const int TopNoticeBox = 9900008;
        /// <summary>
        /// Progress of downloading the remaining resources after entering the game.
        /// </summary>
        public const int RemainResLoadingUI = 9000010;
    }
}
