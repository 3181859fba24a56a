/// <summary>
/// Sets the toggle widgetId of the top window on (value not 0) or off, once it is shown.
/// </summary>
[ModelUniq(704)]
public class SetToggleValue : UIWaitBaseCmd
{
    [ModelFieldUniq(1)]
    public int value = 0;

    protected override void DoExecute()
    {
        base.DoExecute();

        if (UIService.topWindow != null)
        {
            this.targetUI = UIService.topWindow.FindWidget(this.widgetId);
            if (this.targetUI != null && this.targetUI.gameObject.activeInHierarchy)
            {
                UIToggle toggle = this.targetUI.GetComponent<UIToggle>();
                if (toggle != null)
                {
                    toggle.value = this.value != 0;
                }
                this.waited = true;
            }
        }
    }
}
