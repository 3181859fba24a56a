/*
 * Fragment for the fate upgrade screen: a list row reports its fate through OnClickFate, which
 * hands it to the right panel. The fate is also remembered, so FocusItem can keep the list focused
 * on it after each adapter rebuild.
 */
using UnityEngine;

/// <summary>
/// 坐骑升阶界面逻辑
/// </summary>
public class MountFateView : FragmentModel
{
    public MountFateRightContent rightContent;
    public MountFateAdapter fateAdapter;

    MountMountFateModel currSelectMountFate;

    public RuleDescPopWin.ShowPos rulerPos = RuleDescPopWin.ShowPos.Left_Bottom_To_Top;
    public int leagueAwardRuler = 291033;


    #region 代码入口

    void OnClickFate(MountMountFateModel mountFate)
    {
        rightContent.datum = mountFate;;
        currSelectMountFate = mountFate;
    }

    void FocusItem()
    {
        if(fateAdapter != null)
        {
            fateAdapter.FocusItem(currSelectMountFate);
        }
    }

    void OnClickRuleBtn(ButtonModel btn)
    {
        UIDefWinService.ShowRuleDescPop(leagueAwardRuler, btn.gameObject, rulerPos);
    }
    #endregion
}
