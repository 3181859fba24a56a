
/// <summary>
/// ŋÉŌÔŋŠĘž×éķÓ
/// </summary>
public class GroupAPIConds : SystemAPICondBaseModel 
{
    GameGroupMemberModel model;

    protected override bool DoExecute()
    {
        model = datum as GameGroupMemberModel;

        if (model == null)
        {
            return false;
        }


        // The datum only needs to be a member model; the result comes from group state. The player
        // must lead a group of fewer than 5 members, and the member set must be non-empty.
        if (Singleton<GroupService>.instance.isInGroup() && Singleton<GroupService>.instance.myGroup.bLeader
            && Singleton<GroupService>.instance.myGroup.groupMemberSet.count < 5 && GroupService.gGameGroupMemberModelSet.count > 0)
        {
            return true;
        }

        return false;
    }
}
