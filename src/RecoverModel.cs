/*
 * Holds one resource-recovery entry from the server: the normal and perfect recovery prices with
 * their currencies, the activity it belongs to, whether it was already recovered, and the items it
 * grants.
 */
using UnityEngine;
using System.Collections.Generic;
using GameS2CSprotoType;

[InstModel("conf_cli_welfare_recover", typeof(int), true)]
public class RecoverModel : ModelBase
{
    public int normalCurrencyId;
    public int normalPay;

    public int perfectCurrencyId;
    public int perfectPay;

    public int activityId;

    public int vipLevel;
    public bool hadGet;
    public List<ItemInfoModel> awardsList;

    //反序列化
    public void SetByNetParam(recover_info data)
    {
        hadGet = data.is_recover;
        activityId = (int)data.activity_id;
        // Only the first entry of each consume list is read, so both lists must hold at least one
        // item; list 1 gives the normal price and list 2 the perfect one.
        normalPay = (int)data.consume_list1[0].itemcount;
        normalCurrencyId = (int)data.consume_list1[0].itemid;
        perfectPay = (int)data.consume_list2[0].itemcount;
        perfectCurrencyId = (int)data.consume_list2[0].itemid;

        awardsList = new List<ItemInfoModel>();

        for (int i = 0, max = data.award_list.Count; i < max; i++)
        {
            ItemInfoModel info = new ItemInfoModel((int)data.award_list[i].itemid, (long)(int)data.award_list[i].itemcount, (itemBindType)(int)data.award_list[i].bind);
            awardsList.Add(info);
        }  
    }

    public void SetGet(bool value)
    {
        hadGet = true;
    }
}
