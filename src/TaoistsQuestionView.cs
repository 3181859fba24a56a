/*
 * Displays the current question: its title, plus either a running countdown or the
 * answer-published label once the question is answered or timed out. The bound question is also
 * passed on to the options sub-view.
 */
using System.Collections.Generic;

public class TaoistsQuestionView : UIViewModelBase
{
    public LabelModel    lblTimeRemaining;
    public LabelModel    lblAnswerPublish;
    public LabelModel    lblQuestionTitle;
    public UIViewModelBase options;

    private TaoistsQuestionModel mQuestion;
    private List<object>     mParam = new List<object>();

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);

        SetViewDatum(options, datum);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mQuestion = datum as TaoistsQuestionModel;
        if (mQuestion == null) return;

        bool completed = mQuestion.isAnswered || mQuestion.overtime;
        SetGameObjectState(lblTimeRemaining, !completed);
        SetGameObjectState(lblAnswerPublish, completed);

        SetLabelData(lblQuestionTitle, mQuestion.questionTxt);

        LabelModel lblModel = completed ? lblAnswerPublish : lblTimeRemaining;

        // The countdown starts from the question's rounded remaining seconds, on whichever label
        // is showing.
        CountDown(lblModel, mQuestion.timeRemaining, OnCountComplete);
    }

    void OnCountComplete(Realtimer rt)
    {
    }
}
