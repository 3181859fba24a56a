using UnityEngine;
using System.Collections.Generic;

public class PlayerEquipmentStrengthModel : LiteModelBase
{
    [ModelField("id")]
    public int id;

    [ModelField("equip_pos")]
    public int equipPart;

    [ModelField("role_level")]
    public int roleLevelLimit;

    [ModelField("stren_consume")]
    public string strenConsumeStr;

    [ModelField("init_rate")]
    public int initSuccRate;

    [ModelField("increase_rate")]
    public int failAddSuccRate;

    [ModelField("gain_attr_list")]
    public string strenAttrListStr;

    [ModelField("rank_limit")]
    public int rankLimit;
}
