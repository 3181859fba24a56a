/// <summary>
/// Screen class by pixel count: below 1920x1080 is s720P, below 2560x1440 is s1080P, else s2K.
/// </summary>
public enum ScreenSize
{
    s720P = 0,
    s1080P,
    s2K,
}
