//utility
/// <summary>
/// 设置队伍开始自动匹配
/// </summary>
[ModelUniq(782)]
public class SetTeamAutoMatchCmd : CmdBaseModel
{
	[ModelFieldUniq(0)]
	public int targetId;
	
	protected override void DoExecute()
	{
		base.DoExecute();

		// Auto match is requested only when the player is in a group and is its leader. Otherwise
		// the command calls SetToBreak(true).
		if (GroupService.instance.isInGroup() && GroupService.instance.myGroup.bLeader)
		{
			GameFacade.QuestSetGroupAutoMatch(1, 0, targetId);
		}
		else
		{
			SetToBreak(true);
		}
	}
}
