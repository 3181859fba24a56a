/// <summary>
/// Shared base for guide pointer commands: holds the configured widgetId, the UI found for it and a
/// waited flag, and drops the UI references on Final.
/// </summary>
public class GuideBaseAutoCmd : BaseAutoCmd
{
    public UIViewModelBase uvmb;
    public UIViewModelBase targetUI;
    public bool waited;

    [ModelFieldUniqAttribute(0)]
    public int widgetId;

    protected override void DoFinal()
    {
        uvmb = null;
        targetUI = null;
        base.DoFinal();
    }
}
