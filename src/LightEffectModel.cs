/*
 * Holds a light effect config row, along with the levels that are equipped, requested and
 * selected. The unlock check requires every condition level model to be valid, and an effect with
 * no conditions can always be unlocked. GetViewLvl returns the first positive level in the order
 * selected, requested, equipped. GetReallyViewLvl skips the selected level.
 */
using UnityEngine;
using System.Collections.Generic;

[InstModel("conf_cli_lighteffect_lighteffect", typeof(int), true)]
public class LightEffectModel : ApperanceBaseModel
{
    [ModelField("valid_effct")]
    public bool validEffect;
    [ModelField("condition_list")]
    public string conditions;
    [ModelField("view_index")]
    public int viewIndex;

    public int equipedLevel;
    public int equipedMaxLevel;
    public int selectLvl;
    public int requestLvl;

    public FashionModel getFromFashion;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // The validity time is set to long.MaxValue on every config load.
        mValidTime = long.MaxValue;
    }

    /// <summary>
    /// 将条件分离出来再命名List,条件变化时修改循环次数
    /// </summary>
    public List<LightEffectLevelModel> GetConditionList()
    {
        // conditions is a comma-separated list of level model ids. Each id is found or created
        // through SetService with that same id as the key.
        var conditionIdList = MathHelper.ParseNumList(conditions, ',');
        if (conditionIdList != null)
        {
            var list = new List<LightEffectLevelModel>();
            for (var i = 0; i < conditionIdList.Count; i++)
            {
                list.Add(SetService.FindElseCreateLightEffectLevelModel(conditionIdList[i], conditionIdList[i]));
            }
            return list;
        }
        return null;
    }

    public bool isCanUnLock()
    {
        // A null condition list counts as unlockable. Otherwise the first invalid condition
        // returns false.
        var list = GetConditionList();
        if (list != null)
        {
            for (var i = 0; i < list.Count; i++)
            {
                if (!list[i].IsValid())
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// 显示等级
    /// selectLvl>requestLvl>equipedLvl
    /// </summary>
    public int GetViewLvl()
    {
        // Example: with selectLvl 0, requestLvl 3 and equipedLevel 2, the result is 3. If all
        // three are at or below 0, the result is 0.
        if (selectLvl > 0)
        {
            return selectLvl;
        }
        if (requestLvl > 0)
        {
            return requestLvl;
        }
        if (equipedLevel > 0)
        {
            return equipedLevel;
        }
        return 0;
    }

    /// <summary>
    /// 查看是否有必要更新形象
    /// 选择等级不影响
    /// </summary>
    public int GetReallyViewLvl()
    {
        // With selectLvl 4, requestLvl 0 and equipedLevel 2, the result is 2. A pure selection
        // therefore never changes this value.
        if (requestLvl > 0)
        {
            return requestLvl;
        }
        if (equipedLevel > 0)
        {
            return equipedLevel;
        }
        return 0;
    }

    public bool LevelIsValid(int lvl)
    {
        // The check includes equipedMaxLevel itself, and any level at or below it passes,
        // including 0 and negative values.
        return lvl <= equipedMaxLevel;
    }
}
