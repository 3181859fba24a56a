/*
 * Shows one answer option of the question and forwards a click on it to
 * WineAndTaoistsService.SelectAnswer.
 */
using UnityEngine;

public class TaoistsOptionView : UIViewModelBase
{
    public GameObject view;
    public Collider   colli;
    public ToggleModel togOption;
    public LabelModel lblAnswer;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        QuestionOptionModel option = liteDatum as QuestionOptionModel;
        if (option == null) return;

        // The collider is enabled only while the option is valid, so clicks stop once the question
        // is answered or has timed out.
        SetComponentState(colli, option.valid);
        this.SetToggleValue(togOption, option.selected);
        SetLabelData(lblAnswer, option.option);
    }

    void OnOptionClicked()
    {
        QuestionOptionModel option = liteDatum as QuestionOptionModel;
        if (option != null)
        {
            WineAndTaoistsService.SelectAnswer(option);
        }
    }
}
