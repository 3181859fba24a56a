/*
 * Holds one of the gang's buildings from server data. The building id selects its level config,
 * and the next-level time drives whether an upgrade is running.
 */
using UnityEngine;
using GameSprotoType;
/// <summary>
/// 帮会建筑数据
/// </summary>
[InstModel("conf_cli_league_build_model", typeof(int))]
public class PlayerGangBuildModel : ModelBase
{
    public long nextLvTime;
    public PlayerGangBuildLevelCfgModel cfg;

    /// <summary>
    /// 是否正在升级中
    /// </summary>
    public bool isUpLving
    {
        get
        {
            return TimerService.GetRemaintimeByValidtimeMs(this.nextLvTime) > 0;
        }
    }

    public bool isCanUpLv
    {
        get
        {
            // Upgradable only when no upgrade is in progress and the current level row has a next
            // level.
            return !isUpLving && cfg != null && cfg.nextId > 0;
        }
    }

    public void SetElseUpdateData(league_building data)
    {
        this.cfgId = (int)data.building_id;
        this.cfg = SetService.FindElseCreatePlayerGangBuildLevelCfgModel(cfgId, cfgId);
        this.nextLvTime = data.next_level_time;
    }

    public int buildType 
    {
        get
        {
            return cfg != null ? cfg.type : 0;
        }
    }

    public PlayerGangBuildTypeCfgModel GetTypeModel()
    {
        return cfg != null ? cfg.typeCfg : null;
    }
}
