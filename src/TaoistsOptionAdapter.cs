/// <summary>
/// Turns the bound question's option list into the adapter's lite data so one entry is shown per
/// option; a question without options clears the data, while a non-question datum leaves it
/// untouched.
/// </summary>
public class TaoistsOptionAdapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        TaoistsQuestionModel question = datum as TaoistsQuestionModel;
        if (question == null) return;

        if (question.options != null)
        {
            liteData = question.options.ConvertAll(x => (LiteModelBase)x);
        }
        else
        {
            liteData = null;
        }
    }
}
