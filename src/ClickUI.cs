/// <summary>
/// Clicks the widget widgetId of the top window, as if the player did, once it is shown.
/// </summary>
[ModelUniq(709)]
public class ClickUI : UIWaitBaseCmd
{
    protected override void DoExecute()
    {
        base.DoExecute();

        if (UIService.topWindow != null)
        {
            this.targetUI = UIService.topWindow.FindWidget(this.widgetId);
            if (this.targetUI != null && this.targetUI.gameObject.activeInHierarchy)
            {
                this.targetUI.SimulationClick();
                this.waited = true;
            }
        }
    }
}
