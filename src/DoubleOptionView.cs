/*
 * One answer option of the double quiz. It shows the option with its head label and reflects
 * selection, and after the question is answered it marks correct and wrong choices. Clicks select
 * only before answering.
 */
using UnityEngine;

public class DoubleOptionView : UIViewModelBase
{
    public Collider colli;
    public ToggleModel togOption;
    public LabelModel lblAnswer;
    public GameObject selectedCorrect;
    public GameObject selectedError;
    public GameObject noSelectedCorrect;
    public LabelModel lblOwnersChoose;
    public LabelModel lblOwnerAndYourChoose;
    public int[] selectHeadTextID;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var m = liteDatum as MarriageQuestionOptionModel;
        var doubleM = DoubleQuestionService.gCurrQuestion;
        if (m == null)
            return;

        // The collider follows the option's valid flag, so invalid options take no clicks.
        SetComponentState(colli, m.valid);
        this.SetToggleValue(togOption, m.selected);
        // selectHeadTextID needs an entry for every option idx; idx 0 takes its head text from
        // entry 0.
        SetLabelData(lblAnswer, TextService.GetTextModelFinalText(selectHeadTextID[m.idx]) + m.option);
        SetGameObjectState(selectedCorrect, m.correctAndSelect && doubleM.isAnswered);
        SetGameObjectState(selectedError, m.errorAndSelect && doubleM.isAnswered);
        SetGameObjectState(noSelectedCorrect, m.correctAndNoSelect && doubleM.isAnswered);
    }

    void OnOptionClicked()
    {
        var m = liteDatum as MarriageQuestionOptionModel;
        var doubleM = DoubleQuestionService.gCurrQuestion;
        if (m != null && !doubleM.isAnswered)
        {
            DoubleQuestionService.SelectAnswer(m);
        }
    }
}
