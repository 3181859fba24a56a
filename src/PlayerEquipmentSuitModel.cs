using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One equip suit level: it is reached when partCount parts have at least rank partRank, and adds
/// the attributes of increase_attr_list. nextSuitId is the following level, -1 at the top.
/// </summary>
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

    public List<AttrInfo> attrList;

    /// <summary>
    /// Set by the suit panel for the suit the player has activated.
    /// </summary>
    public bool isActive;

    public bool isExistNextSuit
    {
        get { return nextSuitId > 0; }
    }

    public PlayerEquipmentSuitModel nextModel
    {
        get { return isExistNextSuit ? EquipmentService.GetSuitModelById(nextSuitId) : null; }
    }

    /// <summary>
    /// Score the suit's attributes add to the total score, rounded up.
    /// </summary>
    public int score
    {
        get
        {
            float value = 0f;
            if (attrList != null)
            {
                for (int i = 0; i < attrList.Count; i++)
                {
                    value += attrList[i].ScoreValue;
                }
            }
            return Mathf.CeilToInt(value);
        }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseAttrListStr(increaseAttrListStr, out attrList);
    }
}
