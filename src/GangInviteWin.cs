/// <summary>
/// A window type with no members of its own; all its behavior comes from WindowModel.
/// </summary>
public class GangInviteWin : WindowModel
{
}
