/// <summary>
/// Instance parent mode: nil is 0 and parent is 1.
/// </summary>
public enum InstParentType
{
    nil = 0,
    parent = 1,
}
