using UnityEngine;

/// <summary>
/// Clicks, as the player would, the widget widgetId of the top window once it is shown.
/// </summary>
public class PressUICmd : UIWaitBaseCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();

        if (UIService.topWindow != null)
        {
            targetUI = UIService.topWindow.FindWidget(widgetId);
        }
        if (targetUI != null && targetUI.gameObject.activeInHierarchy)
        {
            targetUI.SimulationClick();
            waited = true;
        }
    }
}
