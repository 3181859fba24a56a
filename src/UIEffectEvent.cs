/// <summary>
/// Messages a UI effect command sends to its target when its time comes; each name is the method
/// the target receives (with the command's param).
/// </summary>
public enum UIEffectEvent
{
    /// <summary>
    /// The particles have finished playing.
    /// </summary>
    OnParticlesEnd,
    /// <summary>
    /// An event of the effect is reached.
    /// </summary>
    OnEffectEvent,
    /// <summary>
    /// Play the next effect.
    /// </summary>
    PlayNextEffect,
}
