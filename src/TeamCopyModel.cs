/*
 * Holds one team-copy config row with easy and hard variants of map, entry commands, level limits,
 * member counts and rewards, plus single-player and group commands. DoCfgLoaded resolves the ids
 * and strings into models and lists after loading. Each Excute method then runs one command list
 * serially, with this model as parent and no completion callback.
 */
using UnityEngine;
using System.Collections.Generic;
//组队副本
[CSVModel("conf_cli_teamcopy_team_copy")]
public class TeamCopyModel : ModelBase
{
    [ModelField("map_id_easy")]
    public int mapId_easy;

    [ModelField("map_id_hard")]
    public int mapId_hard;


    [ModelField("npc_id")]
    public int npcId;

    [ModelField("enter_cmd_easy")]
    public string enterCmd_easy;

    [ModelField("enter_cmd_hard")]
    public string enterCmd_hard;

    [ModelField("single_enter_cmd")]
    public string singleEnterCmd;

    [ModelField("sort")]
    public int sort;

    [ModelField("level_limit_easy")]
    public int level_limit_easy;

    [ModelField("level_limit_hard")]
    public int level_limit_hard;

    [ModelField("diffcut_level")]
    public int diffcut_level= 1;

    [ModelField("group_cmd")]
    public string groupCmd;

    [ModelField("target_id")]
    public int targetID;

    [ModelField("min_count_easy")]
    public int min_count_easy;

    [ModelField("max_count_easy")]
    public int max_count_easy;

    [ModelField("min_count_hard")]
    public int min_count_hard;

    [ModelField("max_count_hard")]
    public int max_count_hard;

    [ModelField("reward_easy")]
    public string rewardStr_easy;

    [ModelField("reward_hard")]
    public string rewardStr_hard;

    public List<ItemInfoModel> rewardList_easy;

    public List<ItemInfoModel> rewardList_hard;

    public MapModelBase map_easy;
    public MapModelBase map_hard;

    public GameGroupTargetCfgModel targetModel;
    List<CmdBaseModel> mCmds_easy;
    List<CmdBaseModel> mCmds_hard;
    List<CmdBaseModel> singleCmds;
    List<CmdBaseModel> mCmds_group;

    /// <summary>
    /// The target model is always resolved. Maps are resolved only for positive ids and command
    /// lists only for non-empty strings, so a missing entry leaves its map or list null.
    /// </summary>
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        targetModel = SetService.FindElseCreateGameGroupTargetCfgModel(targetID, targetID);
        if (mapId_easy > 0)
        {
            map_easy = SetService.FindElseCreateMapModelBase(mapId_easy, mapId_easy);
        }
        if (mapId_hard > 0)
        {
            map_hard = SetService.FindElseCreateMapModelBase(mapId_hard, mapId_hard);
        }
        if (!string.IsNullOrEmpty(enterCmd_easy))
        {
            mCmds_easy = ParamCfgsLoader.LoadList<CmdBaseModel>(enterCmd_easy);
        }
        if (!string.IsNullOrEmpty(enterCmd_hard))
        {
            mCmds_hard = ParamCfgsLoader.LoadList<CmdBaseModel>(enterCmd_hard);
        }
        if (!string.IsNullOrEmpty(singleEnterCmd))
        {
            singleCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(singleEnterCmd);
        }

        if (!string.IsNullOrEmpty(groupCmd))
        {
            mCmds_group = ParamCfgsLoader.LoadList<CmdBaseModel>(groupCmd);
        }


        // Both reward strings are parsed without an emptiness check, unlike the command strings
        // above.
        MathHelper.ParseItemStr(rewardStr_easy, out rewardList_easy);
        MathHelper.ParseItemStr(rewardStr_hard, out rewardList_hard);
    }

    /// <summary>
    /// Passes mCmds_easy as it stands, which is null when enter_cmd_easy was empty; the other
    /// Excute methods do the same with their own lists.
    /// </summary>
    public void ExcuteEasy()
    {
        CmdService.ExecuteSerialCmds(this, mCmds_easy, null);
    }

    public void ExcuteHard()
    {
        CmdService.ExecuteSerialCmds(this, mCmds_hard, null);
    }

    public void ExcuteSingle()
    {
        CmdService.ExecuteSerialCmds(this,singleCmds, null);
    }

    public void ExcuteGroupCmd()
    {
        CmdService.ExecuteSerialCmds(this, mCmds_group, null);
    }
}
