/// <summary>
/// Whether an extra animation of a path mover is playing. End is the state before the first one.
/// </summary>
public enum extraState
{
    Playing,
    End,
}
