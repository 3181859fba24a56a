using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One attribute of an item, title, mount and so on: its id, a min/max range from the config and
/// the value actually rolled or calculated. The attribute's name, icon and score weight come from
/// the attribute score table.
/// </summary>
public class AttrInfo : LiteModelBase
{
    public enum AttrValueType
    {
        /// <summary>
        /// A plain number.
        /// </summary>
        value,
        /// <summary>
        /// A rate in hundredths of a percent, e.g. 150 shows as 1.5%.
        /// </summary>
        percent,
    }

    public int attrId;

    public AttrValueType valueType = AttrValueType.value;

    /// <summary>
    /// Range of the value in the config; both equal the value when the config gives one number.
    /// </summary>
    public float min;
    public float max;

    /// <summary>
    /// The value as the server or the config gives it.
    /// </summary>
    public float attrOriginalValue;

    /// <summary>
    /// Rate bonus summed over the sources of the attribute.
    /// </summary>
    public float mRate;

    /// <summary>
    /// Set when the attribute is recommended for the player's career.
    /// </summary>
    public bool isRecommend;

    private PlayerAttrScoreModel mAttrModel;

    /// <summary>
    /// The id the attribute has in the config lists.
    /// </summary>
    public int OriginalAttrId
    {
        get { return attrId; }
    }

    /// <summary>
    /// The value shown and counted for the attribute.
    /// </summary>
    public float CalcuAttrValue
    {
        get { return attrOriginalValue; }
        set { attrOriginalValue = value; }
    }

    public float GetMinValue
    {
        get { return min; }
    }

    public float GetMaxValue
    {
        get { return max; }
    }

    /// <summary>
    /// Row of the attribute score table for attrId; looked up again when attrId changed.
    /// </summary>
    public PlayerAttrScoreModel attrModel
    {
        get
        {
            if (mAttrModel == null || mAttrModel.id != attrId)
            {
                mAttrModel = UIPropService.GetAttrScoreById(attrId);
            }
            return mAttrModel;
        }
    }

    /// <summary>
    /// Score the attribute adds: the value times the score weight of the attribute.
    /// </summary>
    public float ScoreValue
    {
        get { return attrModel != null ? CalcuAttrValue * attrModel.score : 0f; }
    }

    /// <summary>
    /// Name of the attribute; isFight picks the name used on fight panels.
    /// </summary>
    public string GetAttrNameStr(bool isFight)
    {
        if (attrModel == null)
        {
            return string.Empty;
        }
        TextModel tm = isFight ? attrModel.fightNameText : attrModel.nameText;
        return tm != null ? tm.finalText : string.Empty;
    }

    public string GetValueStr()
    {
        return FmtValue(CalcuAttrValue);
    }

    /// <summary>
    /// "min-max", or the single value when both bounds are equal.
    /// </summary>
    public string GetIntervalStr()
    {
        if (Mathf.Approximately(min, max))
        {
            return FmtValue(min);
        }
        return FmtValue(min) + "-" + FmtValue(max);
    }

    private string FmtValue(float value)
    {
        if (valueType == AttrValueType.percent)
        {
            return (value / 100f).ToString("0.##") + "%";
        }
        return value.ToString("0.##");
    }
}
