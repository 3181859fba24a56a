/// <summary>
/// Bulletin window: on open it requests fresh bulletins and refreshes the list; clicking an item
/// shows it in the content view.
/// </summary>
public class BulletinWin : WindowModel
{
    public BulletinItemAdapter itemAdapter;
    public BulletinContentView contentView;
    public UIScrollView scrollView;

    private void OnOpen()
    {
        BulletinService.GetBulletin();
        // Refreshes with whatever the set holds now; the network reply is applied later in
        // GetAnnounceCB.
        itemAdapter.Refresh();
        DebugerService.Tick("BulletinWin.OnOpen");
    }

    private void OnClickItem(ModelBase data)
    {
        contentView.datum = data;
        if (scrollView != null)
        {
            // Returns the content scroll view to its start so a newly chosen bulletin is not shown
            // part-way down.
            scrollView.ResetPosition();
        }
    }
}
