/// <summary>
/// Puts a clicked gang model into the attached add-gang view's datum. Does nothing when that view
/// is not set.
/// </summary>
public class GangListWin : WindowModel
{
    public GangPlatformWin_AddGang addGangView;

    public void OnClickGangItem(PlayerGangModel model)
    {
        if (addGangView != null)
            addGangView.datum = model;
    }
}
