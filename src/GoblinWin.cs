/// <summary>
/// Window that passes its datum on to the main, package and map pages whenever the datum changes,
/// skipping any page field that is null.
/// </summary>
public class GoblinWin : WindowModel
{
    private UIViewModelBase MainPage;

    private UIViewModelBase PackagePage;

    private UIViewModelBase MapPage;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);

        UpdateData();
    }

    private void UpdateData()
    {
        if (MainPage != null)
        {
            MainPage.datum = datum;
        }

        if (PackagePage != null)
        {
            PackagePage.datum = datum;
        }

        if (MapPage != null)
        {
            MapPage.datum = datum;
        }
    }
}
