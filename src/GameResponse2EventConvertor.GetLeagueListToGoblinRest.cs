/*
 * Turns raw replies to game requests into typed events and hands them to listeners, with one
 * private static method per request name. Each method wraps the request and timeout flag in a
 * request-specific event object, casts the untyped reply to that request's generated response
 * class and stores it as param. The event and the request's Error delegate go to eh.Invoke. Only
 * when that call returns false do the request's other two delegates on ev run, first the
 * parameterless Succeed one and then the Response one, which receives the typed reply. The methods
 * keep no state of their own beyond reading those ev fields.
 */
using Sproto;

public static partial class GameResponse2EventConvertor {
	/// <summary>
	/// Every handler below shares this parameter list (request, timeout flag, untyped reply) and
	/// differs only in the request-specific names it uses.
	/// </summary>
	private static void game_c2s_get_league_list(RequestBase req, bool timeout, SprotoTypeBase response) {
		// The request and timeout flag go into the event object first, so what eh.Invoke receives
		// carries them even when the reply itself is null.
		GameGetLeagueListResponse tmpEvent = new GameGetLeagueListResponse(req, timeout);
		// Explicit cast: a null reply leaves param null, while a reply of any other Sproto type
		// throws InvalidCastException here, before any delegate runs.
		tmpEvent.param = (GameSprotoType.game_c2s_get_league_list.response)response;
		// The Error delegate and the event are handed over together; a true result ends the method
		// here, so neither the Succeed nor the Response listener hears about this reply.
		if (!eh.Invoke(ev.OnGetLeagueListErrorEvt, tmpEvent)) {
			// Each fan-out delegate is null-checked first, so an unsubscribed field is skipped
			// rather than throwing; the Succeed call takes no arguments and runs before the
			// Response call.
			if (ev.OnGetLeagueListSucceedEvt != null) ev.OnGetLeagueListSucceedEvt();
			// Listeners get the typed reply itself, the same reference stored in tmpEvent.param,
			// not the event wrapper.
			if (ev.OnGetLeagueListResponseEvt != null) ev.OnGetLeagueListResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Same gate for the league supply list: if eh.Invoke returns true, both later delegates are
	/// skipped; if it returns false and both are subscribed, Succeed fires and then Response.
	/// </summary>
	private static void game_c2s_get_league_supply_list(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetLeagueSupplyListResponse tmpEvent = new GameGetLeagueSupplyListResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_league_supply_list.response)response;
		if (!eh.Invoke(ev.OnGetLeagueSupplyListErrorEvt, tmpEvent)) {
			if (ev.OnGetLeagueSupplyListSucceedEvt != null) ev.OnGetLeagueSupplyListSucceedEvt();
			if (ev.OnGetLeagueSupplyListResponseEvt != null) ev.OnGetLeagueSupplyListResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// The reply is cast to this request's exact generated response class, so passing the reply of
	/// another request here throws InvalidCastException.
	/// </summary>
	private static void game_c2s_get_leauge_auction_history(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetLeaugeAuctionHistoryResponse tmpEvent = new GameGetLeaugeAuctionHistoryResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_leauge_auction_history.response)response;
		if (!eh.Invoke(ev.OnGetLeaugeAuctionHistoryErrorEvt, tmpEvent)) {
			if (ev.OnGetLeaugeAuctionHistorySucceedEvt != null) ev.OnGetLeaugeAuctionHistorySucceedEvt();
			if (ev.OnGetLeaugeAuctionHistoryResponseEvt != null) ev.OnGetLeaugeAuctionHistoryResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Worked case: OnGetLevelGiftSucceedEvt is null, OnGetLevelGiftResponseEvt is set, and
	/// eh.Invoke returns false, so the first call is skipped and the typed reply still reaches the
	/// second.
	/// </summary>
	private static void game_c2s_get_level_gift(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetLevelGiftResponse tmpEvent = new GameGetLevelGiftResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_level_gift.response)response;
		if (!eh.Invoke(ev.OnGetLevelGiftErrorEvt, tmpEvent)) {
			if (ev.OnGetLevelGiftSucceedEvt != null) ev.OnGetLevelGiftSucceedEvt();
			if (ev.OnGetLevelGiftResponseEvt != null) ev.OnGetLevelGiftResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// req and timeout reach only eh.Invoke, through the event object; the Succeed delegate gets no
	/// arguments and the Response delegate gets only param.
	/// </summary>
	private static void game_c2s_get_lottery_onekey_award(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetLotteryOnekeyAwardResponse tmpEvent = new GameGetLotteryOnekeyAwardResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_lottery_onekey_award.response)response;
		if (!eh.Invoke(ev.OnGetLotteryOnekeyAwardErrorEvt, tmpEvent)) {
			if (ev.OnGetLotteryOnekeyAwardSucceedEvt != null) ev.OnGetLotteryOnekeyAwardSucceedEvt();
			if (ev.OnGetLotteryOnekeyAwardResponseEvt != null) ev.OnGetLotteryOnekeyAwardResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Because Succeed fires before Response, every OnGetMailListSucceedEvt listener finishes
	/// before any listener has the mail list reply in hand.
	/// </summary>
	private static void game_c2s_get_mail_list(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetMailListResponse tmpEvent = new GameGetMailListResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_mail_list.response)response;
		if (!eh.Invoke(ev.OnGetMailListErrorEvt, tmpEvent)) {
			if (ev.OnGetMailListSucceedEvt != null) ev.OnGetMailListSucceedEvt();
			if (ev.OnGetMailListResponseEvt != null) ev.OnGetMailListResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// The Response listener receives param rather than tmpEvent, so it cannot read the request or
	/// timeout flag stored on the event.
	/// </summary>
	private static void game_c2s_get_map_list(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetMapListResponse tmpEvent = new GameGetMapListResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_map_list.response)response;
		if (!eh.Invoke(ev.OnGetMapListErrorEvt, tmpEvent)) {
			if (ev.OnGetMapListSucceedEvt != null) ev.OnGetMapListSucceedEvt();
			if (ev.OnGetMapListResponseEvt != null) ev.OnGetMapListResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// A null reply still reaches OnGetMarketInfoResponseEvt as a null param when eh.Invoke returns
	/// false, because the cast lets null through.
	/// </summary>
	private static void game_c2s_get_market_info(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetMarketInfoResponse tmpEvent = new GameGetMarketInfoResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_market_info.response)response;
		if (!eh.Invoke(ev.OnGetMarketInfoErrorEvt, tmpEvent)) {
			if (ev.OnGetMarketInfoSucceedEvt != null) ev.OnGetMarketInfoSucceedEvt();
			if (ev.OnGetMarketInfoResponseEvt != null) ev.OnGetMarketInfoResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// If a Succeed listener throws, the exception leaves this method and
	/// OnGetMarryTimeListResponseEvt is not called for this reply.
	/// </summary>
	private static void game_c2s_get_marry_time_list(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetMarryTimeListResponse tmpEvent = new GameGetMarryTimeListResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_marry_time_list.response)response;
		if (!eh.Invoke(ev.OnGetMarryTimeListErrorEvt, tmpEvent)) {
			if (ev.OnGetMarryTimeListSucceedEvt != null) ev.OnGetMarryTimeListSucceedEvt();
			if (ev.OnGetMarryTimeListResponseEvt != null) ev.OnGetMarryTimeListResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Only the Error delegate is passed on without a null check here; any handling of a null
	/// OnGetMountDataErrorEvt has to happen inside eh.Invoke.
	/// </summary>
	private static void game_c2s_get_mount_data(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetMountDataResponse tmpEvent = new GameGetMountDataResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_mount_data.response)response;
		if (!eh.Invoke(ev.OnGetMountDataErrorEvt, tmpEvent)) {
			if (ev.OnGetMountDataSucceedEvt != null) ev.OnGetMountDataSucceedEvt();
			if (ev.OnGetMountDataResponseEvt != null) ev.OnGetMountDataResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Keep the cast ahead of eh.Invoke: swapping the two would hand eh.Invoke an event whose param
	/// is still unset.
	/// </summary>
	private static void game_c2s_get_pet_formation_data(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetPetFormationDataResponse tmpEvent = new GameGetPetFormationDataResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_pet_formation_data.response)response;
		if (!eh.Invoke(ev.OnGetPetFormationDataErrorEvt, tmpEvent)) {
			if (ev.OnGetPetFormationDataSucceedEvt != null) ev.OnGetPetFormationDataSucceedEvt();
			if (ev.OnGetPetFormationDataResponseEvt != null) ev.OnGetPetFormationDataResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// A multicast Succeed delegate calls its subscribers in subscription order, and all of them
	/// finish before any OnGetPlayerAuctionHistoryResponseEvt subscriber runs.
	/// </summary>
	private static void game_c2s_get_player_auction_history(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetPlayerAuctionHistoryResponse tmpEvent = new GameGetPlayerAuctionHistoryResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_player_auction_history.response)response;
		if (!eh.Invoke(ev.OnGetPlayerAuctionHistoryErrorEvt, tmpEvent)) {
			if (ev.OnGetPlayerAuctionHistorySucceedEvt != null) ev.OnGetPlayerAuctionHistorySucceedEvt();
			if (ev.OnGetPlayerAuctionHistoryResponseEvt != null) ev.OnGetPlayerAuctionHistoryResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Subscribing to OnGetPlayerSocialInfoResponseEvt alone is enough to receive the reply; the
	/// Succeed delegate is independent of it.
	/// </summary>
	private static void game_c2s_get_player_social_info(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetPlayerSocialInfoResponse tmpEvent = new GameGetPlayerSocialInfoResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_player_social_info.response)response;
		if (!eh.Invoke(ev.OnGetPlayerSocialInfoErrorEvt, tmpEvent)) {
			if (ev.OnGetPlayerSocialInfoSucceedEvt != null) ev.OnGetPlayerSocialInfoSucceedEvt();
			if (ev.OnGetPlayerSocialInfoResponseEvt != null) ev.OnGetPlayerSocialInfoResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// A Response listener that subscribes or unsubscribes the Succeed delegate affects only later
	/// replies, since the Succeed call for this reply has already run.
	/// </summary>
	private static void game_c2s_get_player_visual_data(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetPlayerVisualDataResponse tmpEvent = new GameGetPlayerVisualDataResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_player_visual_data.response)response;
		if (!eh.Invoke(ev.OnGetPlayerVisualDataErrorEvt, tmpEvent)) {
			if (ev.OnGetPlayerVisualDataSucceedEvt != null) ev.OnGetPlayerVisualDataSucceedEvt();
			if (ev.OnGetPlayerVisualDataResponseEvt != null) ev.OnGetPlayerVisualDataResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// To add a handler, copy this shape and change all five request-specific names together: the
	/// event class, the response type and the Error, Succeed and Response fields. Leaving one
	/// mismatched pairs a reply with the wrong listeners.
	/// </summary>
	private static void game_c2s_get_pvp_first_reward(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetPvpFirstRewardResponse tmpEvent = new GameGetPvpFirstRewardResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_pvp_first_reward.response)response;
		if (!eh.Invoke(ev.OnGetPvpFirstRewardErrorEvt, tmpEvent)) {
			if (ev.OnGetPvpFirstRewardSucceedEvt != null) ev.OnGetPvpFirstRewardSucceedEvt();
			if (ev.OnGetPvpFirstRewardResponseEvt != null) ev.OnGetPvpFirstRewardResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Worked case: eh.Invoke returns true, so OnGetQuestionChestSucceedEvt and
	/// OnGetQuestionChestResponseEvt are both skipped even if they are subscribed.
	/// </summary>
	private static void game_c2s_get_question_chest(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetQuestionChestResponse tmpEvent = new GameGetQuestionChestResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_question_chest.response)response;
		if (!eh.Invoke(ev.OnGetQuestionChestErrorEvt, tmpEvent)) {
			if (ev.OnGetQuestionChestSucceedEvt != null) ev.OnGetQuestionChestSucceedEvt();
			if (ev.OnGetQuestionChestResponseEvt != null) ev.OnGetQuestionChestResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Nothing is returned to the caller; results leave only through the ev delegates, so the
	/// caller cannot tell whether any listener ran.
	/// </summary>
	private static void game_c2s_get_queue_info(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetQueueInfoResponse tmpEvent = new GameGetQueueInfoResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_queue_info.response)response;
		if (!eh.Invoke(ev.OnGetQueueInfoErrorEvt, tmpEvent)) {
			if (ev.OnGetQueueInfoSucceedEvt != null) ev.OnGetQueueInfoSucceedEvt();
			if (ev.OnGetQueueInfoResponseEvt != null) ev.OnGetQueueInfoResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// No check here ties req to the reply; the handler pairs them only because both arrive in the
	/// same call.
	/// </summary>
	private static void game_c2s_get_reach_data(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetReachDataResponse tmpEvent = new GameGetReachDataResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_reach_data.response)response;
		if (!eh.Invoke(ev.OnGetReachDataErrorEvt, tmpEvent)) {
			if (ev.OnGetReachDataSucceedEvt != null) ev.OnGetReachDataSucceedEvt();
			if (ev.OnGetReachDataResponseEvt != null) ev.OnGetReachDataResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// An exception thrown from eh.Invoke propagates out before either the Succeed or the Response
	/// delegate runs.
	/// </summary>
	private static void game_c2s_get_reconnect_token(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetReconnectTokenResponse tmpEvent = new GameGetReconnectTokenResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_reconnect_token.response)response;
		if (!eh.Invoke(ev.OnGetReconnectTokenErrorEvt, tmpEvent)) {
			if (ev.OnGetReconnectTokenSucceedEvt != null) ev.OnGetReconnectTokenSucceedEvt();
			if (ev.OnGetReconnectTokenResponseEvt != null) ev.OnGetReconnectTokenResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// With both fan-out delegates null and eh.Invoke returning false, the method does nothing
	/// beyond building the event, the cast and that one call.
	/// </summary>
	private static void game_c2s_get_role_rank(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetRoleRankResponse tmpEvent = new GameGetRoleRankResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_role_rank.response)response;
		if (!eh.Invoke(ev.OnGetRoleRankErrorEvt, tmpEvent)) {
			if (ev.OnGetRoleRankSucceedEvt != null) ev.OnGetRoleRankSucceedEvt();
			if (ev.OnGetRoleRankResponseEvt != null) ev.OnGetRoleRankResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Each call builds a fresh GameGetShareDataResponse, so two replies handled back to back never
	/// share an event object.
	/// </summary>
	private static void game_c2s_get_share_data(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetShareDataResponse tmpEvent = new GameGetShareDataResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_share_data.response)response;
		if (!eh.Invoke(ev.OnGetShareDataErrorEvt, tmpEvent)) {
			if (ev.OnGetShareDataSucceedEvt != null) ev.OnGetShareDataSucceedEvt();
			if (ev.OnGetShareDataResponseEvt != null) ev.OnGetShareDataResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// The Succeed delegate carries no data; a listener that needs the bandata reply must subscribe
	/// to OnGetShopServerBandataResponseEvt.
	/// </summary>
	private static void game_c2s_get_shop_server_bandata(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetShopServerBandataResponse tmpEvent = new GameGetShopServerBandataResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_shop_server_bandata.response)response;
		if (!eh.Invoke(ev.OnGetShopServerBandataErrorEvt, tmpEvent)) {
			if (ev.OnGetShopServerBandataSucceedEvt != null) ev.OnGetShopServerBandataSucceedEvt();
			if (ev.OnGetShopServerBandataResponseEvt != null) ev.OnGetShopServerBandataResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// The cast result is passed straight to OnGetSocialExpandInfoResponseEvt, so the cast type and
	/// that delegate's parameter type must stay compatible for this to compile.
	/// </summary>
	private static void game_c2s_get_social_expand_info(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetSocialExpandInfoResponse tmpEvent = new GameGetSocialExpandInfoResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_social_expand_info.response)response;
		if (!eh.Invoke(ev.OnGetSocialExpandInfoErrorEvt, tmpEvent)) {
			if (ev.OnGetSocialExpandInfoSucceedEvt != null) ev.OnGetSocialExpandInfoSucceedEvt();
			if (ev.OnGetSocialExpandInfoResponseEvt != null) ev.OnGetSocialExpandInfoResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Nothing here branches on timeout: a timed-out call still goes through the cast and
	/// eh.Invoke, and its listeners run whenever that call returns false.
	/// </summary>
	private static void game_c2s_get_social_vary_info(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetSocialVaryInfoResponse tmpEvent = new GameGetSocialVaryInfoResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_social_vary_info.response)response;
		if (!eh.Invoke(ev.OnGetSocialVaryInfoErrorEvt, tmpEvent)) {
			if (ev.OnGetSocialVaryInfoSucceedEvt != null) ev.OnGetSocialVaryInfoSucceedEvt();
			if (ev.OnGetSocialVaryInfoResponseEvt != null) ev.OnGetSocialVaryInfoResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// The Succeed and Response calls sit inside one if block, so for each reply they pass or fail
	/// the same gate together.
	/// </summary>
	private static void game_c2s_get_stall_average_price(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetStallAveragePriceResponse tmpEvent = new GameGetStallAveragePriceResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_stall_average_price.response)response;
		if (!eh.Invoke(ev.OnGetStallAveragePriceErrorEvt, tmpEvent)) {
			if (ev.OnGetStallAveragePriceSucceedEvt != null) ev.OnGetStallAveragePriceSucceedEvt();
			if (ev.OnGetStallAveragePriceResponseEvt != null) ev.OnGetStallAveragePriceResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Listeners run on whichever thread calls this method; nothing here locks ev or moves work to
	/// another thread.
	/// </summary>
	private static void game_c2s_get_stall_deal_list(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetStallDealListResponse tmpEvent = new GameGetStallDealListResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_stall_deal_list.response)response;
		if (!eh.Invoke(ev.OnGetStallDealListErrorEvt, tmpEvent)) {
			if (ev.OnGetStallDealListSucceedEvt != null) ev.OnGetStallDealListSucceedEvt();
			if (ev.OnGetStallDealListResponseEvt != null) ev.OnGetStallDealListResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// The Response delegate receives the same object eh.Invoke saw through tmpEvent.param, so any
	/// change made to it there shows up for Response listeners.
	/// </summary>
	private static void game_c2s_get_stall_detail_booth_list(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetStallDetailBoothListResponse tmpEvent = new GameGetStallDetailBoothListResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_stall_detail_booth_list.response)response;
		if (!eh.Invoke(ev.OnGetStallDetailBoothListErrorEvt, tmpEvent)) {
			if (ev.OnGetStallDetailBoothListSucceedEvt != null) ev.OnGetStallDetailBoothListSucceedEvt();
			if (ev.OnGetStallDetailBoothListResponseEvt != null) ev.OnGetStallDetailBoothListResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Similar names sit side by side (detail info, detail booth list); each handler's event class,
	/// cast type and three delegate fields must all carry the same request name.
	/// </summary>
	private static void game_c2s_get_stall_detail_info(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetStallDetailInfoResponse tmpEvent = new GameGetStallDetailInfoResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_stall_detail_info.response)response;
		if (!eh.Invoke(ev.OnGetStallDetailInfoErrorEvt, tmpEvent)) {
			if (ev.OnGetStallDetailInfoSucceedEvt != null) ev.OnGetStallDetailInfoSucceedEvt();
			if (ev.OnGetStallDetailInfoResponseEvt != null) ev.OnGetStallDetailInfoResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// If eh.Invoke returns false but no one has subscribed to
	/// OnGetStallFollowDetailListResponseEvt, the typed reply goes no further after the Succeed
	/// call.
	/// </summary>
	private static void game_c2s_get_stall_follow_detail_list(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetStallFollowDetailListResponse tmpEvent = new GameGetStallFollowDetailListResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_stall_follow_detail_list.response)response;
		if (!eh.Invoke(ev.OnGetStallFollowDetailListErrorEvt, tmpEvent)) {
			if (ev.OnGetStallFollowDetailListSucceedEvt != null) ev.OnGetStallFollowDetailListSucceedEvt();
			if (ev.OnGetStallFollowDetailListResponseEvt != null) ev.OnGetStallFollowDetailListResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// A failed cast throws after GameGetStarBossResponse has been built but before it reaches
	/// eh.Invoke.
	/// </summary>
	private static void game_c2s_get_star_boss(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetStarBossResponse tmpEvent = new GameGetStarBossResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_star_boss.response)response;
		if (!eh.Invoke(ev.OnGetStarBossErrorEvt, tmpEvent)) {
			if (ev.OnGetStarBossSucceedEvt != null) ev.OnGetStarBossSucceedEvt();
			if (ev.OnGetStarBossResponseEvt != null) ev.OnGetStarBossResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Nothing from req reaches OnGetStrongerAwardByIdResponseEvt, so a listener that needs request
	/// context must find it in the typed reply.
	/// </summary>
	private static void game_c2s_get_stronger_award_by_id(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetStrongerAwardByIdResponse tmpEvent = new GameGetStrongerAwardByIdResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_stronger_award_by_id.response)response;
		if (!eh.Invoke(ev.OnGetStrongerAwardByIdErrorEvt, tmpEvent)) {
			if (ev.OnGetStrongerAwardByIdSucceedEvt != null) ev.OnGetStrongerAwardByIdSucceedEvt();
			if (ev.OnGetStrongerAwardByIdResponseEvt != null) ev.OnGetStrongerAwardByIdResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Worked case: timeout is false, eh.Invoke returns false and only the Response delegate is
	/// set, giving a single call, OnGetStrongerDayAwardResponseEvt(param).
	/// </summary>
	private static void game_c2s_get_stronger_day_award(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetStrongerDayAwardResponse tmpEvent = new GameGetStrongerDayAwardResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_stronger_day_award.response)response;
		if (!eh.Invoke(ev.OnGetStrongerDayAwardErrorEvt, tmpEvent)) {
			if (ev.OnGetStrongerDayAwardSucceedEvt != null) ev.OnGetStrongerDayAwardSucceedEvt();
			if (ev.OnGetStrongerDayAwardResponseEvt != null) ev.OnGetStrongerDayAwardResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Setting OnGetTitleDataSucceedEvt to null stops those calls without error, because of the
	/// null check before each call.
	/// </summary>
	private static void game_c2s_get_title_data(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetTitleDataResponse tmpEvent = new GameGetTitleDataResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_title_data.response)response;
		if (!eh.Invoke(ev.OnGetTitleDataErrorEvt, tmpEvent)) {
			if (ev.OnGetTitleDataSucceedEvt != null) ev.OnGetTitleDataSucceedEvt();
			if (ev.OnGetTitleDataResponseEvt != null) ev.OnGetTitleDataResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// There are no fields of its own, so two xmaterial list replies handled at once share only the
	/// ev delegates and no event data.
	/// </summary>
	private static void game_c2s_get_xmaterial_list(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGetXmaterialListResponse tmpEvent = new GameGetXmaterialListResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_get_xmaterial_list.response)response;
		if (!eh.Invoke(ev.OnGetXmaterialListErrorEvt, tmpEvent)) {
			if (ev.OnGetXmaterialListSucceedEvt != null) ev.OnGetXmaterialListSucceedEvt();
			if (ev.OnGetXmaterialListResponseEvt != null) ev.OnGetXmaterialListResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Nothing in the gift exchange reply is inspected here; whether listeners hear of it depends
	/// only on the bool that eh.Invoke returns.
	/// </summary>
	private static void game_c2s_gift_exchange(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGiftExchangeResponse tmpEvent = new GameGiftExchangeResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_gift_exchange.response)response;
		if (!eh.Invoke(ev.OnGiftExchangeErrorEvt, tmpEvent)) {
			if (ev.OnGiftExchangeSucceedEvt != null) ev.OnGiftExchangeSucceedEvt();
			if (ev.OnGiftExchangeResponseEvt != null) ev.OnGiftExchangeResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// The Error field is read once, when it is passed to eh.Invoke, while the Succeed and Response
	/// fields are each read twice, once at the check and once at the call.
	/// </summary>
	private static void game_c2s_give_up_goblin_adventure(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGiveUpGoblinAdventureResponse tmpEvent = new GameGiveUpGoblinAdventureResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_give_up_goblin_adventure.response)response;
		if (!eh.Invoke(ev.OnGiveUpGoblinAdventureErrorEvt, tmpEvent)) {
			if (ev.OnGiveUpGoblinAdventureSucceedEvt != null) ev.OnGiveUpGoblinAdventureSucceedEvt();
			if (ev.OnGiveUpGoblinAdventureResponseEvt != null) ev.OnGiveUpGoblinAdventureResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Moving the Succeed call ahead of eh.Invoke would notify listeners even for replies that
	/// eh.Invoke stops.
	/// </summary>
	private static void game_c2s_give_up_task(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGiveUpTaskResponse tmpEvent = new GameGiveUpTaskResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_give_up_task.response)response;
		if (!eh.Invoke(ev.OnGiveUpTaskErrorEvt, tmpEvent)) {
			if (ev.OnGiveUpTaskSucceedEvt != null) ev.OnGiveUpTaskSucceedEvt();
			if (ev.OnGiveUpTaskResponseEvt != null) ev.OnGiveUpTaskResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Nothing here catches exceptions: one thrown by a Response listener propagates to this
	/// method's caller.
	/// </summary>
	private static void game_c2s_goblin_adventure_commit(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGoblinAdventureCommitResponse tmpEvent = new GameGoblinAdventureCommitResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_goblin_adventure_commit.response)response;
		if (!eh.Invoke(ev.OnGoblinAdventureCommitErrorEvt, tmpEvent)) {
			if (ev.OnGoblinAdventureCommitSucceedEvt != null) ev.OnGoblinAdventureCommitSucceedEvt();
			if (ev.OnGoblinAdventureCommitResponseEvt != null) ev.OnGoblinAdventureCommitResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Succeed and Response are separate fields, so a listener can watch only that the goblin call
	/// came back, read its typed data, or both.
	/// </summary>
	private static void game_c2s_goblin_call(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGoblinCallResponse tmpEvent = new GameGoblinCallResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_goblin_call.response)response;
		if (!eh.Invoke(ev.OnGoblinCallErrorEvt, tmpEvent)) {
			if (ev.OnGoblinCallSucceedEvt != null) ev.OnGoblinCallSucceedEvt();
			if (ev.OnGoblinCallResponseEvt != null) ev.OnGoblinCallResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// GameGoblinDecomposeResponse is built even when no delegate is set, since eh.Invoke receives
	/// it on every call.
	/// </summary>
	private static void game_c2s_goblin_decompose(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGoblinDecomposeResponse tmpEvent = new GameGoblinDecomposeResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_goblin_decompose.response)response;
		if (!eh.Invoke(ev.OnGoblinDecomposeErrorEvt, tmpEvent)) {
			if (ev.OnGoblinDecomposeSucceedEvt != null) ev.OnGoblinDecomposeSucceedEvt();
			if (ev.OnGoblinDecomposeResponseEvt != null) ev.OnGoblinDecomposeResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Worked case: both delegates are set and eh.Invoke returns false, so the calls run in order,
	/// OnGoblinLevelUpSucceedEvt() and then OnGoblinLevelUpResponseEvt(param).
	/// </summary>
	private static void game_c2s_goblin_level_up(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGoblinLevelUpResponse tmpEvent = new GameGoblinLevelUpResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_goblin_level_up.response)response;
		if (!eh.Invoke(ev.OnGoblinLevelUpErrorEvt, tmpEvent)) {
			if (ev.OnGoblinLevelUpSucceedEvt != null) ev.OnGoblinLevelUpSucceedEvt();
			if (ev.OnGoblinLevelUpResponseEvt != null) ev.OnGoblinLevelUpResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// goblin_lot and goblin_lot_sign differ only by a suffix, but each has its own event class,
	/// cast type and delegate trio, so their listeners never cross.
	/// </summary>
	private static void game_c2s_goblin_lot(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGoblinLotResponse tmpEvent = new GameGoblinLotResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_goblin_lot.response)response;
		if (!eh.Invoke(ev.OnGoblinLotErrorEvt, tmpEvent)) {
			if (ev.OnGoblinLotSucceedEvt != null) ev.OnGoblinLotSucceedEvt();
			if (ev.OnGoblinLotResponseEvt != null) ev.OnGoblinLotResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// When eh.Invoke returns true for OnGoblinLotSignErrorEvt, neither lot-sign listener fires,
	/// even though the reply has already been cast.
	/// </summary>
	private static void game_c2s_goblin_lot_sign(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGoblinLotSignResponse tmpEvent = new GameGoblinLotSignResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_goblin_lot_sign.response)response;
		if (!eh.Invoke(ev.OnGoblinLotSignErrorEvt, tmpEvent)) {
			if (ev.OnGoblinLotSignSucceedEvt != null) ev.OnGoblinLotSignSucceedEvt();
			if (ev.OnGoblinLotSignResponseEvt != null) ev.OnGoblinLotSignResponseEvt(tmpEvent.param);
		}
	}
	/// <summary>
	/// Listeners get the typed rest reply only when it has the right type, eh.Invoke returns false
	/// and OnGoblinRestResponseEvt is set.
	/// </summary>
	private static void game_c2s_goblin_rest(RequestBase req, bool timeout, SprotoTypeBase response) {
		GameGoblinRestResponse tmpEvent = new GameGoblinRestResponse(req, timeout);
		tmpEvent.param = (GameSprotoType.game_c2s_goblin_rest.response)response;
		if (!eh.Invoke(ev.OnGoblinRestErrorEvt, tmpEvent)) {
			if (ev.OnGoblinRestSucceedEvt != null) ev.OnGoblinRestSucceedEvt();
			if (ev.OnGoblinRestResponseEvt != null) ev.OnGoblinRestResponseEvt(tmpEvent.param);
		}
	}
}
