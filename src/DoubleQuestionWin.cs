/// <summary>
/// Hands the window's datum to its question view each time the datum changes.
/// </summary>
public class DoubleQuestionWin : WindowModel
{
    public UIViewModelBase question;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        SetViewDatum(question, datum);
    }
}
