/// <summary>
/// Button that closes every pop-up window after its base click handling.
/// </summary>
public class PopWinButtonModel : ButtonModel
{
    protected override void OnClick()
    {
        base.OnClick();

        UIService.CloseAllPopWindows();
    }
}
