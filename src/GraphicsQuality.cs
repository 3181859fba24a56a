/// <summary>
/// Levels of the texture detail setting (GameOption.textureDetailLvl), from 1 (low) to 3.
/// </summary>
public enum GraphicsQuality
{
    Graphics_VeryHigh = 3,
}
