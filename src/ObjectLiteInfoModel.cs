/*
 * Holds a lightweight view of another player, filled from one of four network message types. Each
 * SetDataByNet overload copies only the fields its message carries, leaves the others as they were
 * and then notifies observers. A null message returns with no change and no notification. Career
 * data and the friend relation are looked up on demand from services keyed by playerCareer and
 * uid.
 */
using UnityEngine;
using GameSprotoType;

[InstModel("ObjectLiteInfoModel", typeof(string), true)]
public class ObjectLiteInfoModel : LiteModelBase
{
    public string uid;

    public string playerName;

    public int playerCareer;

    public int playerSex;

    public int playerLevel;

    public int headIconID;

    public int extraType;

    public bool isOnline;

    public string personalSignature;

    public string gangName;
    public string gangUid;

    CareerDef mCareerDef = null;
    /// <summary>
    /// Cached after the first non-null lookup; a null result is looked up again on the next read.
    /// </summary>
    public CareerDef careerDef
    {
        get
        {
            if (mCareerDef == null)
            {
                mCareerDef = SysDefService.GetCareerById(playerCareer);
            }
            return mCareerDef;
        }
    }

    public string GetPlayerIcon(bool isBig = true)
    {
        // Returns an empty string when the career lookup gives null.
        return careerDef != null ? careerDef.getPlayerIcon(this.playerSex, isBig) : string.Empty;
    }

    /// <summary>
    /// This message has no online, gang or signature data, so those fields keep their earlier
    /// values.
    /// </summary>
    public void SetDataByNet(object_lite_info data)
    {
        if (data == null)
        {
            return;
        }
        this.uid = data.role_uid;
        this.playerName = data.player_name;
        this.playerCareer = (int)data.player_career;
        this.playerLevel = (int)data.level;
        this.playerSex = (int)data.player_sex;
        SetPlayerIcon(data.head_icon);
        NotifyDatumChange();
    }
    public void SetDataByNet(social_info data)
    {
        if (data == null)
        {
            return;
        }
        this.uid = data.role_uid;

        this.playerName = data.player_name;

        this.playerCareer = (int)data.player_career;

        this.playerLevel = (int)data.level;

        this.playerSex = (int)data.player_sex;

        this.isOnline = MathHelper.SwitchIntToBool((int)data.is_online);

        this.gangName = data.league_name;
        this.gangUid = data.league_uid;

        // An empty signature is replaced by the text with id 200055.
        this.personalSignature = string.IsNullOrEmpty(data.autograph) ? SysDefService.GetTextStrById(200055) : data.autograph;

        this.extraType = (int)data.extra_type;

        SetPlayerIcon(data.head_icon);

        NotifyDatumChange();
    }
    /// <summary>
    /// This message has no career, sex or online state, so those fields keep their earlier values.
    /// </summary>
    public void SetDataByNet(social_info2 data)
    {
        if (data == null)
        {
            return;
        }
        this.uid = data.role_uid;

        this.playerName = data.player_name;

        this.playerLevel = (int)data.level;

        this.gangName = data.league_name;
        this.gangUid = data.league_uid;

        SetPlayerIcon(data.head_icon);

        NotifyDatumChange();
    }
    public void SetDataByNet(GameSprotoType.player_base_info data)
    {
        if (data == null)
        {
            return;
        }
        this.uid = data.role_uid;

        this.playerName = data.player_name;

        this.playerCareer = (int)data.player_career;

        this.playerSex = (int)data.player_sex;

        this.playerLevel = (int)data.level;

        this.gangName = data.league_name;

        this.gangUid = data.league_uid;

        SetPlayerIcon(data.head_icon);

        NotifyDatumChange();
    }

    /// <summary>
    /// Uses the friend entry's type when this uid has one; otherwise it uses the configured
    /// stranger type, which may be null if no row matches.
    /// </summary>
    public FriendTypeModel GetFriendType()
    {
        FriendTypeModel friendType = null;

        var friend = Singleton<FriendService>.instance.GetFriendModel(uid);
        if (friend != null && friend.friendTypeModel != null)
        {
            friendType = friend.friendTypeModel;
        }

        if (friendType == null)
        {
            friendType = SetService.gFriendTypeModelSet.FindModel(x => x.friendType == (int)SocialRelationshipTypeProtoType.FRIEND_STRANGER);
        }

        return friendType;
    }

    public FriendModel GetFriendModel()
    {
        return Singleton<FriendService>.instance.GetFriendModel(uid);
    }

    public void SetPlayerIcon(string iconStr)
    {
        if (string.IsNullOrEmpty(iconStr))
        {
            return;
        }
        // Only the second ':'-separated part is used, and empty parts are dropped first. "3:15"
        // sets 15, while "15" or ":15" leaves headIconID unchanged. A non-numeric part makes
        // Convert.ToInt32 throw.
        var idsStr = iconStr.Split(new char[] { ':' }, System.StringSplitOptions.RemoveEmptyEntries);
        if (idsStr.Length > 1)
        {
            headIconID = System.Convert.ToInt32(idsStr[1]);
        }
    }
}
