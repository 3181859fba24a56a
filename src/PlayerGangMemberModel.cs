/*
 * Holds one gang member as sent by the server and answers permission questions about them.
 * SetElseUpdateMemberInfo copies the fields and resolves the title config and the member's own
 * right configs. Every permission property then looks for a right type among those own rights or
 * among the title's permanent rights, so the title config must be resolved before these properties
 * are read.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GameSprotoType;
/// <summary>
/// 帮会成员数据
/// </summary>
[InstModel("conf_cli_gang_member", typeof(string))]
public class PlayerGangMemberModel : ModelBase
{
    /// <summary>
    /// 当前是否在线
    /// </summary>
    public bool isOnline;
    /// <summary>
    /// 成员职称id
    /// </summary>
    public int title;
    /// <summary>
    /// 成员职业
    /// </summary>
    int playerCareer;
    /// <summary>
    /// Raw right ids from the server; rightListCfg is rebuilt from it on each update.
    /// </summary>
    List<long> rightList;
    /// <summary>
    /// 每周贡献值
    /// </summary>
    public int weekContribute;
    /// <summary>
    /// 总贡献值
    /// </summary>
    public int historyContribute;
    /// <summary>
    /// 成员名字
    /// </summary>
    public string playerName;

    public int sex;
    /// <summary>
    /// 当前称谓id
    /// </summary>
    public int chengweiId;
    /// <summary>
    /// 每周帮会战积分
    /// </summary>
    public long weekFightScore;
    /// <summary>
    /// 历史帮会战积分
    /// </summary>
    public long historyFightScore;


    public long joinTime;
    /// <summary>
    /// 成员头像id
    /// </summary>
    public int headIconID;

    /// <summary>
    /// 不在线已经持续时间
    /// </summary>
    public long offLineTime
    {
        get
        {
            // Elapsed time since the stored logout time, recomputed on each read.
            return TimerService.GetLeaveTimeByValidTime(mOffLineTime);
        }
    }

    /// <summary>
    /// 登出时间
    /// </summary>
    long mOffLineTime;
    /// <summary>
    /// 职业基本信息
    /// </summary>
    public CareerDef careerDef;
    public PlayerGangTitleCfgModel titleCfg;
    public List<PlayerGangRightCfgModel> rightListCfg = new List<PlayerGangRightCfgModel>();

    public void SetElseUpdateMemberInfo(GameSprotoType.league_member data)
    {
        this.uid = data.role_uid;
        this.isOnline = MathHelper.SwitchIntToBool((int)data.is_online);
        this.title = (int)data.title;
        // Resolved on every update, so a title change also changes every permission check that
        // consults titleCfg.
        this.titleCfg = SetService.FindElseCreatePlayerGangTitleCfgModel(this.title, this.title);
        this.level = (int)data.level;
        this.playerCareer = (int)data.player_career;
        this.careerDef = SysDefService.GetCareerById(this.playerCareer);
        rightList = data.right_list;
        // Cleared before the loop so rights removed on the server do not linger.
        this.rightListCfg.Clear();
        chengweiId = (int)data.chengwei_id;
        weekFightScore = data.week_score;
        historyFightScore = data.total_score;
        this.mOffLineTime = data.offline_time;
        joinTime = data.join_time;

        // A null or empty icon string keeps the current headIconID.
        SetPlayerIcon(data.head_icon);

        // right_list may be absent; each id in it becomes a right row.
        for (int i = 0; rightList != null && i < rightList.Count; i++)
        {
            int rightId = (int)rightList[i];
            var rightrCfg = SetService.FindElseCreatePlayerGangRightCfgModel(rightId, rightId);
            this.rightListCfg.Add(rightrCfg);
        }

        this.weekContribute = (int)data.week_offer;
        this.historyContribute = (int)data.histroy_offer;
        this.playerName = data.player_name;
    }

    public bool isCanBangBuild
    {
        get
        {
            // Right type 1, granted either personally or through the title. The other permission
            // properties follow the same pattern with their own type number.
            return this.rightListCfg.Exists(x => { return x.rightType.Equals(1); }) || (this.titleCfg != null && this.titleCfg.isHaveRight(1));
        }
    }

    public bool isGangLeader
    {
        get
        {
            // Leadership depends only on the title id, 1 here and 2 for isSecondGangLeader, not on
            // rights.
            return title.Equals(1);
        }
    }

    public bool isCanAcceptMember
    {
        get
        {
            return this.rightListCfg.Exists(x => { return x.rightType.Equals(3); }) || (this.titleCfg != null && this.titleCfg.isHaveRight(3));
        }
    }

    public bool isCanKickMember
    {
        get
        {
            return this.rightListCfg.Exists(x => { return x.rightType.Equals(2); }) || (this.titleCfg != null && this.titleCfg.isHaveRight(2));
        }
    }
    /// <summary>
    /// 是否可以修改宣言
    /// </summary>
    public bool isCanModifyEnounce
    {
        get
        {
            return this.rightListCfg.Exists(x => { return x.rightType.Equals(5); }) || (this.titleCfg != null && this.titleCfg.isHaveRight(5));
        }
    }
    /// <summary>
    /// 是否可以修改名字
    /// </summary>
    public bool isCanModifyName
    {
        get
        {
            return this.rightListCfg.Exists(x => { return x.rightType.Equals(6); }) || (this.titleCfg != null && this.titleCfg.isHaveRight(6));
        }
    }
    /// <summary>
    /// 是否可以弹劾
    /// </summary>
    public bool isCanImpeach
    {
        get
        {
            return this.rightListCfg.Exists(x => { return x.rightType.Equals(7); }) || (this.titleCfg != null && this.titleCfg.isHaveRight(7));
        }
    }
    /// <summary>
    /// 是否可以弹劾(投弹劾票)
    /// </summary>
    public bool isCanImpeachVote
    {
        get
        {
            // Depends only on the title's impeachVotes being above 0, not on any right;
            // GangImpeachModel.CanImpeach relies on this.
            return this.titleCfg != null && this.titleCfg.impeachVotes > 0;
        }
    }
    /// <summary>
    /// 是否可以帮会传送
    /// </summary>
    public bool isCanCall
    {
        get
        {
            return this.rightListCfg.Exists(x => { return x.rightType.Equals(8); }) || (this.titleCfg != null && this.titleCfg.isHaveRight(8));
        }
    }
    /// <summary>
    /// 是否自己
    /// </summary>
    public bool isSelf
    {
        get
        {
            // Compares against the local player's uid, so it is true only on the local player's
            // own record.
            return ZoneObjectService.selfUid.Equals(uid);
        }
    }
    /// <summary>
    /// 是否第二会长
    /// </summary>
    public bool isSecondGangLeader
    {
        get { return this.title.Equals(2); }

    }
    /// <summary>
    /// 当前职称是否可以任命某种职称
    /// </summary>
    public bool isCanSetTitle(int targetTitle)
    {
        // A personal right of type 4 must list targetTitle in its args, but type 4 among the
        // title's permanent rights allows any target.
        return this.rightListCfg.Exists(x => { return x.rightType.Equals(4) && x.args != null && x.args.Contains(targetTitle); }) || (this.titleCfg != null && this.titleCfg.isHaveRight(4));
    }

    public void SetPlayerIcon(string iconStr)
    {
        if (string.IsNullOrEmpty(iconStr))
            return;
        // The string is split on ':' with empty parts dropped, and the second part is taken as the
        // icon id. So '2:1005' gives 1005, a single part leaves headIconID unchanged, and a
        // non-numeric second part makes Convert.ToInt32 throw.
        string[] icons = iconStr.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
        if (icons.Length > 1)
            headIconID = Convert.ToInt32(icons[1]);
    }
}
