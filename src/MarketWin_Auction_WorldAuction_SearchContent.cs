/// <summary>
/// Search box of the market's world auction page. Each opening of the market window starts it empty.
/// </summary>
public class MarketWin_Auction_WorldAuction_SearchContent : UIViewModelBase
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
