/*
 * Stores one online-time reward entry from the server: required online seconds, a server time
 * value, the claim flag and the reward items; SetGet only flips the claim flag.
 */
using UnityEngine;
using System.Collections.Generic;
using GameS2CSprotoType;

[InstModel("conf_cli_welfare_online", typeof(int), true)]
public class OnLineModel : ModelBase
{
    public int totleSec;
    public long validTime;
    public bool hadGet;
    public List<ItemInfoModel> awardsList;

    //反序列化
    public void SetByNetParam(online_reward_info data)
    {
        totleSec = (int)data.online_sec;
        validTime = data.time;
        hadGet = (int)data.is_get == 0 ? false : true;

        // Built anew on each call, so earlier award entries never carry over between updates.
        awardsList = new List<ItemInfoModel>();

        for (int i = 0, max = data.award_list.Count; i < max; i++)
        {
            ItemInfoModel info = new ItemInfoModel((int)data.award_list[i].itemid, (long)(int)data.award_list[i].itemcount, (itemBindType)(int)data.award_list[i].bind);
            awardsList.Add(info);
        }     
    }

    public void SetGet(bool value)
    {
        hadGet = value;
    }
}
