/*
 * Holds one level-gift entry's server state: whether it was claimed, the level it belongs to and
 * its reward items.
 */
using UnityEngine;
using System.Collections.Generic;
using GameS2CSprotoType;

[InstModel("conf_cli_welfare_level", typeof(int), true)]
public class LevelGiftModel : ModelBase
{
    public bool hadGet;
    public List<ItemInfoModel> awardsList;

    //反序列化
    public void SetByNetParam(level_gift data)
    {
        hadGet = (int)data.is_get == 0 ? false : true;
        level = (int)data.level;

        // A new list is built on every update rather than refilled, and no change notification is
        // raised here.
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
