/*
 * Defines a player's social record on the client: relation code and its config row, foe flag and
 * end time, intimacy, VIP level, map, head icon and extra relation data. Name, level, online state
 * and league name are kept in an ObjectLiteInfoModel shared by uid. Three SetDataByNet overloads
 * copy different network messages into the record and notify views. The SetAs methods change only
 * the relation code and refresh both this model and its lite info. Relation codes used here are 0
 * none, 1 friend, 2 enemy, 3 anti and 4 stranger. FriendMeetLiteModel holds only a uid, and
 * FriendModelByBase wraps a FriendModel in a ModelBase.
 */
using System;

using UnityEngine;
using GameSprotoType;


[InstModel("FriendModel", typeof(string), true)]
public class FriendMeetLiteModel : LiteModelBase
{
    public string uid;
}

/// <summary>
/// 好友模型数据
/// </summary>
[InstModel("FriendModel", typeof(string), true)]
public class FriendModel : LiteModelBase
{
    #region data
    /// <summary>
    /// 仇人结束时间
    /// </summary>
    public long revengeTime { get; private set; }
    /// <summary>
    /// 是否是仇人
    /// </summary>
    public bool isRevenge { get; private set; }
    /// <summary>
    /// 玩家ID
    /// </summary>
    public string uid;

    /// <summary>
    /// Looked up or created by uid through SetService, so every FriendModel with the same uid
    /// shares one lite info object.
    /// </summary>
    public ObjectLiteInfoModel objLiteModel;

    /// <summary>
    /// 好友类型id
    /// </summary>
    public int friendType;
    /// <summary>
    /// friend_degree  (我与该好友亲密度)
    /// </summary>
    public int myFriendDegree;
    /// <summary>
    /// vip等级
    /// </summary>
    public int vipLevel;
    /// <summary>
    /// 当前地图Id
    /// </summary>
    public int curMapId { get; private set; }

    /// <summary>
    /// Parsed from the head_icon text by SetPlayerIcon; it stays unchanged when that text has no
    /// second part.
    /// </summary>
    public int headIconID;

    /// <summary>
    /// The config row whose friendType equals this model's code, refreshed whenever the code is
    /// set.
    /// </summary>
    public FriendTypeModel friendTypeModel { get; private set; }

    /// <summary>
    /// 该玩家是否为系统玩家
    /// </summary>
    public bool isSystemFriend
    {
        get
        {
            // Compared with the configured system uid, so the result follows uid alone, whatever
            // the relation code is.
            return string.Equals(uid, Singleton<UIDefCfg>.instance.systemFriendUid);
        }
    }

    /// <summary>
    /// 是否为关系陌生人
    /// </summary>
    public bool isStranger
    {
        get
        {
            // Relation code 4; SetAsStrange writes this code.
            return (friendType == 4);
        }
    }


    /// <summary>
    /// 是否为好友(根据关系判断，而不是数据库表中的是否为仇人类型)
    /// </summary>
    public bool isFriend
    {
        get
        {
            return friendType == 1;
        }
    }


    /// <summary>
    /// 是否为敌人(根据关系判断，而不是数据库表中的是否为仇人类型)
    /// </summary>
    public bool isEnemy
    {
        // A player counts as an enemy by relation code 2 alone; the foe flag (isRevenge) does not
        // count here.
        get
        {
            return friendType == 2;
        }
    }

    /// <summary>
    /// 是否为无关系
    /// </summary>
    public bool isNoRelation
    {
        get
        {
            return friendType == 0;
        }
    }

    /// <summary>
    /// 是否是对方请求保密过
    /// </summary>
    public bool isAnti
    {
        get
        {
            return friendType == 3;
        }
    }

    /// <summary>
    /// 额外关系类型
    /// </summary>
    public int extraRelationType;
    /// <summary>
    /// 小屋当前在线状态，关系状态的时间
    /// </summary>
    public long extraTime;
    #endregion

    #region logic 每次获得的下发数据进行的赋值操作
    /// <summary>
    /// 设置数据
    /// </summary>
    public void SetDataByNet(social_info data)
    {
        // A null message leaves every field and the lite info untouched and sends no notification.
        if (data == null) return;

        uid = data.role_uid;
        //基本信息
        objLiteModel = SetService.FindElseCreateObjectLiteInfoModel(uid);
        objLiteModel.SetDataByNet(data);

        isRevenge = data.is_foe;
        friendType = (int)data.social_type;
        // The config row is matched on the new relation code, so it has to be looked up after
        // friendType is assigned.
        friendTypeModel = SetService.gFriendTypeModelSet.FindModel((x) =>
        {
            return x.friendType == friendType;
        });
        curMapId = (int)data.map_id;
        revengeTime = data.foe_end_time;
        myFriendDegree = (int)data.degree;
        vipLevel = (int)data.vip_level;

        extraRelationType = (int)data.extra_type;

        // The icon is parsed before views are notified, so listeners see the new headIconID.
        SetPlayerIcon(data.head_icon);

        extraTime = data.extra_time;

        NotifyDatumChange();
    }

    /// <summary>
    /// This overload updates only uid, lite info, VIP level and icon; relation code, foe flag, map
    /// and intimacy keep their earlier values.
    /// </summary>
    public void SetDataByNet(social_info2 data)
    {
        if (data == null) return;

        uid = data.role_uid;
        //基本信息
        objLiteModel = SetService.FindElseCreateObjectLiteInfoModel(uid);
        objLiteModel.SetDataByNet(data);

        vipLevel = (int)data.vip_level;

        SetPlayerIcon(data.head_icon);

        NotifyDatumChange();
    }

    public void SetDataByNet(player_base_info data)
    {
        if (data == null) return;

        uid = data.role_uid;
        //基本信息
        objLiteModel = SetService.FindElseCreateObjectLiteInfoModel(uid);
        objLiteModel.SetDataByNet(data);
        //关系状态
        friendTypeModel = SetService.gFriendTypeModelSet.FindModel((x) =>
        {
            return x.friendType == friendType;
        });
        vipLevel = (int)data.vip_level;

        SetPlayerIcon(data.head_icon);

        NotifyDatumChange();
    }

    /// <summary>
    /// 玩家登亦或退出都会导致地图Id改变
    /// </summary>
    /// <param name="mapId">Map identifier.</param>
    public void SetCurMap(int mapId)
    {
        curMapId = mapId;

        NotifyDatumChange();
    }

    /// <summary>
    /// Every relation change goes through here: the config row is matched again, then both the lite
    /// info and this model notify, so views of either redraw.
    /// </summary>
    void SetFriendType(int value)
    {
        friendType = value;
        friendTypeModel = SetService.gFriendTypeModelSet.FindModel((x) =>
        {
            return x.friendType == friendType;
        });

        // objLiteModel must already be set by an earlier SetDataByNet, or this call has no object
        // to notify.
        objLiteModel.NotifyDatumChange();
        NotifyDatumChange();
    }

    /// <summary>
    /// 通知陌生人
    /// </summary>
    public void SetAsStrange()
    {
        SetFriendType(4);
    }

    /// <summary>
    /// 通知好友
    /// </summary>
    public void SetAsFriend()
    {
        SetFriendType(1);
    }

    /// <summary>
    /// 通知仇人
    /// </summary>
    public void SetAsEnemy()
    {
        SetFriendType(2);
    }

    /// <summary>
    /// 通知无关系
    /// </summary>
    public void SetAsNoRelation()
    {
        SetFriendType(0);
    }

    /// <summary>
    /// 通知保密
    /// </summary>
    public void SetAsAnti()
    {
        SetFriendType(3);
    }

    public void SetLiteData(social_vary_info data)
    {
        // Writes straight into the shared lite info, so it needs objLiteModel set by an earlier
        // SetDataByNet.
        objLiteModel.uid = data.role_uid;
        objLiteModel.gangName = data.league_name;
        objLiteModel.isOnline = data.is_online;
        objLiteModel.playerLevel = (int)data.level;
        objLiteModel.playerName = data.player_name;
        curMapId = (int)data.map_id;

        // Only the lite info is notified here; FriendService.SetFriendState then notifies the
        // whole sets.
        objLiteModel.NotifyDatumChange();
    }

    public void SetPlayerIcon(string iconStr)
    {
        if (string.IsNullOrEmpty(iconStr)) return;

        // The text is split on ':' with empty parts dropped, and the second part becomes the id,
        // e.g. "a:12" gives 12 and "12" leaves headIconID unchanged.
        string[] tempArr = iconStr.Split(new char[1] { ':' }, StringSplitOptions.RemoveEmptyEntries);
        if (tempArr.Length > 1)
        {
            // Convert.ToInt32 throws FormatException if the second part is not a number.
            headIconID = System.Convert.ToInt32(tempArr[1]);
        }
    }

    #endregion
}



/// <summary>
/// 容器对象为基类的对象模型
/// </summary>
[InstModel("", typeof(string), true)]
public class FriendModelByBase : ModelBase
{
    /// <summary>
    /// Points at the FriendModel with the same uid; FriendService sets it each time it creates or
    /// updates that friend.
    /// </summary>
    public FriendModel mFriend;
}
