/*
 * Holds one team member as the server describes it in group_member: level, name, career, map,
 * position, follow flag and a link to the member's HP entry. SetByNetParam fills every field. It
 * then works out the map line, whether the member is the player, and the career definition. For
 * the player, it also makes the local follow state match the server. Finally it parses the head
 * icon and notifies listeners. SetByNetData applies position-only updates and sends no
 * notification.
 */
using UnityEngine;
using System;

/// <summary>
/// 游戏组队数据模型，包括小队成员，小队长，小队目标等信息
/// </summary>
[InstModel("GameGroupMemberModel",typeof(string),true)]
public class GameGroupMemberModel:ModelBase
{

    public int lv;
    public string playerName;
    /// <summary>
    /// 角色的职业id
    /// </summary>
    public int playerCareerId;
    /// <summary>
    /// 玩家的性别
    /// </summary>
    public int sex;
    /// <summary>
    /// 玩家血量信息
    /// </summary>
    public GameGroupMemberHpInfoModel hpInfo;
    /// <summary>
    /// 玩家所在地图的唯一id
    /// </summary>
    public string zoneMapUid;
    /// <summary>
    /// 玩家所在地图的配置表id
    /// </summary>
    public int zoneMapCfgId;
    /// <summary>
    /// 玩家的坐标
    /// </summary>
    public Vector3 zonePos = Vector3.zero;

    public int score;//玩家势力值
    public long joinTime;

    public bool isSelf;
    public bool isInZone;
    public bool isFollow = false;
    public int line;

    public int curHeadIconID;

    public CareerDef careerDef;

    public GameGroupMemberModel()
    {
    }

    public void SetByNetParam(GameSprotoType.group_member memberInfo)
    {
        if (memberInfo != null)
        {
            this.uid = memberInfo.role_uid;
            this.lv = (int)memberInfo.level;
            this.playerName = memberInfo.player_name;
            this.playerCareerId = (int)memberInfo.player_career;
            sex = (int)memberInfo.player_sex;

            if (memberInfo.HasMap_id)
            {
                this.zoneMapCfgId = (int)memberInfo.map_id;
            }
            if (memberInfo.HasMap_uid)
            {
                this.zoneMapUid = memberInfo.map_uid;
            }
            if (memberInfo.HasPos_x)
            {
                this.zonePos.x = (float)memberInfo.pos_x;
            }
            if (memberInfo.HasPos_y)
            {
                this.zonePos.y = (float)memberInfo.pos_y;
            }
            if (memberInfo.HasPos_z)
            {
                this.zonePos.z = (float)memberInfo.pos_z;
            }
            if (memberInfo.HasIs_in_zone)
            {
                this.isInZone = memberInfo.is_in_zone;
            }

            // The HP entry is read from the shared HP set, not created here. GameGroupModel fills
            // that set before it fills members, so the link finds the current entry. The link is
            // null if the set has no entry for this uid.
            this.hpInfo = SetService.gGameGroupMemberHpInfoModelSet.GetModel(memberInfo.role_uid);

            isFollow = memberInfo.is_follow;

            if (UtilityService.Misc != null)
            {
                // The line is derived from zoneMapUid. If this message had no map_uid, that is the
                // value from an earlier message.
                this.line = UtilityService.Misc.MapUid2MapLine(this.zoneMapUid);
            }

            this.score = (int)memberInfo.player_score;
            // A null or empty uid is never treated as the player.
            this.isSelf = string.IsNullOrEmpty(this.uid) ? false : this.uid.Equals(ZoneObjectService.selfUid);
            this.careerDef = SysDefService.GetCareerById(playerCareerId);

            //有新成员加入，则更改跟随状态
            if (isSelf && GroupService.teamFollowing != isFollow && Singleton<GroupService>.instance.myGroup != null)
            {
                //本地组队模型确认
                GameGroupMemberModel leaderModel = Singleton<GroupService>.instance.myGroup.GetMemberByUid(Singleton<GroupService>.instance.myGroup.leaderUid);
                // Only runs for the player, when the local follow state differs from the server's.
                // Following opens only if the leader and the current map are known and one of two
                // conditions holds. Either the player is on the leader's map and followAbleInMap
                // is set, or the player is on another map and followAble is set. Otherwise
                // following is closed.
                if (isFollow && leaderModel != null && GameService.currMap != null && (Singleton<MapService>.instance.CurMapId == leaderModel.zoneMapCfgId && GameService.currMap.followAbleInMap || Singleton<MapService>.instance.CurMapId != leaderModel.zoneMapCfgId && GameService.currMap.followAble))
                    GroupService.OpenFollow(memberInfo.opr_follow_uid);
                else
                    GroupService.CloseFollow(memberInfo.opr_follow_uid);
            }

            SetPlayerIcon(memberInfo.head_icon);

            NotifyDatumChange();
        }
    }
    /// <summary>
    /// 设置玩家坐标信息
    /// </summary>
    public void SetByNetData(GameS2CSprotoType.member_position pos)
    {
        // Each position field changes only when the message carries it. No change notification is
        // sent.
        if (pos.HasMap_id)
        {
            this.zoneMapCfgId = (int)pos.map_id;
        }
        if (pos.HasMap_uid)
        {
            this.zoneMapUid = pos.map_uid;
        }

        if (pos.HasPos_x)
        {
            this.zonePos.x = (float)pos.pos_x;
        }
        if (pos.HasPos_y)
        {
            this.zonePos.y = (float)pos.pos_y;
        }
        if (pos.HasPos_z)
        {
            this.zonePos.z = (float)pos.pos_z;
        }
    }

    /// <summary>
    /// 设置玩家头像
    /// </summary>
    /// <param name="iconStr">Icon string.</param>
    public void SetPlayerIcon(string iconStr)
    {
        if (string.IsNullOrEmpty(iconStr))
        {
            return;
        }
        // The id is the second part after a colon. For example, "a:12" gives 12. A string with no
        // colon leaves curHeadIconID unchanged. Convert.ToInt32 throws on a part that is not a
        // number.
        string[] iconArr = iconStr.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
        if (iconArr.Length > 1)
        {
            this.curHeadIconID = Convert.ToInt32(iconArr[1]);
        }
    }

    public MapModelBase map{
        get{
            // The map is looked up again on every read, from zoneMapCfgId.
            return Singleton<MapService>.instance.GetMap(this.zoneMapCfgId);
        }
    }
}
