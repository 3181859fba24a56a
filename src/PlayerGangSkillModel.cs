/*
 * Holds gang skill state from the server, plus a model that keeps the latest war mission push.
 */
using UnityEngine;
using GameSprotoType;
using GameS2CSprotoType;

/// <summary>
///  玩家技能
/// </summary>
[InstModel("conf_cli_gang_skill", typeof(int))]
public class PlayerGangSkillModel : ModelBase
{
    public int skillExp;
    public PlayerGangSkillLevelModel cfg = null;
    public void SetElseUpdateData(league_skill data)
    {
        // The skill id serves as both cfgId and the key for the level model, which is found or
        // created with that id.
        cfgId = (int)data.skill_id;
        skillExp = (int)data.exp;
        cfg = SetService.FindElseCreatePlayerGangSkillLevelModel(cfgId, cfgId);
    }
}
/// <summary>
/// 护送一类，后端var的rsp
/// </summary>
public class WarMissionGlobalModel:ModelBase
{
    public game_s2c_update_war_mission_info.request request;
    /// <summary>
    /// Keeps only the latest request and notifies listeners each time it is replaced.
    /// </summary>
    public void SetRequest(game_s2c_update_war_mission_info.request request)
    {
        this.request = request;
        this.NotifyDatumChange();
    }
}
