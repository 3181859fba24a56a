/// <summary>
/// On each open, sets isToClickLatest. The first time only, guarded by isDirty, it fills the stall
/// and auction tab labels from their own text ids. When both search inputs are assigned, it lets
/// them react to the window opening.
/// </summary>
public class MarketWin : WindowModel 
{
    public MarketWin_Stall_Buy_Search stallSearchInput;
    public MarketWin_Auction_WorldAuction_SearchContent auctionSearchInput;

    public LabelModel stallLab;
    public LabelModel auctionLab;

    private bool isDirty = false;
    public bool isToClickLatest = false;

    private void OnOpen()
    {
        isToClickLatest = true;
        if (!isDirty && stallLab != null && auctionLab != null)
        {
            SetLabelData(stallLab, stallLab.textId);
            SetLabelData(auctionLab, auctionLab.textId);
            isDirty = true;
        }

        if (stallSearchInput != null && auctionSearchInput != null)
        {
            stallSearchInput.OnWinOpen();
            auctionSearchInput.OnWinOpen();
        }
    }
}
