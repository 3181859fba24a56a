using UnityEngine;
using System.Collections.Generic;

public class PlayerEquipmentSuitModel : LiteModel
{
    [ModelField("desc")]
    public int descTextId;

    [ModelField("increase_attr_list")]
    public string increaseAttrListStr;

    [ModelField("next_id")]
    public int nextSuitId;

    [ModelField("part_count")]
    public int partCount;

    [ModelField("part_rank")]
    public int partRank;
}
