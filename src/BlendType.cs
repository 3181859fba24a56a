/// <summary>
/// Blend switch; note that Blend_On is 1 and Blend_Off is 0.
/// </summary>
public enum BlendType
{
    Blend_On = 1,
    Blend_Off = 0,
}
