/*
 * Finds or creates the goto-condition model for gotoConditionId and calls SetToBreak(true) when
 * its Check fails. A missing model lets the command pass.
 */
using UnityEngine;
//utility
/// <summary>
/// 检查条件
/// </summary>
[ModelUniq(787)]
public class CheckConditionCmd : CmdBaseModel
{
	[ModelFieldUniq(0)]
	public int gotoConditionId;
	
	protected override void DoExecute()
	{
		base.DoExecute();

		var model = SetService.FindElseCreateGotoConditionModel(gotoConditionId, gotoConditionId);
		if (model != null)
		{
			if (!model.Check())
			{
				SetToBreak(true);
			}
		}
	}
}
