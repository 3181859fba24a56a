/*
 * Passes only when partyId appears in SocialExtraService.partyList; a null list or a missing id
 * fails and may show hintTxt.
 */
using System;

[ModelUniq(1331)]
public class PartyOpenCheckCond : CheckConditonBase
{
	[ModelFieldUniq(0)]
	public int partyId;

	[ModelFieldUniq(1)]
	public int hintTxt;

	protected override bool DoExecute()
	{
		if (SocialExtraService.partyList == null || !SocialExtraService.partyList.Contains(this.partyId))
		{
			if (this.showHint)
			{
				UIDefWinService.ShowPopHintByTextId(this.hintTxt, null);
			}
			return false;
		}
		return true;
	}
}
