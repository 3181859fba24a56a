/// <summary>
/// Settings of the commands run on a selected player (see TargetRoleCommCmd).
/// </summary>
public class TargetRoleCmdCfg
{
    /// <summary>
    /// The action a target role command runs, as its cmdType is set in the sheets. Each value is
    /// also the id of the target menu entry that offers it (TargetRoleService).
    /// </summary>
    public enum CmdType
    {
        ViewInfo = 1,
        DelEnemy = 2,
        SendMessage = 3,
        AddFriend = 4,
        DeleteFriend = 5,
        DeleteChat = 6,
        InviteAddToGroup = 7,
        ApplyToGroup = 8,
        TransferGroupLeader = 9,
        KickGroup = 10,
        InviteAddToGang = 11,
        ApplyToGang = 12,
        KickGang = 13,
        SetGangMemberTitle = 14,
        ApplyGroupLeader = 15,
        SummonFollowGroup = 16,
        CancelAllFollowGroup = 17,
        QuitGroup = 18,
        FollowGroup = 19,
        CancelFollowGroup = 20,
        AddBlackListSocial = 21,
        DelBlackListSocial = 22,
        SendFlower = 23,
    }
}
