/*
 * Combines per-day login reward display config, read from table columns, with the server's state
 * for that day: the day number, whether it can be claimed, whether it was claimed, and its reward
 * items. Both SetByNetParam and SetGet raise a change notification so bound views redraw.
 */
using UnityEngine;
using System.Collections.Generic;
using GameS2CSprotoType;

[InstModel("conf_cli_welfare_login", typeof(int), true)]
public class SevenDayModel : ModelBase
{
    //预览图路径
    [ModelField("preview_path")]
    public string previewPath;
    [ModelField("sprite_name")]
    public string spriteName;
    [ModelField("item_id")]
    public int itemId;
    [ModelField("preview_desc")]
    public int previewDesc;
    [ModelField("offset_Y")]
    public int offset_Y;
    [ModelField("desc2")]
    public int desc2Id;
    
    public int day;
    public bool canGet;
    public bool hadGet;
    public List<ItemInfoModel> awardsList;

    //反序列化
    public void SetByNetParam(login_reward_info data)
    {
        day = (int)data.day;
        // Claimable and claimed are separate flags, so a day can be claimable but not yet claimed;
        // any nonzero value counts as true.
        canGet = (int)data.is_can_get == 0 ? false : true;
        hadGet = (int)data.is_get == 0 ? false : true;

        awardsList = new List<ItemInfoModel>();

        for (int i = 0, max = data.award_list.Count; i < max; i++)
        {
            ItemInfoModel info = new ItemInfoModel((int)data.award_list[i].itemid, (long)(int)data.award_list[i].itemcount, (itemBindType)(int)data.award_list[i].bind);
            awardsList.Add(info);
        }

        NotifyDatumChange();
    }

    public void SetGet(bool value)
    {
        hadGet = value;
        NotifyDatumChange();
    }
}
