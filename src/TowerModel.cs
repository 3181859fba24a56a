/*
 * One row of the tower config table, mapped by column name, plus the derived award lists and a
 * progress state. ParseCfg parses the award strings lazily, so firstAwards and normalSwards stay
 * null until it runs. state stays locked (0) until UpdateState is called.
 */
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_tower_tower")]
public class TowerModel : LiteModel
{
    #region Fields
    [ModelField("layer")]
    public int layer = 0;

    [ModelField("ban_time")]
    public int banTime = 0;

    [ModelField("first_awards")]
    public string firstAwardsStr = string.Empty;

    [ModelField("normalAwards")]
    public string normalAwardsStr = string.Empty;

    [ModelField("recommand_power")]
    public long recommandPower = 0;

    [ModelField("notice_layer")]
    public int noticeLayer = 0;

    [ModelField("fail_curr_hp_diss")]
    public int failCurrHPDescId = 0;

    [ModelField("fail_min_hp_dis")]
    public int failMinHPDescId = 0;

    [ModelField("success_to_leave")]
    public bool successToLeave = false;

    /// <summary>
    /// Makes ParseCfg run once per instance, so later changes to the award strings are not
    /// reparsed.
    /// </summary>
    private bool mParsed = false;
    #endregion

    #region Propertys
    public State state { get; private set; }

    public bool isCurr
    {
        get { return state == State.curr; }
    }

    public bool isLocked
    {
        get { return state == State.locked; }
    }

    public bool isUnlocked
    {
        get { return state == State.unlocked; }
    }

    public List<ItemInfoModel> firstAwards { get; private set; }

    public List<ItemInfoModel> normalSwards { get; private set; }
    #endregion

    #region Functions
    public void ParseCfg()
    {
        if (mParsed)
        {
            return;
        }
        mParsed = true;

        List<ItemInfoModel> parsedList = null;
        MathHelper.ParseItemStr(firstAwardsStr, out parsedList);
        firstAwards = parsedList;

        parsedList = new List<ItemInfoModel>();
        MathHelper.ParseItemStr(normalAwardsStr, out parsedList);
        normalSwards = parsedList;
    }

    /// <summary>
    /// Returns the first entry of the first-clear awards, or null when none were parsed or ParseCfg
    /// has not run.
    /// </summary>
    public ItemInfoModel GetBestItem()
    {
        if (firstAwards != null && firstAwards.Count > 0)
        {
            return firstAwards[0];
        }
        return null;
    }

    /// <summary>
    /// With curLayer 4, layers 1 to 4 become unlocked, layer 5 becomes curr, and layers 6 and up
    /// stay locked.
    /// </summary>
    public void UpdateState(int curLayer)
    {
        if (layer <= curLayer)
        {
            state = State.unlocked;
        }
        else if (curLayer + 1 == layer)
        {
            state = State.curr;
        }
        else
        {
            state = State.locked;
        }
    }
    #endregion

    #region InnerTypes
    /// <summary>
    /// TowerLayerItemView uses these values as indexes into its viewStates array, so their order
    /// must match that array.
    /// </summary>
    public enum State
    {
        locked = 0,
        curr = 1,
        unlocked = 2,
    }
    #endregion

}
