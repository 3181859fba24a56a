/*
 * Holds a brief view of a player taken from a player_base_info message, and answers group and gang
 * questions by comparing stored uids with the local player's group and gang. Career data is looked
 * up afresh on each access, so the icon properties follow the current playerCareer and playerSex.
 */
using UnityEngine;
using GameSprotoType;

public class PlayerLiteInfoModel : ModelBase
{
    public string groupUid;

    public int playerCareer;

    public string playerName;

    public int playerId;

    public string gangName;
    public string gangUid;

    public int playerFight;

    public int playerSex;

    public int gangTitle;

    public int groupMember;

    public int headIconID;

    public CareerDef career { get { return SysDefService.GetCareerById(this.playerCareer); } }

    public string playerIcon { get { return career != null ? career.getPlayerIcon(this.playerSex, true) : string.Empty; } }

    public string careerIcon { get { return career != null ? career.whiteIcon : string.Empty; } }

    public bool inGroup
    {
        get
        {
            return !string.IsNullOrEmpty(groupUid);
        }
    }

    public bool inSameGroup
    {
        get
        {
            // The uids must match exactly. An empty groupUid never counts as the same group, even
            // if the local uid is also empty.
            return inGroup && string.Equals(groupUid, Singleton<GroupService>.instance.myGroupUid);
        }       
    }

    public bool inGang
    {
        get
        {
            return !string.IsNullOrEmpty(gangUid);
        }
    }

    public bool inSameGang
    {
        get
        {
            return inGang && string.Equals(gangUid, Singleton<GangService>.instance.SelfGangUid());
        }
    }

    /// <summary>
    /// Reads data's members without a null check, so data must not be null. The fields are
    /// overwritten and no change notification is sent.
    /// </summary>
    public void SetElseUpdateData(player_base_info data)
    {
        this.uid = data.role_uid;
        this.level = (int)data.level;
        this.playerId = (int)data.player_id;

        this.playerName = data.player_name;

        this.playerCareer = (int)data.player_career;

        this.playerFight = (int)data.player_fight;

        this.gangUid = data.league_uid;

        this.gangName = data.league_name;

        this.playerSex = (int)data.player_sex;

        this.groupUid = data.group_uid;

        this.gangTitle = (int)data.league_title;

        this.groupMember = (int)data.group_member_count;

        SetPlayerIcon(data.head_icon);
    }

    public void SetPlayerIcon(string iconStr)
    {
        if (string.IsNullOrEmpty(iconStr))
        {
            return;
        }
        // "3:15" sets 15. A string with fewer than two non-empty parts leaves headIconID
        // unchanged.
        var idsStr = iconStr.Split(new char[] { ':' }, System.StringSplitOptions.RemoveEmptyEntries);
        if (idsStr.Length > 1)
        {
            headIconID = System.Convert.ToInt32(idsStr[1]);
        }
    }
}
