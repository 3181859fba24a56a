/*
 * Maps a title cfgId to its parent classification and finds the first title-menu row whose
 * classify column equals that value. Its cfgId and cfgId are formatted into an open-title command
 * string, which is parsed into commands.
 */
using System.Collections.Generic;
using UnityEngine;
//utility
/// <summary>
/// 跳转到称号界面，选中分类和具体称号
/// </summary>
[ModelUniq(786)]
public class SelectTitleByCfgIdCmd : CmdBaseModel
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

		int parentId = CfgService.gTitleMenuModelCSVCfgLoader.GetparentClassifyById(cfgId);
		int typeIdx = CfgService.gTitleMenuModelCSVCfgLoader.sheet.FindFirstItemByHeaderName("classify", parentId);
		int parentCfgId = CfgService.gTitleMenuModelCSVCfgLoader.GetcfgIdByIndex(typeIdx);
		string arg = UtilityService.Fmt.OpenTitleCmd(parentCfgId, cfgId);
		List<CmdBaseModel> cmds = ParamCfgsLoader.LoadList<CmdBaseModel>(arg);
		
		// The parallel executor this command started last time is removed first, so only the
		// latest selection runs.
		CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
		gCmdExecutor = CmdService.ExecuteParallelCmds(cmds);
	}
}
