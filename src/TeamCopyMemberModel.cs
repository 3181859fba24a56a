/*
 * Tracks one team-copy member's agreement. SetAgreeInfo overwrites uid and status only for fields
 * present in the message; status 0 counts as waiting and 1 as agreed. Group details are looked up
 * by uid in the current group, or are null when there is no group.
 */
using UnityEngine;
using GameS2CSprotoType;

/// <summary>
/// 副本组队成员类
/// </summary>

[InstModel("TeamCopyMemberModel", typeof(string), true)]
public class TeamCopyMemberModel : ModelBase
{
    int agreeStatus = 0;   

    public bool isWait()
    {
        return agreeStatus == 0;
    }
    public bool isOk()
    {
        return agreeStatus == 1;
    }

    public void SetAgreeInfo(agree_info data)
    {
        if (data.HasRole_uid)
        {
            this.uid = data.role_uid;
        }
        if (data.HasAgree_status)
        {
            this.agreeStatus = (int)data.agree_status;
        }        
    }

    public GameGroupMemberModel GetGroupMemberInfo()
    {
        if(Singleton<GroupService>.instance.myGroup != null)
            return Singleton<GroupService>.instance.myGroup.GetMemberByUid(uid);
        return null;
    }
}
