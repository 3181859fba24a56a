/*
 * Left panel of the question window. It shows the correct-answer ratio, the rewards earned and the
 * chest progress from a SimpleQuestionModel, and fills the ladder reward list from
 * QuestionService. Type 1 questions keep the chest controls. Other types hide the chest buttons
 * and the progress label, show the description, and use the interesting-question award title.
 * Clicking the closed chest claims it through QuestionService once enough answers are correct;
 * otherwise it shows how many are needed.
 */
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;

public class SimpleQuestionWin_LeftContent : UIViewModelBase {

	public LabelModel rightRateLab;
	public LabelModel getExpLab;
	public LabelModel getSilverCoinLab;
	public LabelModel getAwardTitleLab;
	public LabelModel anwserNumLab;
	public LabelModel anwserDescLab;
	public ButtonModel noOpenBoxBtn;
	public ButtonModel openBoxBtn;
	public UIEffectModel effectNoOpen;
	public UIEffectModel effectOpen;
	public SimpleQuestionWin_LadderAwardAdapter ladderAdapter;

	public int simpleQuestionTextId = 310006;
	public int interestingQuestionTextId = 310132;
	private bool isGet = false;

	public SimpleQuestionWin_LeftContent() {
	}

	protected override void Awake ()
	{
		base.Awake ();
	}

	protected override void DoOnDestroy ()
	{
		base.DoOnDestroy ();
	}

	protected override void DoLiteDatumChanged (LiteModelBase oldLiteDatum)
	{
	}

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();

		SimpleQuestionModel simpleQuestionModel = this.liteDatumAs<SimpleQuestionModel> ();
		if(simpleQuestionModel != null) {
			SetLabelData (rightRateLab, new List<object>() {simpleQuestionModel.rightAnswers, simpleQuestionModel.totalAnswers});
			SetLabelData (getExpLab, new List<object>() {simpleQuestionModel.getExp});
			SetLabelData (getSilverCoinLab, new List<object>() {simpleQuestionModel.getSilverCoin});
			// The shown count is capped at 6; for example, 8 right answers display as 6 against
			// the chest requirement.
			SetLabelData (anwserNumLab, new List<object>() {simpleQuestionModel.rightAnswers >= 6 ? 6 : simpleQuestionModel.rightAnswers, Formula.FMA_CHEST_QUESTION_COUNT});

			// For type 1 questions, the award title keeps its existing text and the chest buttons
			// are not touched here.
			bool isSimpleQuestion = (simpleQuestionModel.questionType == 1);
			SetGameObjectState (anwserDescLab, !isSimpleQuestion);
			if (!isSimpleQuestion) {
				SetLabelData (getAwardTitleLab, interestingQuestionTextId);
				SetGameObjectState (noOpenBoxBtn, false);
				SetGameObjectState (openBoxBtn, false);
				SetGameObjectState (anwserNumLab, false);
			}
		}

		// This runs even without a model, so the ladder list is filled either way.
		ladderAdapter.SetParam (QuestionService.GetSimpleQuestionAwardList ());
	}

	/// <summary>
	/// For type 1 only: shows the closed chest and the progress until the chest is taken, then
	/// shows the open chest.
	/// </summary>
	private void OnGetChestChangeEvt () {
		SimpleQuestionModel simpleQuestionModel = this.liteDatumAs<SimpleQuestionModel> ();
		if(simpleQuestionModel != null && simpleQuestionModel.questionType == 1)
		{
			SetGameObjectState (noOpenBoxBtn, !simpleQuestionModel.isGetChest);
			SetGameObjectState (openBoxBtn, simpleQuestionModel.isGetChest);
			SetGameObjectState (anwserNumLab, !simpleQuestionModel.isGetChest);
		}
	}

	private void OnClickNoOpenBoxBtn (ButtonModel btn)
	{
		SimpleQuestionModel simpleQuestionModel = this.liteDatumAs<SimpleQuestionModel> ();
		if(simpleQuestionModel != null) {
			// The right-answer count must reach Formula.FMA_CHEST_QUESTION_COUNT; otherwise a hint
			// with that number is shown and no request is sent.
			if (simpleQuestionModel.rightAnswers >= Formula.FMA_CHEST_QUESTION_COUNT) {
				// The callback shows a hint and starts the opened effect; it does not swap the
				// chest buttons itself.
				Singleton<QuestionService>.instance.QuestGetQuestionChest (() => {
					UIDefWinService.ShowPopHintByTextId(310010);
					effectOpen.SetState (true);
				});
			} else {
				UIDefWinService.ShowPopHintByTextId(310008, new List<object>() {Formula.FMA_CHEST_QUESTION_COUNT});
			}
		}
	}

	private void OnClickOpenBoxBtn (ButtonModel btn)
	{
		// The open chest only shows a hint.
		UIDefWinService.ShowPopHintByTextId(310009);
	}
}
