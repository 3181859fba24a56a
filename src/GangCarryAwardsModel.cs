/*
 * Row of the carry awards table. After config load, DoCfgLoaded parses the three award strings
 * into item lists and loads goto_cmds into command models whose parent is this row. ExcuteGtoCmd
 * runs those commands in parallel through CmdService.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 帮会商路奖励表
/// </summary>
[CSVModel("conf_cli_carry_awards")]
public class GangCarryAwardsModel : ModelBase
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
    /// Static, so one executor is shared by every row. Starting commands from any row first removes
    /// the executor started by the previous call, from whichever row it came.
    /// </summary>
    private static BaseCmdExecutor gCmdExecutor;
    public List<ItemInfoModel> FillAwardItems = new List<ItemInfoModel>();
    public List<ItemInfoModel> AdditionAwardItems = new List<ItemInfoModel>();
    public List<ItemInfoModel> HelpAwardItems = new List<ItemInfoModel>();
	
	public List<CmdBaseModel> gotocmds = new List<CmdBaseModel>();

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // The out parameters replace the empty lists created at field initialisation.
        MathHelper.ParseItemStr(addition_award,out AdditionAwardItems);
        MathHelper.ParseItemStr(fill_awards, out FillAwardItems);
        MathHelper.ParseItemStr(help_award, out HelpAwardItems);
		gotocmds = ParamCfgsLoader.LoadList<CmdBaseModel>(goto_cmds);
		// If the loaded list is null, no parents are set and gotocmds stays null.
		if(gotocmds != null)
		{
			for(int i = 0, imax = gotocmds.Count; i < imax; ++i)
			{
				gotocmds[i].parent = this;
			}
		}
    }
	
	public void ExcuteGtoCmd()
	{
		CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
		gCmdExecutor = CmdService.ExecuteParallelCmds(gotocmds, null, null);
	}
}
