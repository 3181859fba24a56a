/// <summary>
/// Window ids of the window sheet that windows close by name.
/// </summary>
public static class WindowID
{
    /// <summary>
    /// The falling-stars map list (StarsComeDownWin).
    /// </summary>
    public const int starscomedownwin = 9180010;
}
