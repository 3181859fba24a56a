/*
 * Resolves an achievement cfgId to its parent classification and its own classification. For each
 * of these, it finds the first achievement-type row whose classify column matches and reads that
 * row's cfgId. Those two cfgIds and cfgId are formatted into an open-achievement command string,
 * which is parsed into commands.
 */
using System.Collections.Generic;
using UnityEngine;
//utility
/// <summary>
/// 跳转到成就界面，选中分类和具体成就
/// </summary>
[ModelUniq(785)]
public class SelectAchievementByCfgIdCmd : CmdBaseModel
{
	[ModelFieldUniq(0)]
	public int cfgId;

    public UIViewModelBase uvmb;
	/// <summary>
	/// 目标UI元素
	/// </summary>
	public UIViewModelBase targetUI;

    private BaseCmdExecutor gCmdExecutor;

	protected override void DoExecute()
	{
		base.DoExecute();

		int mainCfgId = CfgService.gAchievementModelCSVCfgLoader.Getparent_classifyById(cfgId);
		int type = CfgService.gAchievementModelCSVCfgLoader.GetclassifyById(cfgId);
		int mainTypeIdx = CfgService.gAchievementTypeModelCSVCfgLoader.sheet.FindFirstItemByHeaderName("classify", mainCfgId);
		int typeIdx = CfgService.gAchievementTypeModelCSVCfgLoader.sheet.FindFirstItemByHeaderName("classify", type);
		int parentCfgId = CfgService.gAchievementTypeModelCSVCfgLoader.GetcfgIdByIndex(mainTypeIdx);
		int typeCfgId = CfgService.gAchievementTypeModelCSVCfgLoader.GetcfgIdByIndex(typeIdx);
		string arg = UtilityService.Fmt.OpenAchievementCmd(parentCfgId, typeCfgId, cfgId);
		List<CmdBaseModel> cmds = ParamCfgsLoader.LoadList<CmdBaseModel>(arg);
		
		// The parallel executor this command started last time is removed before the new one
		// starts, so only the latest selection proceeds.
		CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
		gCmdExecutor = CmdService.ExecuteParallelCmds(cmds);
	}
}
