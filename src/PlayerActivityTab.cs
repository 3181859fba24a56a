/// <summary>
/// Tabs of the activity window, as the activity filter sheet's classify gives them; the window
/// opens on the first.
/// </summary>
public enum PlayerActivityTab
{
    /// <summary>
    /// Activities open today that the player has the level for.
    /// </summary>
    TabRecommend = 0,
    /// <summary>
    /// Activities open today at set times.
    /// </summary>
    TabTime = 1,
    /// <summary>
    /// Activities not open yet.
    /// </summary>
    TabUnOpen = 2,
}
