/// <summary>
/// Shows a bulletin's title and, on click, sends its model to the parent window under the name
/// OnClickItem, which BulletinWin handles.
/// </summary>
public class BulletinItemView : UIViewModelBase
{
    public LabelModel title;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var bulletinData2 = datumAs<BulletinModel>();
        // A datum that is not a BulletinModel leaves the title unchanged.
        if (bulletinData2 == null)
        {
            return;
        }
        SetLabelData(title, bulletinData2.nameStr);
    }

    protected override void OnClick()
    {
        NotifyParentWin("OnClickItem", datum);
    }

}
