/*
 * Points the guide at a widget of the top window, found by widgetId, when that widget is active
 * and not fully transparent. It marks the command as waited and hides the pointer on Unexecute.
 * Its PointCond drives the retries and completion.
 */
using UnityEngine;

[ModelUniqAttribute(801)]
public class PointWinCmd : GuideBaseAutoCmd
{
    [ModelFieldUniqAttribute(1)]
    public string pointType;
    [ModelFieldUniqAttribute(2)]
    public int txtId;
    [ModelFieldUniqAttribute(3)]
    public int effectType;
    [ModelFieldUniqAttribute(4)]
    public bool exclusive;
    [ModelFieldUniqAttribute(5)]
    public bool hideToComplete;

    private void OnCompleted()
    {
        GuideService.HidePointWidget();
    }

    public override void Execute()
    {
        base.Execute();
        // Without a top window, targetUI keeps whatever value it had before.
        if (UIService.topWindow != null)
            targetUI = UIService.topWindow.FindWidget(widgetId);
        // Points only at a widget that can be seen. Otherwise waited stays false, which makes
        // PointCond retry.
        if (targetUI != null && targetUI.gameObject.activeInHierarchy && targetUI.widget.finalAlpha > 0)
        {
            GuideService.PointWidget(targetUI, pointType, txtId, exclusive, effectType, hideToComplete);
            waited = true;
        }
    }

    public override void Unexecute()
    {
        base.Unexecute();
        OnCompleted();
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // The condition keeps a reference back to this command to re-run Execute and read targetUI
        // and waited.
        return new PointCond() { rootCmd = this };
    }
}
