using UnityEngine;
using System.Collections.Generic;

public class VipModel : ModelBase
{
    [ModelField("show_model")]
    public string show_model;

    [ModelField("show_icon")]
    public string show_icon;

    [ModelField("exp")]
    public int needExp;

    [ModelField("stall_booth_count")]
    public int stall_booth_count;

    [ModelField("auction_booth_count")]
    public int auction_booth_count;

    [ModelField("storage_count")]
    public int storage_count;

    [ModelField("intimacy_rate")]
    public int goblin_intimacy;

    [ModelField("alcohol_count")]
    public int alcohol_count;

    [ModelField("shop_id2")]
    public int shop_id2;

    [ModelField("shop_id")]
    public int shop_id;

    [ModelField("vip_Quality")]
    public int vipQuality;

    [ModelField("item_list")]
    public string item_list;
}
