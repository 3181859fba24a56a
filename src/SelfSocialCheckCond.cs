
/// <summary>
/// Passes only when socialDic has a key for socialId, whatever its value; a null dictionary or a
/// missing key fails and may show hintTxt.
/// </summary>
[ModelUniq(1330)]
public class SelfSocialCheckCond : CheckConditonBase
{
	[ModelFieldUniq(0)]
	public int socialId;

	[ModelFieldUniq(1)]
	public int hintTxt;

	protected override bool DoExecute()
	{
		if (SocialExtraService.socialDic == null || !SocialExtraService.socialDic.ContainsKey(this.socialId))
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
