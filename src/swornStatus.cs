/// <summary>
/// Sworn-brotherhood state of the player, as the server sends it; none is 0, not sworn.
/// </summary>
public enum swornStatus
{
    none = 0,
}
