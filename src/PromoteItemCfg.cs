/*
 * Config row for a promote suggestion, holding a star count, a description, a level range and goto
 * commands that are parsed after load. Goto runs those commands, first stopping this row's
 * previous run.
 */
using UnityEngine;
using System.Collections.Generic;

[CSVModelAttribute("conf_cli_strengthen_promote_item")]
public class PromoteItemCfg : LiteModel
{
    [ModelField("recommend_rate")]
    public int recommendRate;
    [ModelField("recommend_desc")]
    public int recommendDesc;

    [TextField("recommendDesc")]
    public TextModel recommendDescText;

    [ModelField("goto_cmds")]
    public string gotoCmds;

    private List<CmdBaseModel> mGotoCmds;
    /// <summary>
    /// Held per row, unlike the static executors in the strengthen and soul models, so runs from
    /// different promote rows do not cancel each other.
    /// </summary>
    private BaseCmdExecutor mBaseCmdExecutor;

    [ModelField("level_min")]
    public int lvlMin;
    [ModelField("level_max")]
    public int lvlMax;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        mGotoCmds = CfgService.LoadListFromParam<CmdBaseModel>(gotoCmds);
    }

    public void Goto()
    {
        if (mGotoCmds != null && mGotoCmds.Count > 0)
        {
            Debug.LogFormat("ExecutePromoteGoto: {0}", cfgId);
            CmdService.RemoveParallelCmdExecutor(mBaseCmdExecutor);
            mBaseCmdExecutor = CmdService.ExecuteParallelCmds(mGotoCmds, null, null);
        }
    }
}
