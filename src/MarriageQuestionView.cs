/*
 * Main quiz panel bound to a MarriageQuestionModel datum. It hides the countdown label once
 * overtime is set, picks the tip text by question owner, shows the question text and passes the
 * option models to the options adapter. While the question is unanswered, it starts a countdown
 * from timeRemaining.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 婚宴答题
/// </summary>
public class MarriageQuestionView : UIViewModelBase
{
    public LabelModel lblQuestionTips;
    public LabelModel lblTimeRemaining;
    public LabelModel lblQuestionTex;

    public AdapterBase options;
    public int groomTextId = 402003;
    public int brideTextId = 402004;

    private MarriageQuestionModel mQuestion;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mQuestion = datum as MarriageQuestionModel;
        if (mQuestion == null) return;

        // Despite its name, showTime true hides the countdown label.
        bool showTime = mQuestion.overtime;
        SetGameObjectState(lblTimeRemaining, !showTime);

        // Uses groomTextId when questionOwner equals FMA_MARRY_QUESTION_FEMALE, otherwise
        // brideTextId.
        SetLabelData(lblQuestionTips, new List<object>() { TextService.GetTextModelFinalText(mQuestion.questionOwner == Formula.FMA_MARRY_QUESTION_FEMALE ? groomTextId : brideTextId) });
        SetLabelData(lblQuestionTex, mQuestion.questionTxt);

        options.SetLiteData_New<MarriageQuestionOptionModel>(mQuestion.options);

        // 显示倒计时  
        if (!mQuestion.isAnswered)
        {
            // OnCountComplete does nothing, so this view does not change overtime when the
            // countdown ends.
            CountDown(lblTimeRemaining, mQuestion.timeRemaining, OnCountComplete);
        }
    }

    private void OnCountComplete(Realtimer rt)
    {
    }
}
