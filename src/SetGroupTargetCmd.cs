/*
 * Reads the minimum and maximum level of group target targetId from config. It then requests a
 * change of the group's limited info to that target and range, reporting the reply through
 * GsCallBack.
 */
using UnityEngine;

//utility
/// <summary>
/// 查找GroupTarget配置项设置组队目标要求
/// </summary>
[ModelUniq(781)]
public class SetGroupTargetCmd : QuestWaitBaseCmd
{
	[ModelFieldUniq(0)]
	public int targetId;
	
	protected override void DoExecute()
	{
		base.DoExecute();

		int min = CfgService.gGameGroupTargetCfgModelCSVCfgLoader.GetminLevelById(targetId);
		int max = CfgService.gGameGroupTargetCfgModelCSVCfgLoader.GetmaxLevelById(targetId);
		GameFacade.QuestChangeGroupLimitedInfo(targetId, min, max, GsCallBack);
	}
}
