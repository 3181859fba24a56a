using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One rank of the equip part ranking. Rates and the base-attribute bonus are in hundredths of a
/// percent, e.g. 1550 is 15.5%. Ranking up needs the part's strengthen level to reach
/// levelLimited of the current rank.
/// </summary>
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

    /// <summary>
    /// Items needed to reach this rank, parsed from consume_list.
    /// </summary>
    public List<ItemInfoModel> rankConsume;

    /// <summary>
    /// Bonus the rank adds to the base attributes of the part.
    /// </summary>
    public int GetAddBaseAttrPercent
    {
        get { return increaseAttrPercent; }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(consumeListStr, out rankConsume);
    }
}
