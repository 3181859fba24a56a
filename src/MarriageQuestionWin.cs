/// <summary>
/// 婚宴竞答界面
/// </summary>
public class MarriageQuestionWin : WindowModel
{
    public UIViewModelBase question;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        // Passes the window's datum to the question view without calling the base DoDatumChanged.
        SetViewDatum(question, datum);
    }
}
