/*
 * Right panel of the question window, showing the question number, the question text and the
 * answers. When the model holds previous answers, it shows them first. After showNextTime, a
 * TimerService callback switches to the current answer list, title and question text, or to the
 * tips label when there is no next question. Without previous answers it shows the current
 * question at once.
 */
using System.Collections.Generic;
using UnityEngine;

public class SimpleQuestionWin_RightContent : UIViewModelBase
{
	public LabelModel titleNumLab;
	public LabelModel titleContentLab;
	public LabelModel correctContentLab;
	public UIWidget haveQuestionWidget;
	public GameObject tipsLab;
	public SimpleQuestionWin_AnwserAdapter adapter;
	public int simpleQuestionTitleNumId = 310012;
	public int interestingQuestionTitleNumId = 310131;

	public float showNextTime;

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();

		SimpleQuestionModel model = this.liteDatumAs<SimpleQuestionModel>();
		if(model != null) {
			// The correct-count label is visible only for type 1 questions.
			SetGameObjectState (correctContentLab, (model.questionType == 1));
			if (model.oldAnswerList != null && model.oldAnswerList.Count > 0) {
				adapter.SetParam (model.oldAnswerList);
				// The callback captures this model, so it applies the model that was current when
				// it was scheduled, even if liteDatum changes before it fires.
				TimerService.AddIntervalEvt (showNextTime, (Realtimer rt) => {
					adapter.SetParam (model.answerList);
					// A nextQuestId of 0 hides the question widget and shows tipsLab.
					SetGameObjectState (haveQuestionWidget, !(model.nextQuestId == 0));
					SetGameObjectState (tipsLab, (model.nextQuestId == 0));
					if(model.questionType == 1)
					{
						// Type 1 uses interestingQuestionTitleNumId and other types use
						// simpleQuestionTitleNumId, both with idx and maxAnswers.
						SetLabelData (titleNumLab, interestingQuestionTitleNumId, new List<object> { model.idx,model.maxAnswers});
						SetLabelData (correctContentLab, new List<object> { model.rightAnswers,model.maxAnswers});
					}
					else
					{
						SetLabelData (titleNumLab, simpleQuestionTitleNumId, new List<object> { model.idx,model.maxAnswers});
					}
					// A missing question config passes null as the text parameter.
					SetLabelData (titleContentLab, new List<object> { model.nextQuestionCfg != null ? model.nextQuestionCfg.questionTxt : null});
				});

			} else {
				// On the immediate path the correct count is written for every type, although the
				// label is visible only for type 1.
				SetLabelData (correctContentLab, new List<object> { model.rightAnswers,model.maxAnswers});
				adapter.SetParam (model.answerList);
				SetGameObjectState (haveQuestionWidget, true);
				SetGameObjectState (tipsLab, false);
				if(model.questionType == 1)
				{
					SetLabelData (titleNumLab, interestingQuestionTitleNumId, new List<object> { model.idx,model.maxAnswers});
				}
				else
				{
					SetLabelData (titleNumLab, simpleQuestionTitleNumId, new List<object> { model.idx,model.maxAnswers});
				}

				SetLabelData (titleContentLab, new List<object> { model.nextQuestionCfg != null ? model.nextQuestionCfg.questionTxt : null});
			}
		}
	}
}
