/*
 * Reward configuration row for one carry item, loaded from a CSV table. After loading, the three
 * reward strings are parsed into item lists and the goto command string into command models.
 * ExcuteGtoCmd runs those commands through a single executor field shared by every instance.
 */
using UnityEngine;
using System.Collections.Generic;

[CSVModel("conf_cli_carry_awards")]
public class CarryActivityAwardsModel : ModelBase
{
    [ModelField("item_id")]
    public int item_id;

    [ModelField("fill_awards")]
    public string fill_awards;

    [ModelField("addition_awards")]
    public string addition_award;

    [ModelField("help_awards")]
    public string help_award;

    [ModelField("goto_cmds")]
    public string goto_cmds;

    /// <summary>
    /// Static, so it is shared across all award models.
    /// </summary>
    private static BaseCmdExecutor gCmdExecutor;

    public List<ItemInfoModel> AdditionAwardItems = new List<ItemInfoModel>();

    public List<ItemInfoModel> FillAwardItems = new List<ItemInfoModel>();

    public List<ItemInfoModel> HelpAwardItems = new List<ItemInfoModel>();

    public List<CmdBaseModel> gotocmds = new List<CmdBaseModel>();

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(addition_award, out AdditionAwardItems);
        MathHelper.ParseItemStr(fill_awards, out FillAwardItems);
        MathHelper.ParseItemStr(help_award, out HelpAwardItems);

        // Each loaded command gets this model as parent; a null result leaves gotocmds null.
        gotocmds = ParamCfgsLoader.LoadList<CmdBaseModel>(goto_cmds);
        if (gotocmds != null)
        {
            for (int i = 0, imax = gotocmds.Count;i<imax;i++)
            {
                gotocmds[i].parent = this;
            }
        }
    }

    /// <summary>
    /// Removes the previous run, from this or any other award model, before starting a new one, so
    /// at most one goto run tracked here is active.
    /// </summary>
    public void ExcuteGtoCmd()
    {
        CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
        gCmdExecutor = CmdService.ExecuteParallelCmds(gotocmds);
    }
}
