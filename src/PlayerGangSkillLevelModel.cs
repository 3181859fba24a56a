/*
 * Config row for one level of a gang skill. Levels are chained through nextId, and each row names
 * the building type and level the gang must have before it can be reached, along with its item
 * cost, which is parsed after loading.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GameSprotoType;
using System.Security.Cryptography;
/// <summary>
/// Player gang skill level model.
/// </summary>
[CSVModel("conf_cli_league_skill")]
public class PlayerGangSkillLevelModel : ModelBase
{
    [ModelField("type")]
    public int type;

    [TextField("descId")]
    public TextModel descTxt;

    [ModelField("hone_level")]
    public int needPlayerLv;

    [ModelField("group_id")]
    public int skillGroup;

    [ModelField("hone_building_type")]
    public int buildType;

    [ModelField("hone_building_level")]
    public int buildLv;

    /// <summary>
    /// 拥有贡献度
    /// </summary>
    [ModelField("exp")]
    public int exp;

    [ModelField("hone_consume")]
    public string consumeStr;

    /// <summary>
    /// 下一等级id
    /// </summary>
    [ModelField("next_id")]
    public int nextId;


    /// <summary>
    /// 消耗道具集合
    /// </summary>
    public List<ItemInfoModel> consumeList;
    /// <summary>
    /// 建筑类型配置
    /// </summary>
    public PlayerGangBuildTypeCfgModel buildTypeCfg;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        MathHelper.ParseItemStr(consumeStr, out consumeList);
        this.buildTypeCfg = SetService.FindElseCreatePlayerGangBuildTypeCfgModel(buildType, buildType);
    }
    /// <summary>
    /// 是否达到指定建筑等级以上
    /// </summary>
    public bool isCanUpLv
    {
        get
        {
            bool result = false;

            var gangModel = Singleton<GangService>.instance.GetSelfGangModel();
            if (gangModel != null)
            {
                // Takes the first building in the own gang whose level config has this row's
                // building type.
                var buildModel = gangModel.buildSet.FindModel(x => { return x.cfg != null && x.cfg.type.Equals(buildType); });
                if (buildModel != null && buildModel.cfg != null)
                    result = buildModel.cfg.level >= this.buildLv;
            }

            return result;
        }
    }
    /// <summary>
    /// 下一等级技能
    /// </summary>
    public PlayerGangSkillLevelModel nextSkill
    {
        get
        {
            // Both this and isMaxLv treat nextId 0 as the last level; here any value of 0 or below
            // returns null.
            if (this.nextId > 0)
                return SetService.FindElseCreatePlayerGangSkillLevelModel(this.nextId, this.nextId);
            else
                return null;
        }
    }

    public bool isMaxLv
    {
        get
        {
            return this.nextId == 0;
        }
    }
}
