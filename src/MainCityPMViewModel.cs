/*
 * Main city playing-method view model that, while entered, listens for marriage and mate question
 * pushes from the server and opens the matching question window with the current question from the
 * matching service. DoExit removes the same four handlers and closes both windows. A single
 * mQuestionWin reference is shared by both question types, and only the answer handlers store into
 * it.
 */
using GameS2CSprotoType;

public class MainCityPMViewModel : PlayingMethodViewModel
{
	private WindowModel mQuestionWin;
	public MainCityPMViewModel()
	{
	}

	protected override void DoEnter()
	{
		base.DoEnter();
		EventService.GSPushEvents.OnMarryQuestionInfo += OnMarryQuestionEvt;
		EventService.GSPushEvents.OnMarryQuestionAnswerInfo += OnMarryQuestionAnswerEvt;
		EventService.GSPushEvents.OnMateQuestionInfo += OnDoubleQuestionEvt;
		EventService.GSPushEvents.OnMateQuestionAnswer += OnDoubleQuestionAnswerEvt;
	}

	protected override void DoExit()
	{
		base.DoExit();
		EventService.GSPushEvents.OnMarryQuestionInfo -= OnMarryQuestionEvt;
		EventService.GSPushEvents.OnMarryQuestionAnswerInfo -= OnMarryQuestionAnswerEvt;
		EventService.GSPushEvents.OnMateQuestionInfo -= OnDoubleQuestionEvt;
		EventService.GSPushEvents.OnMateQuestionAnswer -= OnDoubleQuestionAnswerEvt;
		UIService.CloseWindow(Singleton<UIDefCfg>.instance.marryQuestionWin);
		UIService.CloseWindow(Singleton<UIDefCfg>.instance.doubleQuestionWin);
	}

	private void OnMarryQuestionEvt(game_s2c_marry_question_info.request request)
	{
		// Passes when no window is tracked, or when the tracked window is closed and a current
		// question exists.
		if(this.mQuestionWin == null || (this.mQuestionWin != null && !this.mQuestionWin.isOpen && MarriageQuestionService.gCurrQuestion != null))
		{
			// Opens only when the question text is non-empty, and the returned window is not kept,
			// so mQuestionWin stays as the answer handlers left it.
			if(!string.IsNullOrEmpty(MarriageQuestionService.gCurrQuestion.questionTxt))
				UIService.OpenWin(Singleton<UIDefCfg>.instance.marryQuestionWin, MarriageQuestionService.gCurrQuestion);
		}
	}

	private void OnMarryQuestionAnswerEvt(game_s2c_marry_question_answer_info.request request)
	{
		// Unlike the question handler, this checks no question text and keeps the opened window
		// for later checks.
		if(this.mQuestionWin == null || (this.mQuestionWin != null && !this.mQuestionWin.isOpen && MarriageQuestionService.gCurrQuestion != null))
			this.mQuestionWin = UIService.OpenWin(Singleton<UIDefCfg>.instance.marryQuestionWin,MarriageQuestionService.gCurrQuestion);
	}

	private void OnDoubleQuestionEvt(game_s2c_mate_question_info.request request)
	{
		// Same gate as the marriage question, but checked against the mate question service.
		if(this.mQuestionWin == null || (this.mQuestionWin != null && !this.mQuestionWin.isOpen && DoubleQuestionService.gCurrQuestion != null))
		{
			if(!string.IsNullOrEmpty(DoubleQuestionService.gCurrQuestion.questionTxt))
				UIService.OpenWin(Singleton<UIDefCfg>.instance.doubleQuestionWin, DoubleQuestionService.gCurrQuestion);
		}
	}
	
	private void OnDoubleQuestionAnswerEvt(game_s2c_mate_question_answer.request request)
	{
		// Keeps the opened window so later events see whether it is still open.
		if(this.mQuestionWin == null || (this.mQuestionWin != null && !this.mQuestionWin.isOpen && DoubleQuestionService.gCurrQuestion != null))
			this.mQuestionWin = UIService.OpenWin(Singleton<UIDefCfg>.instance.doubleQuestionWin,DoubleQuestionService.gCurrQuestion);
	}

}
