/// <summary>
/// Joins the question contest of questionType: asks the server for its current question and opens
/// the question window after telling the player whether answering is still open.
/// </summary>
[ModelUniq(719)]
public class JoinQuestion : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public int questionType;

    protected override void DoExecute()
    {
        base.DoExecute();
        Singleton<QuestionService>.instance.QuestAnswerSeniorQuestion(questionType, 0, 0, false, true);
    }
}
