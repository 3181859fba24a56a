/*
 * Shows the mount fate clicked in the list in the right-hand panel and remembers it. FocusItem can
 * then bring the adapter back to that fate after the list is rebuilt. The rule button opens a rule
 * description popup anchored to the button.
 */
using UnityEngine;

public class TargetMountFateView : FragmentModel
{
	public MountFateRightContent rightContent;
	public TargetMountFateAdapter fateAdapter;
	public RuleDescPopWin.ShowPos rulerPos = RuleDescPopWin.ShowPos.Left_Bottom_To_Top;
	public int leagueAwardRuler = 291033;

	private MountMountFateModel currSelectMountFate;

	void OnClickFate (MountMountFateModel mountFate)
	{
		rightContent.datum = mountFate;
		currSelectMountFate = mountFate;
	}

	void FocusItem ()
	{
		if (fateAdapter != null) {
			fateAdapter.FocusItem<MountMountFateModel> (currSelectMountFate);
		}
	}

	void OnClickRuleBtn (ButtonModel btn)
	{
		UIDefWinService.ShowRuleDescPop (leagueAwardRuler, btn.gameObject, rulerPos, 0);
	}
}
