/// <summary>
/// Levels of the overall picture quality setting (GameOption.qualityLvl), from 1 (low) to 3.
/// </summary>
public enum QLevelType
{
    QLT_HIGH_LEVEL = 3,
}
