/// <summary>
/// Bits of the command control mask: a command whose control layer has a bit that is forbidden
/// (CmdService.SetCmdForbidenMask) is refused.
/// </summary>
public enum CMD_REQUEST_MASK
{
    /// <summary>
    /// Set while the player follows the team leader.
    /// </summary>
    TEAM_FOLLOW = 4,
}
