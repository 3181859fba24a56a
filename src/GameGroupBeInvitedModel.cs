/*
 * Holds one pending team invitation: the group uid, the leader's name, and the team target config
 * resolved from cfg_id through GroupService. A null request leaves every field as it was.
 */
using UnityEngine;

/// <summary>
/// 小队邀请数据模型
/// </summary>
[InstModel("GameGroupBeInvitedModel", typeof(string), true)]
public class GameGroupBeInvitedModel : LiteModelBase
{
    public string uid;
    /// <summary>
    /// 小队长的名字
    /// </summary>
    public string leaderName;
    public int cfgId;
    public GameGroupTargetCfgModel groupCfg;

    public GameGroupBeInvitedModel()
    {

    }

    public void SetByNetParam(GameS2CSprotoType.game_s2c_group_invite.request request)
    {
        if (request != null)
        {
            this.uid = request.group_uid;
            this.leaderName = request.leader_name;
            this.cfgId = (int)request.cfg_id;
            this.groupCfg = Singleton<GroupService>.instance.GetGroupTargetModel(this.cfgId);
        }
    }
}
