/// <summary>
/// Search box of the market's stall (player shop) buy page. Each opening of the market window starts it empty.
/// </summary>
public class MarketWin_Stall_Buy_Search : UIViewModelBase
{
    public UIInput input;

    public void OnWinOpen()
    {
        if (input != null)
        {
            input.value = string.Empty;
        }
    }
}
