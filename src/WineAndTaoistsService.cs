/*
 * Owns the two global models for the banquet and its question round. Awake creates and links them,
 * and server pushes are copied into them. Drink sends a commit request and reports its error
 * number to a handler. SelectAnswer marks the option locally and then sends it, but only while the
 * question is idle.
 */
using UnityEngine;

public class WineAndTaoistsService : Singleton<WineAndTaoistsService> 
{
	public static WineTaoistsModel gWineTaoists { get; private set; }
	public static TaoistsQuestionModel gCurrQuestion { get; private set; }
	
	private void Awake()
	{
		gWineTaoists = SetService.CreateGlobalModel<WineTaoistsModel>();
		gCurrQuestion = SetService.CreateGlobalModel<TaoistsQuestionModel>();
		// Linking must follow both creations, because the banquet model is given the question
		// instance itself.
		gWineTaoists.SetQuestion(gCurrQuestion);
		EventService.GSPushEvents.OnAlcoholUpdate += OnAlcoholUpdateEvt;
		EventService.GSPushEvents.OnAlcoholQuestion += OnAlcoholQuestionEvt;
	}
	
	private void OnAlcoholUpdateEvt(GameS2CSprotoType.game_s2c_alcohol_update.request request)
	{
		gWineTaoists._UpdateFromNet(request);
	}
	
	private void OnAlcoholQuestionEvt(GameS2CSprotoType.game_s2c_alcohol_question.request request)
	{
		gCurrQuestion._UpdateFromNet(request);
	}
	
	public static void Drink(RPCResponseHandle handler)
	{
		// The handler runs only when the reply is a commit response; its error number is cast to
		// int before being passed on.
		GameFacade.QuestAlcoholDrink((rsp=>{
			var response = rsp as GameSprotoType.game_c2s_alcohol_commit.response;
			if (response != null && handler!=null) {
				handler((int)response.errno, response.err_args);
			}
		}));
	}
	
	public static void SelectAnswer(QuestionOptionModel option)
	{
		if (option == null) {
			return;
		}
		if (gCurrQuestion == null) {
			return;
		}
		// Only an idle question accepts an answer; in any other state the selection is dropped
		// without a request.
		if (gCurrQuestion.state != TaoistsQuestionModel.State.idle) {
			return;
		}
		gCurrQuestion.Select(option);
		Debug.Log("我的答案" + option.idx);
		GameFacade.QuestAlcoholAnwser(option.idx);
	}
	
	/// <summary>
	/// Replaces both global models with fresh ones. The new banquet model is linked to the new
	/// question model again here.
	/// </summary>
	private void onReturnToLogin()
	{
		if (gWineTaoists != null) {
			GameObject.Destroy(gWineTaoists);
		}
		gWineTaoists = SetService.CreateGlobalModel<WineTaoistsModel>();
		if (gCurrQuestion != null) {
			GameObject.Destroy(gCurrQuestion);
		}
		gCurrQuestion = SetService.CreateGlobalModel<TaoistsQuestionModel>();
		gWineTaoists.SetQuestion(gCurrQuestion);
	}
}
