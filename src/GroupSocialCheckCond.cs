/*
 * Passes only when the player is in a group and every member uid, the player's own included, is
 * listed in socialDic under socialId. A missing or null entry fails silently, while an unlisted
 * member shows hintTxt.
 */
using System.Collections.Generic;

[ModelUniq(1329)]
public class GroupSocialCheckCond : CheckConditonBase
{
	[ModelFieldUniq(0)]
	public int socialId;

	[ModelFieldUniq(1)]
	public int hintTxt;

	protected override bool DoExecute()
	{
		if (Singleton<GroupService>.instance.isInGroup())
		{
			List<GameGroupMemberModel> memberModelList = Singleton<GroupService>.instance.myGroup.groupMemberSet.GetAllModels();
			if (SocialExtraService.socialDic != null && SocialExtraService.socialDic.ContainsKey(this.socialId) && SocialExtraService.socialDic[this.socialId] != null)
			{
				for(int i = 0, cnt = memberModelList.Count; i < cnt ; i++)
				{
					if (!SocialExtraService.socialDic[this.socialId].Contains(memberModelList[i].uid))
					{
						if (this.showHint)
						{
							UIDefWinService.ShowPopHintByTextId(this.hintTxt, null);
						}
						return false;
					}
				}
				return true;
			}
		}
		return false;

	}
}
