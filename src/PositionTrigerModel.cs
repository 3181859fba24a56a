/*
 * Describes a positional trigger loaded from a config table and runs its command list when
 * triggered. After the config row loads, the cmd_str column is parsed into cmdList, which Execute
 * hands to CmdService as parallel commands.
 */
using UnityEngine;
using System.Collections.Generic;

[CSVModel("conf_cli_trigers_position")]
public class PositionTrigerModel : ModelBase
{
    [ModelField("map_id")]
    public int mapId;
    [ModelField("line_id")]
    public int lineId;
    [ModelField("center_position")]
    public Vector3 centerPosition;
    [ModelField("rotation")]
    public Vector3 rotation;
    [ModelField("radius")]
    public float radius;
    [ModelField("box_size")]
    public Vector3 boxSize;
    [ModelField("trigger_type")]
    public int triggerType;
    [ModelField("prefab_name")]
    public string prefabName;
    [ModelField("cmd_str")]
    public string cmdString;

    //命令
    public List<CmdBaseModel> cmdList;
    BaseCmdExecutor mExecutor;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Runs after the base load so cmdString already holds the column value when it is parsed.
        cmdList = ParamCfgsLoader.LoadList<CmdBaseModel>(cmdString);
    }

    //触发命令
    public void Execute()
    {
        // The previous run is removed first, so triggering again restarts the commands instead of
        // stacking a second executor.
        CmdService.RemoveParallelCmdExecutor(mExecutor);
        mExecutor = CmdService.ExecuteParallelCmds(cmdList, null, null);
    }
}
