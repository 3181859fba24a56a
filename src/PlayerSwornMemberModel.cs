/*
 * Represents one member of a sworn group. Identity, rank and reward states come from the network
 * in SetByNetParam. Name, level, sex and career are read through a lazily cached FriendModel and
 * fall back to empty or 0 with a log line when friend data is missing. playerIcon is derived from
 * career and sex.
 */
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;

public class PlayerSwornMemberModel : LiteModelBase
{
    public string playerGuid;
    private FriendModel mFm;
    /// <summary>
    /// The lookup is retried on every read until it returns non-null. After that the cached model
    /// is kept, even if playerGuid later changes.
    /// </summary>
    public FriendModel fm
    {
        get
        {
            if (mFm == null)
            {
                mFm = Singleton<FriendService>.instance.GetFriendModel(playerGuid);
            }
            return mFm;
        }
    }
    /// <summary>
    /// Each of these four getters logs through OnFmNullAct whenever friend data or its objLiteModel
    /// is missing, and returns its default.
    /// </summary>
    public string playerName
    {
        get
        {
            string nameStr = string.Empty;
            if (fm != null && fm.objLiteModel != null)
            {
                nameStr = fm.objLiteModel.playerName;
            }
            else
            {
                OnFmNullAct();
            }
            return nameStr;
        }
    }
    public int playerLevel
    {
        get
        {
            int lvInt = 0;
            if (fm != null && fm.objLiteModel != null)
            {
                lvInt = fm.objLiteModel.playerLevel;
            }
            else
            {
                OnFmNullAct();
            }
            return lvInt;
        }
    }
    public int playerSex
    {
        get
        {
            int sexInt = 0;
            if (fm != null && fm.objLiteModel != null)
            {
                sexInt = fm.objLiteModel.playerSex;
            }
            else
            {
                OnFmNullAct();
            }
            return sexInt;
        }
    }
    public int playerCareer
    {
        get
        {
            int careerInt = 0;
            if (fm != null && fm.objLiteModel != null)
            {
                careerInt = fm.objLiteModel.playerCareer;
            }
            else
            {
                OnFmNullAct();
            }
            return careerInt;
        }
    }
    /// <summary>
    /// Reads playerCareer and playerSex, so missing friend data produces two log lines per call.
    /// </summary>
    public string playerIcon
    {
        get
        {
            return SysDefService.GetCareerPlayerIconById(playerCareer, playerSex, true);
        }
    }

    void OnFmNullAct()
    {
        Debug.Log("结义玩家：" + playerGuid + " 的好友数据为空");
    }

    public int rank;
    /// <summary>
    /// True only when rank is exactly 1.
    /// </summary>
    public bool isBro
    {
        get
        {
            return rank == 1;
        }
    }
    public PlayerRewardInfo dailyReward;
    public List<PlayerRewardInfo> weeklyRewards = new List<PlayerRewardInfo>();

    /// <summary>
    /// Every call replaces dailyReward with a new object. Each week_reward entry is cast to
    /// reward_info and appended to weeklyRewards.
    /// </summary>
    public void SetByNetParam(sworn_member data)
    {
        playerGuid = data.role_uid;
        rank = (int)data.rank;
        dailyReward = new PlayerRewardInfo();
        dailyReward.status = (rewardStatus)(int)data.day_reward;
        for(int i = 0,c  = data.week_reward.Count; i < c;i++)
        {
            reward_info ri = data.week_reward[i] as reward_info;
            PlayerRewardInfo ppr = new PlayerRewardInfo((int)ri.id,(rewardStatus)(int)ri.status);
            weeklyRewards.Add(ppr);
        }
    }

}
