/// <summary>
/// Ways to come back to life that a relive request asks the server for.
/// </summary>
public static class RESURGENCE_TYPE
{
    /// <summary>
    /// Where the role died, at a cost once the free relives are used.
    /// </summary>
    public const int CURMAP = 1;
    /// <summary>
    /// In the main city.
    /// </summary>
    public const int MAPCITY = 2;
    /// <summary>
    /// At the map's relive point.
    /// </summary>
    public const int FIXEDPOINT = 3;
    /// <summary>
    /// On the spot with no cost or limit (used by automatic tests).
    /// </summary>
    public const int OMNIPOTENT = 4;
}
