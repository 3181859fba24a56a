using UnityEngine;
using System.Collections.Generic;

public class PlayerEquipmentRankModel : LiteModelBase
{
    [ModelField("id")]
    public int id;

    [ModelField("rank")]
    public int rank;

    [ModelField("consume_list")]
    public string consumeListStr;

    [ModelField("init_rate")]
    public int initSuccRate;

    [ModelField("increase_rate")]
    public int failAddSuccRate;

    [ModelField("increase_attr_percent")]
    public int increaseAttrPercent;

    [ModelField("level_limited")]
    public int levelLimited;
}
