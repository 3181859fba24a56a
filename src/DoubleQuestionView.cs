/*
 * Fills the question panel from a DoubleQuestionModel: correct count, index out of total, question
 * text with its arguments, the option list, and a countdown. The countdown label is hidden once
 * the question is overtime. A countdown starts only while the question is unanswered, and when it
 * finishes the label shows 0.
 */
using UnityEngine;
using System.Collections.Generic;

public class DoubleQuestionView : UIViewModelBase
{
    public LabelModel lbl_correctCount;
    public LabelModel lblTimeRemaining;
    public LabelModel lbl_question_Index;
    public LabelModel lblQuestionTex;
    public AdapterBase options;
    DoubleQuestionModel mQuestion;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mQuestion = datum as DoubleQuestionModel;
        if (mQuestion == null) return;

        SetLabelData(lbl_correctCount, new List<object> { mQuestion.correctCount });
        SetLabelData(lbl_question_Index, new List<object> { mQuestion.questionIndex, mQuestion.totalCount });
        bool overtime = mQuestion.overtime;
        SetGameObjectState(lblTimeRemaining, !overtime);
        // The question text is treated as a composite format string, and its args list supplies
        // the placeholder values.
        SetLabelData(lblQuestionTex,SetTitle(mQuestion.questionTxt, mQuestion.args.ToArray()));
        options.SetLiteData_New(mQuestion.options, true);
        if (!mQuestion.isAnswered)
        {
            // An answered question starts no countdown, so the label keeps whatever it last
            // showed.
            CountDown(lblTimeRemaining, mQuestion.timeRemaining, OnCountComplete);
        }
    }

    string SetTitle(string tex,object[] args)
    {
        // Formatting is attempted only when there is text and at least one argument; otherwise the
        // text comes back unchanged.
        if (!string.IsNullOrEmpty(tex) && args != null && args.Length > 0)
        {
            System.Text.StringBuilder tempCon=new System.Text.StringBuilder(1000);
            try
	        {
                tempCon.AppendFormat(tex, args);
	        }
	        catch (System.Exception)
	        {
                // A bad format string or a placeholder with no matching argument throws here, and
                // the raw text is shown instead, e.g. "Q{1}" with one argument shows as "Q{1}".
                return tex;
	        }
            return tempCon.ToString();
           
        }
        return tex;
    }

    void OnCountComplete(Realtimer rt)
    {
        SetLabelData(lblTimeRemaining, new List<object> { 0 });
    }
}
