/*
 * Clicking opens the rule popup for rulerId anchored at this button, with rulerPos as the
 * placement and offsetZ as the depth shift.
 */
using UnityEngine;

/// <summary>
/// 规则按钮
/// </summary>
public class RulerBtn : UIViewModelBase
{
    public int rulerId;
    public int offsetZ;
    public RuleDescPopWin.ShowPos rulerPos = RuleDescPopWin.ShowPos.Left_Bottom_To_Top;

    protected override void OnClick()
    {
        base.OnClick();
        UIDefWinService.ShowRuleDescPop(rulerId, gameObject, rulerPos, offsetZ);
    }
}
