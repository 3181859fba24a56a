/*
 * Compares the player's sex with the sex of the other members of their group. With equal set, it
 * passes only if they all match the player; otherwise it passes only if at least one differs.
 * Outside a group it fails without a hint.
 */
using System.Collections.Generic;

[ModelUniq(1328)]
public class GroupSexCheckCond : CheckConditonBase
{
	[ModelFieldUniq(0)]
	public bool equal;

	[ModelFieldUniq(1)]
	public int equalHint;

	[ModelFieldUniq(2)]
	public int unequalHint;

	protected override bool DoExecute()
	{
		if (Singleton<GroupService>.instance.isInGroup())
		{
			List<GameGroupMemberModel> memberModelList = Singleton<GroupService>.instance.myGroup.groupMemberSet.GetAllModels();
			// The starting value is the answer for a group with no other members: equal passes and
			// unequal fails.
			bool condition = this.equal;
			for (int i = 0, cnt = memberModelList.Count; i < cnt; i++)
			{
				if (memberModelList[i].uid == ZoneObjectService.selfUid)
				{
					continue;
				}

				if (this.equal)
				{
					if (ZoneObjectService.selfSex != memberModelList[i].sex)
					{
						condition = false;
						break;
					}
				}
				else
				{
					if (ZoneObjectService.selfSex != memberModelList[i].sex)
					{
						condition = true;
						break;
					}
				}
			}
			if (!condition && this.showHint)
			{
				if (this.equal)
				{
					UIDefWinService.ShowPopHintByTextId(this.equalHint, null);
				}
				else
				{
					UIDefWinService.ShowPopHintByTextId(this.unequalHint, null);
				}
			}
			return condition;
		}
		return false;

	}
}
