/// <summary>
/// Bits of an actor AI's state; several can be set at once.
/// </summary>
public enum AIState
{
    InFighting = 1,
    Auto = 2,
    Follow = 4,
}
