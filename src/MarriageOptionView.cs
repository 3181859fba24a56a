/*
 * Row view for one answer option in the wedding quiz. It reads its option model and the shared
 * current question. It enables the collider only while the option is valid and shows the toggle,
 * the option text and the owner labels. Once the question is answered, it shows one of three
 * result markers. A click sends the choice through MarriageQuestionService.SelectAnswer while the
 * question is still unanswered.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 婚宴答题选项
/// </summary>
public class MarriageOptionView : UIViewModelBase
{
    public Collider colli;
    public ToggleModel togOption;
    public LabelModel lblAnswer;
    public GameObject selectedCorrect;
    public GameObject selectedError;
    public GameObject noSelectedCorrect;
    public int groomTextId = 402003;
    public int brideTextId = 402004;
    public LabelModel lblOwnersChoose;   // 新郎新娘的选择
    public LabelModel lblOwnerAndYourChoose; // 你和新娘/新郎 你们的选择

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarriageQuestionOptionModel optModel = liteDatum as MarriageQuestionOptionModel;
        MarriageQuestionModel model = MarriageQuestionService.gCurrQuestion;
        if (optModel == null)
        {
            return;
        }
        SetComponentState(colli, optModel.valid);
        SetToggleValue(togOption, optModel.selected);
        SetLabelData(lblAnswer, optModel.option);
        // Both labels get the same text: brideTextId when questionOwner equals
        // FMA_MARRY_QUESTION_MALE, otherwise groomTextId.
        SetLabelData(lblOwnersChoose, new List<object>() { TextService.GetTextModelFinalText(model.questionOwner == Formula.FMA_MARRY_QUESTION_MALE ? brideTextId : groomTextId) });
        SetLabelData(lblOwnerAndYourChoose, new List<object>() { TextService.GetTextModelFinalText(model.questionOwner == Formula.FMA_MARRY_QUESTION_MALE ? brideTextId : groomTextId) });
        // True when socialDic has key 2 and either the question owner is the male constant and
        // selfSex is not 0, or the owner is the female constant and selfSex is 0.
        bool ownerLeave = SocialExtraService.socialDic.ContainsKey(2) && (model.questionOwner == (uint)Formula.FMA_MARRY_QUESTION_MALE && ZoneObjectService.selfSex != 0 || model.questionOwner == (uint)Formula.FMA_MARRY_QUESTION_FEMALE && ZoneObjectService.selfSex == 0);
        // With ownerLeave set, the two "correct" markers are hidden and selectedError shows for
        // any option that is selected or correct. For example, in an answered question a correct
        // but unselected option then shows only selectedError.
        SetGameObjectState(selectedCorrect, optModel.correctAndSelect && model.isAnswered && !ownerLeave);
        SetGameObjectState(selectedError, (optModel.errorAndSelect || (ownerLeave && (optModel.Selected || optModel.correct))) && model.isAnswered);
        SetGameObjectState(noSelectedCorrect, optModel.correctAndNoSelect && model.isAnswered && !ownerLeave);
    }

    /// <summary>
    /// Ignored once the question is answered. SelectAnswer also checks that the question is idle.
    /// </summary>
    private void OnOptionClicked()
    {
        MarriageQuestionOptionModel optModel = liteDatum as MarriageQuestionOptionModel;
        MarriageQuestionModel model = MarriageQuestionService.gCurrQuestion;
        if (optModel != null && !model.isAnswered)
        {
            MarriageQuestionService.SelectAnswer(optModel);
        }
    }
}
