/// <summary>
/// Levels of the screen resolution setting (GameOption.resolutionLvl), from 1 (low) to 3.
/// </summary>
public enum QSsTye
{
    QST_HIGH = 3,
}
