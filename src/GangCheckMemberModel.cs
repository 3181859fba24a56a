/*
 * Tracks one applicant's review status from server data and links it to the member of the current
 * group with the same uid.
 */
using GameSprotoType;
using GameS2CSprotoType;
/// <summary>
/// 帮会审核成员模型
/// </summary>
[InstModel("TeamCopyMemberModel", typeof(string))]
public class GangCheckMemberModel : ModelBase
{
    public int requestStatus;

    public void SetAgreeInfo(league_role_lite data)
    {
        // Fields absent from the message keep their previous values.
        if (data.HasRole_uid)
            this.uid = data.role_uid;
        if (data.HasRequest_status)
            this.requestStatus = (int)data.request_status;
    }

    public GameGroupMemberModel GetGroupMemberInfo()
    {
        if (Singleton<GroupService>.instance.myGroup != null)
            return Singleton<GroupService>.instance.myGroup.GetMemberByUid(uid);
        return null;
    }
}
