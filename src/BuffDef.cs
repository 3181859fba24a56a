/// <summary>
/// Values of the buff sheet's columns.
/// </summary>
public class BuffDef
{
    /// <summary>
    /// How a buff works on its holder (effect_type): shown among the gains, among the losses, or
    /// not sorted.
    /// </summary>
    public enum EffectType
    {
        NORMAL = 0,
        GAIN = 1,
        DECREASE = 2,
    }
}
