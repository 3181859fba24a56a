/*
 * Turns server replies to game_c2s requests into client events, with one private static handler
 * per request. Each handler builds a response wrapper specific to its request from the request
 * object and timeout flag. It then casts the generic Sproto response to that request's typed
 * response and stores it as the wrapper's param. The error event and the wrapper go to eh, and a
 * true result ends the handler. Otherwise the parameterless Succeed event fires first, then the
 * Response event receives the typed param, and an event with no subscribers is skipped.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.AI;


public static partial class GameResponse2EventConvertor
{
	/// <summary>
	/// Handles the reply to game_c2s_20v20_confirm. The same four steps recur in every handler
	/// below, differing only in the wrapper type, the cast target and the three event fields used.
	/// </summary>
	private static void game_c2s_20v20_confirm(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		// The wrapper keeps the originating request and the timeout flag together with the payload
		// set on the next line, so one object carries all three into eh.
		Game20v20ConfirmResponse resp  = new Game20v20ConfirmResponse(req, timeout);
		// This is an explicit cast, so a response of any other Sproto type throws
		// InvalidCastException here, while a null response passes through and leaves param null.
		resp.param                     = (GameSprotoType.game_c2s_20v20_confirm.response)response;
		// A true result from eh ends the handler, so neither success event fires for that reply.
		// param is set beforehand, so the wrapper given to eh already carries the typed payload.
		if (eh(ev.On20v20ConfirmErrorEvt, resp)) return;
		// An event with no subscribers is null, and invoking it would throw
		// NullReferenceException, hence the check. The Succeed event takes no arguments and runs
		// before the Response event.
		if (ev.On20v20ConfirmSucceedEvt != null) {
			ev.On20v20ConfirmSucceedEvt ();
		}
		// Subscribers receive only resp.param, not the request or the timeout flag. If a Succeed
		// subscriber above throws, the exception leaves the method and this event is not raised.
		if (ev.On20v20ConfirmResponseEvt != null) {
			ev.On20v20ConfirmResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_20v20_sign_in replies. Example: with eh returning false and only
	/// On20v20SignInResponseEvt subscribed, the Succeed check is skipped and that subscriber alone
	/// receives the cast sign-in response.
	/// </summary>
	private static void game_c2s_20v20_sign_in(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		Game20v20SignInResponse resp  = new Game20v20SignInResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_20v20_sign_in.response)response;
		if (eh(ev.On20v20SignInErrorEvt, resp)) return;
		if (ev.On20v20SignInSucceedEvt != null) {
			ev.On20v20SignInSucceedEvt ();
		}
		if (ev.On20v20SignInResponseEvt != null) {
			ev.On20v20SignInResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_20v20_sign_list replies through Game20v20SignListResponse. Listeners that
	/// need the reply contents must subscribe to On20v20SignListResponseEvt, because
	/// On20v20SignListSucceedEvt carries no data.
	/// </summary>
	private static void game_c2s_20v20_sign_list(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		Game20v20SignListResponse resp  = new Game20v20SignListResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_20v20_sign_list.response)response;
		if (eh(ev.On20v20SignListErrorEvt, resp)) return;
		if (ev.On20v20SignListSucceedEvt != null) {
			ev.On20v20SignListSucceedEvt ();
		}
		if (ev.On20v20SignListResponseEvt != null) {
			ev.On20v20SignListResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_GM_commond replies with GameGMCommondResponse. The cast target must be the
	/// response nested in GameSprotoType.game_c2s_GM_commond, since any other proto's response
	/// fails the cast at run time.
	/// </summary>
	private static void game_c2s_GM_commond(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameGMCommondResponse resp  = new GameGMCommondResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_GM_commond.response)response;
		if (eh(ev.OnGMCommondErrorEvt, resp)) return;
		if (ev.OnGMCommondSucceedEvt != null) {
			ev.OnGMCommondSucceedEvt ();
		}
		if (ev.OnGMCommondResponseEvt != null) {
			ev.OnGMCommondResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_accept_task replies. Because delegates are multicast, every handler
	/// attached to OnAcceptTaskSucceedEvt runs, in subscription order, before any
	/// OnAcceptTaskResponseEvt handler.
	/// </summary>
	private static void game_c2s_accept_task(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAcceptTaskResponse resp  = new GameAcceptTaskResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_accept_task.response)response;
		if (eh(ev.OnAcceptTaskErrorEvt, resp)) return;
		if (ev.OnAcceptTaskSucceedEvt != null) {
			ev.OnAcceptTaskSucceedEvt ();
		}
		if (ev.OnAcceptTaskResponseEvt != null) {
			ev.OnAcceptTaskResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_active_equip_suit replies. When eh returns true, the method returns before
	/// touching either OnActiveEquipSuit success event.
	/// </summary>
	private static void game_c2s_active_equip_suit(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameActiveEquipSuitResponse resp  = new GameActiveEquipSuitResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_active_equip_suit.response)response;
		if (eh(ev.OnActiveEquipSuitErrorEvt, resp)) return;
		if (ev.OnActiveEquipSuitSucceedEvt != null) {
			ev.OnActiveEquipSuitSucceedEvt ();
		}
		if (ev.OnActiveEquipSuitResponseEvt != null) {
			ev.OnActiveEquipSuitResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_active_title replies. resp lives only for this call, so a listener that
	/// needs the typed data later must keep the param it receives from OnActiveTitleResponseEvt.
	/// </summary>
	private static void game_c2s_active_title(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameActiveTitleResponse resp  = new GameActiveTitleResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_active_title.response)response;
		if (eh(ev.OnActiveTitleErrorEvt, resp)) return;
		if (ev.OnActiveTitleSucceedEvt != null) {
			ev.OnActiveTitleSucceedEvt ();
		}
		if (ev.OnActiveTitleResponseEvt != null) {
			ev.OnActiveTitleResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_activity_boss_list replies, passing the wrapper to eh together with
	/// OnActivityBossListErrorEvt, which this method never invokes itself.
	/// </summary>
	private static void game_c2s_activity_boss_list(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameActivityBossListResponse resp  = new GameActivityBossListResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_activity_boss_list.response)response;
		if (eh(ev.OnActivityBossListErrorEvt, resp)) return;
		if (ev.OnActivityBossListSucceedEvt != null) {
			ev.OnActivityBossListSucceedEvt ();
		}
		if (ev.OnActivityBossListResponseEvt != null) {
			ev.OnActivityBossListResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_activity_challenge replies. Being private static, it can be referenced only
	/// from code inside GameResponse2EventConvertor.
	/// </summary>
	private static void game_c2s_activity_challenge(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameActivityChallengeResponse resp  = new GameActivityChallengeResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_activity_challenge.response)response;
		if (eh(ev.OnActivityChallengeErrorEvt, resp)) return;
		if (ev.OnActivityChallengeSucceedEvt != null) {
			ev.OnActivityChallengeSucceedEvt ();
		}
		if (ev.OnActivityChallengeResponseEvt != null) {
			ev.OnActivityChallengeResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_activity_list replies. Trace: a non-null typed response, eh returning false
	/// and both events subscribed yield one OnActivityListSucceedEvt call, then one
	/// OnActivityListResponseEvt call with that response.
	/// </summary>
	private static void game_c2s_activity_list(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameActivityListResponse resp  = new GameActivityListResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_activity_list.response)response;
		if (eh(ev.OnActivityListErrorEvt, resp)) return;
		if (ev.OnActivityListSucceedEvt != null) {
			ev.OnActivityListSucceedEvt ();
		}
		if (ev.OnActivityListResponseEvt != null) {
			ev.OnActivityListResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_add_league_money replies. The null checks let a reply arrive while nothing
	/// subscribes to either OnAddLeagueMoney success event, in which case only eh runs.
	/// </summary>
	private static void game_c2s_add_league_money(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAddLeagueMoneyResponse resp  = new GameAddLeagueMoneyResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_add_league_money.response)response;
		if (eh(ev.OnAddLeagueMoneyErrorEvt, resp)) return;
		if (ev.OnAddLeagueMoneySucceedEvt != null) {
			ev.OnAddLeagueMoneySucceedEvt ();
		}
		if (ev.OnAddLeagueMoneyResponseEvt != null) {
			ev.OnAddLeagueMoneyResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_add_socail_extra replies. The timeout flag goes only into
	/// GameAddSocailExtraResponse, so it reaches eh but neither success event.
	/// </summary>
	private static void game_c2s_add_socail_extra(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAddSocailExtraResponse resp  = new GameAddSocailExtraResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_add_socail_extra.response)response;
		if (eh(ev.OnAddSocailExtraErrorEvt, resp)) return;
		if (ev.OnAddSocailExtraSucceedEvt != null) {
			ev.OnAddSocailExtraSucceedEvt ();
		}
		if (ev.OnAddSocailExtraResponseEvt != null) {
			ev.OnAddSocailExtraResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_add_socail_relate replies. An exception thrown inside eh propagates out of
	/// this method, and then no OnAddSocailRelate event fires.
	/// </summary>
	private static void game_c2s_add_socail_relate(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAddSocailRelateResponse resp  = new GameAddSocailRelateResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_add_socail_relate.response)response;
		if (eh(ev.OnAddSocailRelateErrorEvt, resp)) return;
		if (ev.OnAddSocailRelateSucceedEvt != null) {
			ev.OnAddSocailRelateSucceedEvt ();
		}
		if (ev.OnAddSocailRelateResponseEvt != null) {
			ev.OnAddSocailRelateResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_agree_group_apply replies. A null response still reaches
	/// OnAgreeGroupApplyResponseEvt as a null param if eh returns false, so its subscribers receive
	/// null in that case.
	/// </summary>
	private static void game_c2s_agree_group_apply(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAgreeGroupApplyResponse resp  = new GameAgreeGroupApplyResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_agree_group_apply.response)response;
		if (eh(ev.OnAgreeGroupApplyErrorEvt, resp)) return;
		if (ev.OnAgreeGroupApplySucceedEvt != null) {
			ev.OnAgreeGroupApplySucceedEvt ();
		}
		if (ev.OnAgreeGroupApplyResponseEvt != null) {
			ev.OnAgreeGroupApplyResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_agree_group_map replies via GameAgreeGroupMapResponse and the three
	/// OnAgreeGroupMap events, with the error event consulted through eh first.
	/// </summary>
	private static void game_c2s_agree_group_map(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAgreeGroupMapResponse resp  = new GameAgreeGroupMapResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_agree_group_map.response)response;
		if (eh(ev.OnAgreeGroupMapErrorEvt, resp)) return;
		if (ev.OnAgreeGroupMapSucceedEvt != null) {
			ev.OnAgreeGroupMapSucceedEvt ();
		}
		if (ev.OnAgreeGroupMapResponseEvt != null) {
			ev.OnAgreeGroupMapResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_alcohol_anwser replies. The identifier spelling runs through
	/// GameAlcoholAnwserResponse, the cast target and the OnAlcoholAnwser events, so all of them
	/// must stay in step when this handler is edited.
	/// </summary>
	private static void game_c2s_alcohol_anwser(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAlcoholAnwserResponse resp  = new GameAlcoholAnwserResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_alcohol_anwser.response)response;
		if (eh(ev.OnAlcoholAnwserErrorEvt, resp)) return;
		if (ev.OnAlcoholAnwserSucceedEvt != null) {
			ev.OnAlcoholAnwserSucceedEvt ();
		}
		if (ev.OnAlcoholAnwserResponseEvt != null) {
			ev.OnAlcoholAnwserResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_alcohol_commit replies. The Succeed event signals only that eh returned
	/// false, while the reply data travels in the param given to OnAlcoholCommitResponseEvt.
	/// </summary>
	private static void game_c2s_alcohol_commit(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAlcoholCommitResponse resp  = new GameAlcoholCommitResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_alcohol_commit.response)response;
		if (eh(ev.OnAlcoholCommitErrorEvt, resp)) return;
		if (ev.OnAlcoholCommitSucceedEvt != null) {
			ev.OnAlcoholCommitSucceedEvt ();
		}
		if (ev.OnAlcoholCommitResponseEvt != null) {
			ev.OnAlcoholCommitResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_answer_marry_question replies. The cast to this request's response type is
	/// where a reply from another request would throw.
	/// </summary>
	private static void game_c2s_answer_marry_question(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAnswerMarryQuestionResponse resp  = new GameAnswerMarryQuestionResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_answer_marry_question.response)response;
		if (eh(ev.OnAnswerMarryQuestionErrorEvt, resp)) return;
		if (ev.OnAnswerMarryQuestionSucceedEvt != null) {
			ev.OnAnswerMarryQuestionSucceedEvt ();
		}
		if (ev.OnAnswerMarryQuestionResponseEvt != null) {
			ev.OnAnswerMarryQuestionResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_answer_primary_question replies. Apart from type and event names, it is
	/// identical to the answer_question and answer_senior_question handlers that follow.
	/// </summary>
	private static void game_c2s_answer_primary_question(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAnswerPrimaryQuestionResponse resp  = new GameAnswerPrimaryQuestionResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_answer_primary_question.response)response;
		if (eh(ev.OnAnswerPrimaryQuestionErrorEvt, resp)) return;
		if (ev.OnAnswerPrimaryQuestionSucceedEvt != null) {
			ev.OnAnswerPrimaryQuestionSucceedEvt ();
		}
		if (ev.OnAnswerPrimaryQuestionResponseEvt != null) {
			ev.OnAnswerPrimaryQuestionResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_answer_question replies with GameAnswerQuestionResponse.
	/// OnAnswerQuestionResponseEvt is the only event raised here that sees the reply contents.
	/// </summary>
	private static void game_c2s_answer_question(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAnswerQuestionResponse resp  = new GameAnswerQuestionResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_answer_question.response)response;
		if (eh(ev.OnAnswerQuestionErrorEvt, resp)) return;
		if (ev.OnAnswerQuestionSucceedEvt != null) {
			ev.OnAnswerQuestionSucceedEvt ();
		}
		if (ev.OnAnswerQuestionResponseEvt != null) {
			ev.OnAnswerQuestionResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_answer_senior_question replies. OnAnswerSeniorQuestionErrorEvt is not
	/// invoked directly but only handed to eh.
	/// </summary>
	private static void game_c2s_answer_senior_question(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAnswerSeniorQuestionResponse resp  = new GameAnswerSeniorQuestionResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_answer_senior_question.response)response;
		if (eh(ev.OnAnswerSeniorQuestionErrorEvt, resp)) return;
		if (ev.OnAnswerSeniorQuestionSucceedEvt != null) {
			ev.OnAnswerSeniorQuestionSucceedEvt ();
		}
		if (ev.OnAnswerSeniorQuestionResponseEvt != null) {
			ev.OnAnswerSeniorQuestionResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_apply_foe replies. With no OnApplyFoe subscribers and eh returning false,
	/// the method builds and casts the response, then returns with no further effect.
	/// </summary>
	private static void game_c2s_apply_foe(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameApplyFoeResponse resp  = new GameApplyFoeResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_apply_foe.response)response;
		if (eh(ev.OnApplyFoeErrorEvt, resp)) return;
		if (ev.OnApplyFoeSucceedEvt != null) {
			ev.OnApplyFoeSucceedEvt ();
		}
		if (ev.OnApplyFoeResponseEvt != null) {
			ev.OnApplyFoeResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_apply_group replies. Listeners of OnApplyGroupSucceedEvt finish before
	/// those of OnApplyGroupResponseEvt start, so state set in the first is visible in the second.
	/// </summary>
	private static void game_c2s_apply_group(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameApplyGroupResponse resp  = new GameApplyGroupResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_apply_group.response)response;
		if (eh(ev.OnApplyGroupErrorEvt, resp)) return;
		if (ev.OnApplyGroupSucceedEvt != null) {
			ev.OnApplyGroupSucceedEvt ();
		}
		if (ev.OnApplyGroupResponseEvt != null) {
			ev.OnApplyGroupResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_apply_group_leader replies through GameApplyGroupLeaderResponse, gating
	/// both success events on a false result from eh.
	/// </summary>
	private static void game_c2s_apply_group_leader(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameApplyGroupLeaderResponse resp  = new GameApplyGroupLeaderResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_apply_group_leader.response)response;
		if (eh(ev.OnApplyGroupLeaderErrorEvt, resp)) return;
		if (ev.OnApplyGroupLeaderSucceedEvt != null) {
			ev.OnApplyGroupLeaderSucceedEvt ();
		}
		if (ev.OnApplyGroupLeaderResponseEvt != null) {
			ev.OnApplyGroupLeaderResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_apply_league replies. A handler for another request copies this shape with
	/// its own wrapper, cast target and three event fields.
	/// </summary>
	private static void game_c2s_apply_league(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameApplyLeagueResponse resp  = new GameApplyLeagueResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_apply_league.response)response;
		if (eh(ev.OnApplyLeagueErrorEvt, resp)) return;
		if (ev.OnApplyLeagueSucceedEvt != null) {
			ev.OnApplyLeagueSucceedEvt ();
		}
		if (ev.OnApplyLeagueResponseEvt != null) {
			ev.OnApplyLeagueResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_ask_leave_map replies. Subscribers of OnAskLeaveMapResponseEvt get the
	/// typed response, not the GameAskLeaveMapResponse wrapper.
	/// </summary>
	private static void game_c2s_ask_leave_map(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAskLeaveMapResponse resp  = new GameAskLeaveMapResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_ask_leave_map.response)response;
		if (eh(ev.OnAskLeaveMapErrorEvt, resp)) return;
		if (ev.OnAskLeaveMapSucceedEvt != null) {
			ev.OnAskLeaveMapSucceedEvt ();
		}
		if (ev.OnAskLeaveMapResponseEvt != null) {
			ev.OnAskLeaveMapResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_auction_bidder replies. req is used only to build the wrapper and is passed
	/// to neither success event.
	/// </summary>
	private static void game_c2s_auction_bidder(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAuctionBidderResponse resp  = new GameAuctionBidderResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_auction_bidder.response)response;
		if (eh(ev.OnAuctionBidderErrorEvt, resp)) return;
		if (ev.OnAuctionBidderSucceedEvt != null) {
			ev.OnAuctionBidderSucceedEvt ();
		}
		if (ev.OnAuctionBidderResponseEvt != null) {
			ev.OnAuctionBidderResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_auction_id_info_list replies, separately from the auction_info_list handler
	/// below; each casts to its own GameSprotoType response and raises its own events.
	/// </summary>
	private static void game_c2s_auction_id_info_list(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAuctionIdInfoListResponse resp  = new GameAuctionIdInfoListResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_auction_id_info_list.response)response;
		if (eh(ev.OnAuctionIdInfoListErrorEvt, resp)) return;
		if (ev.OnAuctionIdInfoListSucceedEvt != null) {
			ev.OnAuctionIdInfoListSucceedEvt ();
		}
		if (ev.OnAuctionIdInfoListResponseEvt != null) {
			ev.OnAuctionIdInfoListResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_auction_info_list replies. OnAuctionInfoListResponseEvt is raised last,
	/// after every Succeed subscriber has returned.
	/// </summary>
	private static void game_c2s_auction_info_list(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAuctionInfoListResponse resp  = new GameAuctionInfoListResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_auction_info_list.response)response;
		if (eh(ev.OnAuctionInfoListErrorEvt, resp)) return;
		if (ev.OnAuctionInfoListSucceedEvt != null) {
			ev.OnAuctionInfoListSucceedEvt ();
		}
		if (ev.OnAuctionInfoListResponseEvt != null) {
			ev.OnAuctionInfoListResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_auction_off_sale replies with GameAuctionOffSaleResponse and the
	/// OnAuctionOffSale error, succeed and response events.
	/// </summary>
	private static void game_c2s_auction_off_sale(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAuctionOffSaleResponse resp  = new GameAuctionOffSaleResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_auction_off_sale.response)response;
		if (eh(ev.OnAuctionOffSaleErrorEvt, resp)) return;
		if (ev.OnAuctionOffSaleSucceedEvt != null) {
			ev.OnAuctionOffSaleSucceedEvt ();
		}
		if (ev.OnAuctionOffSaleResponseEvt != null) {
			ev.OnAuctionOffSaleResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_auction_on_sale replies. The off_sale handler above raises different
	/// events, so a listener on one does not observe the other.
	/// </summary>
	private static void game_c2s_auction_on_sale(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameAuctionOnSaleResponse resp  = new GameAuctionOnSaleResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_auction_on_sale.response)response;
		if (eh(ev.OnAuctionOnSaleErrorEvt, resp)) return;
		if (ev.OnAuctionOnSaleSucceedEvt != null) {
			ev.OnAuctionOnSaleSucceedEvt ();
		}
		if (ev.OnAuctionOnSaleResponseEvt != null) {
			ev.OnAuctionOnSaleResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_beak_group replies using GameBeakGroupResponse, with the nested response of
	/// GameSprotoType.game_c2s_beak_group as cast target.
	/// </summary>
	private static void game_c2s_beak_group(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameBeakGroupResponse resp  = new GameBeakGroupResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_beak_group.response)response;
		if (eh(ev.OnBeakGroupErrorEvt, resp)) return;
		if (ev.OnBeakGroupSucceedEvt != null) {
			ev.OnBeakGroupSucceedEvt ();
		}
		if (ev.OnBeakGroupResponseEvt != null) {
			ev.OnBeakGroupResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_bind_item replies. OnBindItemSucceedEvt takes no parameters, so a
	/// subscriber needing the reply must use OnBindItemResponseEvt.
	/// </summary>
	private static void game_c2s_bind_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameBindItemResponse resp  = new GameBindItemResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_bind_item.response)response;
		if (eh(ev.OnBindItemErrorEvt, resp)) return;
		if (ev.OnBindItemSucceedEvt != null) {
			ev.OnBindItemSucceedEvt ();
		}
		if (ev.OnBindItemResponseEvt != null) {
			ev.OnBindItemResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_bomb_cancel_sign replies. It shares no fields or events with the
	/// bomb_sign_in handler below, only the common pattern.
	/// </summary>
	private static void game_c2s_bomb_cancel_sign(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameBombCancelSignResponse resp  = new GameBombCancelSignResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_bomb_cancel_sign.response)response;
		if (eh(ev.OnBombCancelSignErrorEvt, resp)) return;
		if (ev.OnBombCancelSignSucceedEvt != null) {
			ev.OnBombCancelSignSucceedEvt ();
		}
		if (ev.OnBombCancelSignResponseEvt != null) {
			ev.OnBombCancelSignResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_bomb_sign_in replies. Trace: when eh returns true, the method exits right
	/// after that call, and OnBombSignInSucceedEvt stays silent even if subscribed.
	/// </summary>
	private static void game_c2s_bomb_sign_in(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameBombSignInResponse resp  = new GameBombSignInResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_bomb_sign_in.response)response;
		if (eh(ev.OnBombSignInErrorEvt, resp)) return;
		if (ev.OnBombSignInSucceedEvt != null) {
			ev.OnBombSignInSucceedEvt ();
		}
		if (ev.OnBombSignInResponseEvt != null) {
			ev.OnBombSignInResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_boss2_list replies via GameBoss2ListResponse, casting and then raising the
	/// OnBoss2List events in the usual order.
	/// </summary>
	private static void game_c2s_boss2_list(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameBoss2ListResponse resp  = new GameBoss2ListResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_boss2_list.response)response;
		if (eh(ev.OnBoss2ListErrorEvt, resp)) return;
		if (ev.OnBoss2ListSucceedEvt != null) {
			ev.OnBoss2ListSucceedEvt ();
		}
		if (ev.OnBoss2ListResponseEvt != null) {
			ev.OnBoss2ListResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_break_league replies. OnBreakLeagueResponseEvt receives the same object
	/// that was stored in resp.param before eh saw the wrapper.
	/// </summary>
	private static void game_c2s_break_league(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameBreakLeagueResponse resp  = new GameBreakLeagueResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_break_league.response)response;
		if (eh(ev.OnBreakLeagueErrorEvt, resp)) return;
		if (ev.OnBreakLeagueSucceedEvt != null) {
			ev.OnBreakLeagueSucceedEvt ();
		}
		if (ev.OnBreakLeagueResponseEvt != null) {
			ev.OnBreakLeagueResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_buy_stall_item replies. Each call raises each OnBuyStallItem success event
	/// at most once.
	/// </summary>
	private static void game_c2s_buy_stall_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameBuyStallItemResponse resp  = new GameBuyStallItemResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_buy_stall_item.response)response;
		if (eh(ev.OnBuyStallItemErrorEvt, resp)) return;
		if (ev.OnBuyStallItemSucceedEvt != null) {
			ev.OnBuyStallItemSucceedEvt ();
		}
		if (ev.OnBuyStallItemResponseEvt != null) {
			ev.OnBuyStallItemResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_cancel_player_title replies. The GameCancelPlayerTitleResponse handed to eh
	/// carries the request, the timeout flag and the typed payload together.
	/// </summary>
	private static void game_c2s_cancel_player_title(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameCancelPlayerTitleResponse resp  = new GameCancelPlayerTitleResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_cancel_player_title.response)response;
		if (eh(ev.OnCancelPlayerTitleErrorEvt, resp)) return;
		if (ev.OnCancelPlayerTitleSucceedEvt != null) {
			ev.OnCancelPlayerTitleSucceedEvt ();
		}
		if (ev.OnCancelPlayerTitleResponseEvt != null) {
			ev.OnCancelPlayerTitleResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_cancel_queue replies. The method changes no state beyond its local wrapper,
	/// so any effect comes from eh and the OnCancelQueue subscribers.
	/// </summary>
	private static void game_c2s_cancel_queue(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameCancelQueueResponse resp  = new GameCancelQueueResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_cancel_queue.response)response;
		if (eh(ev.OnCancelQueueErrorEvt, resp)) return;
		if (ev.OnCancelQueueSucceedEvt != null) {
			ev.OnCancelQueueSucceedEvt ();
		}
		if (ev.OnCancelQueueResponseEvt != null) {
			ev.OnCancelQueueResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_carry_buy_fill_goods replies. It is the first of several carry handlers,
	/// each with its own wrapper and event trio.
	/// </summary>
	private static void game_c2s_carry_buy_fill_goods(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameCarryBuyFillGoodsResponse resp  = new GameCarryBuyFillGoodsResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_carry_buy_fill_goods.response)response;
		if (eh(ev.OnCarryBuyFillGoodsErrorEvt, resp)) return;
		if (ev.OnCarryBuyFillGoodsSucceedEvt != null) {
			ev.OnCarryBuyFillGoodsSucceedEvt ();
		}
		if (ev.OnCarryBuyFillGoodsResponseEvt != null) {
			ev.OnCarryBuyFillGoodsResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_carry_complete replies. Subscribers to OnCarryCompleteSucceedEvt are
	/// notified only when eh returns false.
	/// </summary>
	private static void game_c2s_carry_complete(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameCarryCompleteResponse resp  = new GameCarryCompleteResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_carry_complete.response)response;
		if (eh(ev.OnCarryCompleteErrorEvt, resp)) return;
		if (ev.OnCarryCompleteSucceedEvt != null) {
			ev.OnCarryCompleteSucceedEvt ();
		}
		if (ev.OnCarryCompleteResponseEvt != null) {
			ev.OnCarryCompleteResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_carry_fill_goods replies, separately from carry_buy_fill_goods above, with
	/// GameSprotoType.game_c2s_carry_fill_goods.response as its cast target.
	/// </summary>
	private static void game_c2s_carry_fill_goods(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameCarryFillGoodsResponse resp  = new GameCarryFillGoodsResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_carry_fill_goods.response)response;
		if (eh(ev.OnCarryFillGoodsErrorEvt, resp)) return;
		if (ev.OnCarryFillGoodsSucceedEvt != null) {
			ev.OnCarryFillGoodsSucceedEvt ();
		}
		if (ev.OnCarryFillGoodsResponseEvt != null) {
			ev.OnCarryFillGoodsResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_carry_goods_help replies. With OnCarryGoodsHelpSucceedEvt unsubscribed,
	/// only the response event can fire after eh.
	/// </summary>
	private static void game_c2s_carry_goods_help(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameCarryGoodsHelpResponse resp  = new GameCarryGoodsHelpResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_carry_goods_help.response)response;
		if (eh(ev.OnCarryGoodsHelpErrorEvt, resp)) return;
		if (ev.OnCarryGoodsHelpSucceedEvt != null) {
			ev.OnCarryGoodsHelpSucceedEvt ();
		}
		if (ev.OnCarryGoodsHelpResponseEvt != null) {
			ev.OnCarryGoodsHelpResponseEvt(resp.param);
		}
	}

	/// <summary>
	/// Handles game_c2s_carry_info replies, the last handler in this part of the class, through
	/// GameCarryInfoResponse and the OnCarryInfo events.
	/// </summary>
	private static void game_c2s_carry_info(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
	{
		GameCarryInfoResponse resp  = new GameCarryInfoResponse(req, timeout);
		resp.param                     = (GameSprotoType.game_c2s_carry_info.response)response;
		if (eh(ev.OnCarryInfoErrorEvt, resp)) return;
		if (ev.OnCarryInfoSucceedEvt != null) {
			ev.OnCarryInfoSucceedEvt ();
		}
		if (ev.OnCarryInfoResponseEvt != null) {
			ev.OnCarryInfoResponseEvt(resp.param);
		}
	}

}
