/// <summary>
/// Shows the selected bulletin's description text and passes its picture list to the AutoScroll
/// carousel.
/// </summary>
public class BulletinContentView : UIViewModelBase
{
    public LabelModel desc;
    public AutoScroll scroll;
    private string currentIcons;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var md = datumAs<BulletinModel>();
        SetLabelData(desc, md.descStr);
        // Skips reloading the carousel when the picture string has not changed, because
        // SetScrollIcon resets it to the first page.
        if (currentIcons == md.picListStr)
        {
            return;
        }
        currentIcons = md.picListStr;
        scroll.SetScrollIcon(md.scrollIconModelList);
    }
}
