/*
 * Turns the replies to a range of game requests into calls on delegates held by ev. Each method
 * wraps req and timeout in its own response class and casts the untyped SprotoTypeBase reply to
 * the matching GameSprotoType response type. It stores that typed reply in param, then passes the
 * error delegate and the wrapper to eh. Only when eh returns false does it invoke the
 * argument-free succeed delegate and then the response delegate with the typed reply. The methods
 * keep no state of their own beyond ev and eh, and none of them calls another.
 */
using System;
using System.Collections.Generic;

using Sproto;
using GameSprotoType;
using NetReqStringMap = System.Collections.Generic.Dictionary<System.Type, string>;

public static partial class GameResponse2EventConvertor
{

	/// <summary>
	/// Every handler below has this same parameter list (request, timeout flag, untyped reply) and
	/// the same body shape, differing only in the wrapper type, cast target and delegates.
	/// </summary>
	private static void game_c2s_set_auto_fight(RequestBase req, bool timeout, SprotoTypeBase response){
		// The wrapper is built from req and timeout alone; the reply is attached afterwards
		// through param.
		var r = new GameSetAutoFightResponse(req, timeout);
		// An explicit cast: a reply of any other type throws InvalidCastException here, before eh
		// or any delegate runs, while a null reply casts to null and is carried on in param.
		r.param = (GameSprotoType.game_c2s_set_auto_fight.response)response;
		// param is set before this call, so the wrapper handed to eh already holds the typed
		// reply; a true result from eh skips both delegates below.
		if(!eh(ev.OnSetAutoFightErrorEvt, r)){
			// The null check is needed because invoking a delegate with no subscribers throws
			// NullReferenceException, which would also keep the response delegate from running.
			if(ev.OnSetAutoFightSucceedEvt != null)
				ev.OnSetAutoFightSucceedEvt();
			// Runs second, so a listener on both delegates sees the argument-free notice first and
			// the typed reply after it.
			if(ev.OnSetAutoFightResponseEvt != null)
				ev.OnSetAutoFightResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_fomation_eye_pet(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetFomationEyePetResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_fomation_eye_pet.response)response;
		// Example: eh returns false and only OnSetFomationEyePetResponseEvt has subscribers; the
		// succeed check fails quietly and those subscribers still receive r.param.
		if(!eh(ev.OnSetFomationEyePetErrorEvt, r)){
			if(ev.OnSetFomationEyePetSucceedEvt != null)
				ev.OnSetFomationEyePetSucceedEvt();
			if(ev.OnSetFomationEyePetResponseEvt != null)
				ev.OnSetFomationEyePetResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_goblin_travel_begin_time(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetGoblinTravelBeginTimeResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_goblin_travel_begin_time.response)response;
		// When eh returns true, neither delegate for this request fires, whatever the reply
		// contains.
		if(!eh(ev.OnSetGoblinTravelBeginTimeErrorEvt, r)){
			// The succeed delegate carries no arguments, so a listener that needs fields of the
			// reply must subscribe to OnSetGoblinTravelBeginTimeResponseEvt instead.
			if(ev.OnSetGoblinTravelBeginTimeSucceedEvt != null)
				ev.OnSetGoblinTravelBeginTimeSucceedEvt();
			if(ev.OnSetGoblinTravelBeginTimeResponseEvt != null)
				ev.OnSetGoblinTravelBeginTimeResponseEvt(r.param);
		}
	}


	/// <summary>
	/// timeout goes only into the wrapper, and the delegates get r.param rather than r, so of the
	/// calls made here only eh is handed the wrapper built from it.
	/// </summary>
	private static void game_c2s_set_group_auto_agree(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetGroupAutoAgreeResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_group_auto_agree.response)response;
		if(!eh(ev.OnSetGroupAutoAgreeErrorEvt, r)){
			if(ev.OnSetGroupAutoAgreeSucceedEvt != null)
				ev.OnSetGroupAutoAgreeSucceedEvt();
			if(ev.OnSetGroupAutoAgreeResponseEvt != null)
				ev.OnSetGroupAutoAgreeResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_group_auto_map_agree(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetGroupAutoMapAgreeResponse(req, timeout);
		// A null reply still passes this cast; if eh then returns false, the succeed delegate
		// fires and the response delegate receives null.
		r.param = (GameSprotoType.game_c2s_set_group_auto_map_agree.response)response;
		if(!eh(ev.OnSetGroupAutoMapAgreeErrorEvt, r)){
			if(ev.OnSetGroupAutoMapAgreeSucceedEvt != null)
				ev.OnSetGroupAutoMapAgreeSucceedEvt();
			// Checked apart from the succeed delegate, so either one may be unset without
			// affecting the other.
			if(ev.OnSetGroupAutoMapAgreeResponseEvt != null)
				ev.OnSetGroupAutoMapAgreeResponseEvt(r.param);
		}
	}


	/// <summary>
	/// The cast target is the nested response type of the GameSprotoType class that shares this
	/// method's name, a pairing every handler here follows.
	/// </summary>
	private static void game_c2s_set_group_auto_match(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetGroupAutoMatchResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_group_auto_match.response)response;
		if(!eh(ev.OnSetGroupAutoMatchErrorEvt, r)){
			if(ev.OnSetGroupAutoMatchSucceedEvt != null)
				ev.OnSetGroupAutoMatchSucceedEvt();
			if(ev.OnSetGroupAutoMatchResponseEvt != null)
				ev.OnSetGroupAutoMatchResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_league_enounce(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetLeagueEnounceResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_league_enounce.response)response;
		// If eh throws, the exception leaves this method and neither delegate below runs.
		if(!eh(ev.OnSetLeagueEnounceErrorEvt, r)){
			// If a succeed subscriber throws, the exception propagates and
			// OnSetLeagueEnounceResponseEvt is not invoked for this reply.
			if(ev.OnSetLeagueEnounceSucceedEvt != null)
				ev.OnSetLeagueEnounceSucceedEvt();
			if(ev.OnSetLeagueEnounceResponseEvt != null)
				ev.OnSetLeagueEnounceResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_league_name(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetLeagueNameResponse(req, timeout);
		// A reply of an unexpected type throws on this line, so eh is never reached and
		// OnSetLeagueNameErrorEvt is not passed on for it.
		r.param = (GameSprotoType.game_c2s_set_league_name.response)response;
		if(!eh(ev.OnSetLeagueNameErrorEvt, r)){
			if(ev.OnSetLeagueNameSucceedEvt != null)
				ev.OnSetLeagueNameSucceedEvt();
			if(ev.OnSetLeagueNameResponseEvt != null)
				ev.OnSetLeagueNameResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_league_right(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetLeagueRightResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_league_right.response)response;
		// This method never invokes OnSetLeagueRightErrorEvt itself; it only hands it to eh and
		// branches on the returned bool.
		if(!eh(ev.OnSetLeagueRightErrorEvt, r)){
			if(ev.OnSetLeagueRightSucceedEvt != null)
				ev.OnSetLeagueRightSucceedEvt();
			if(ev.OnSetLeagueRightResponseEvt != null)
				ev.OnSetLeagueRightResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_league_title(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetLeagueTitleResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_league_title.response)response;
		// With subscribers on both delegates, the call order is the succeed delegate first, then
		// OnSetLeagueTitleResponseEvt with r.param.
		if(!eh(ev.OnSetLeagueTitleErrorEvt, r)){
			if(ev.OnSetLeagueTitleSucceedEvt != null)
				ev.OnSetLeagueTitleSucceedEvt();
			if(ev.OnSetLeagueTitleResponseEvt != null)
				ev.OnSetLeagueTitleResponseEvt(r.param);
		}
	}


	/// <summary>
	/// A handler for a further request repeats this shape: a wrapper constructed from req and
	/// timeout, the matching cast into param, the eh gate, then succeed and response delegates in
	/// that order.
	/// </summary>
	private static void game_c2s_set_light_effect(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetLightEffectResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_light_effect.response)response;
		if(!eh(ev.OnSetLightEffectErrorEvt, r)){
			if(ev.OnSetLightEffectSucceedEvt != null)
				ev.OnSetLightEffectSucceedEvt();
			if(ev.OnSetLightEffectResponseEvt != null)
				ev.OnSetLightEffectResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_light_effect_level(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetLightEffectLevelResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_light_effect_level.response)response;
		// Example: the reply arrives, eh returns false and neither delegate has subscribers; the
		// method returns having done nothing beyond building r.
		if(!eh(ev.OnSetLightEffectLevelErrorEvt, r)){
			if(ev.OnSetLightEffectLevelSucceedEvt != null)
				ev.OnSetLightEffectLevelSucceedEvt();
			if(ev.OnSetLightEffectLevelResponseEvt != null)
				ev.OnSetLightEffectLevelResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_marry_time(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetMarryTimeResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_marry_time.response)response;
		// The wrapper r goes only to eh; nothing after this line reads r except for r.param.
		if(!eh(ev.OnSetMarryTimeErrorEvt, r)){
			if(ev.OnSetMarryTimeSucceedEvt != null)
				ev.OnSetMarryTimeSucceedEvt();
			if(ev.OnSetMarryTimeResponseEvt != null)
				ev.OnSetMarryTimeResponseEvt(r.param);
		}
	}


	/// <summary>
	/// OnSetPetNameResponseEvt receives the already-cast game_c2s_set_pet_name response, so its
	/// listeners need no cast of their own.
	/// </summary>
	private static void game_c2s_set_pet_name(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetPetNameResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_pet_name.response)response;
		if(!eh(ev.OnSetPetNameErrorEvt, r)){
			if(ev.OnSetPetNameSucceedEvt != null)
				ev.OnSetPetNameSucceedEvt();
			if(ev.OnSetPetNameResponseEvt != null)
				ev.OnSetPetNameResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_player_head(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetPlayerHeadResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_player_head.response)response;
		// eh gets the whole wrapper r, while the two delegates below get at most r.param.
		if(!eh(ev.OnSetPlayerHeadErrorEvt, r)){
			if(ev.OnSetPlayerHeadSucceedEvt != null)
				ev.OnSetPlayerHeadSucceedEvt();
			if(ev.OnSetPlayerHeadResponseEvt != null)
				ev.OnSetPlayerHeadResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_player_title(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetPlayerTitleResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_player_title.response)response;
		if(!eh(ev.OnSetPlayerTitleErrorEvt, r)){
			// Subscribers here run even when r.param is null, since this branch depends only on
			// what eh returns.
			if(ev.OnSetPlayerTitleSucceedEvt != null)
				ev.OnSetPlayerTitleSucceedEvt();
			if(ev.OnSetPlayerTitleResponseEvt != null)
				ev.OnSetPlayerTitleResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_pushtoken(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetPushtokenResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_pushtoken.response)response;
		// Both delegates sit inside this single if, so they fire together or not at all for one
		// reply, apart from either being unset.
		if(!eh(ev.OnSetPushtokenErrorEvt, r)){
			if(ev.OnSetPushtokenSucceedEvt != null)
				ev.OnSetPushtokenSucceedEvt();
			if(ev.OnSetPushtokenResponseEvt != null)
				ev.OnSetPushtokenResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_ride_mount(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetRideMountResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_ride_mount.response)response;
		// A thrown InvalidCastException on the line above would leave OnSetRideMountErrorEvt
		// unused for this reply, since eh is never reached.
		if(!eh(ev.OnSetRideMountErrorEvt, r)){
			if(ev.OnSetRideMountSucceedEvt != null)
				ev.OnSetRideMountSucceedEvt();
			if(ev.OnSetRideMountResponseEvt != null)
				ev.OnSetRideMountResponseEvt(r.param);
		}
	}


	private static void game_c2s_set_second_pet(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSetSecondPetResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_set_second_pet.response)response;
		// Example: eh returns false, OnSetSecondPetSucceedEvt has one subscriber,
		// OnSetSecondPetResponseEvt has none; the notice is sent and the typed reply goes nowhere.
		if(!eh(ev.OnSetSecondPetErrorEvt, r)){
			if(ev.OnSetSecondPetSucceedEvt != null)
				ev.OnSetSecondPetSucceedEvt();
			if(ev.OnSetSecondPetResponseEvt != null)
				ev.OnSetSecondPetResponseEvt(r.param);
		}
	}


	private static void game_c2s_shop_buy_item(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameShopBuyItemResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_shop_buy_item.response)response;
		// The typed reply in r.param is the only data passed on to OnShopBuyItemResponseEvt; req
		// is not forwarded to either delegate.
		if(!eh(ev.OnShopBuyItemErrorEvt, r)){
			if(ev.OnShopBuyItemSucceedEvt != null)
				ev.OnShopBuyItemSucceedEvt();
			if(ev.OnShopBuyItemResponseEvt != null)
				ev.OnShopBuyItemResponseEvt(r.param);
		}
	}


	private static void game_c2s_skill_learn(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSkillLearnResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_skill_learn.response)response;
		// Swapping the two delegate blocks below would change the order listeners observe, since
		// nothing else separates the two calls.
		if(!eh(ev.OnSkillLearnErrorEvt, r)){
			if(ev.OnSkillLearnSucceedEvt != null)
				ev.OnSkillLearnSucceedEvt();
			if(ev.OnSkillLearnResponseEvt != null)
				ev.OnSkillLearnResponseEvt(r.param);
		}
	}


	private static void game_c2s_skill_upgrade(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSkillUpgradeResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_skill_upgrade.response)response;
		// The same eh gate applies: a true result means no succeed notice and no typed reply for
		// this request.
		if(!eh(ev.OnSkillUpgradeErrorEvt, r)){
			if(ev.OnSkillUpgradeSucceedEvt != null)
				ev.OnSkillUpgradeSucceedEvt();
			if(ev.OnSkillUpgradeResponseEvt != null)
				ev.OnSkillUpgradeResponseEvt(r.param);
		}
	}


	private static void game_c2s_social_send_flower(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSocialSendFlowerResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_social_send_flower.response)response;
		// A false result from eh is the only way to reach OnSocialSendFlowerSucceedEvt and
		// OnSocialSendFlowerResponseEvt.
		if(!eh(ev.OnSocialSendFlowerErrorEvt, r)){
			if(ev.OnSocialSendFlowerSucceedEvt != null)
				ev.OnSocialSendFlowerSucceedEvt();
			if(ev.OnSocialSendFlowerResponseEvt != null)
				ev.OnSocialSendFlowerResponseEvt(r.param);
		}
	}


	private static void game_c2s_social_send_item(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSocialSendItemResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_social_send_item.response)response;
		// A null reply is not rejected anywhere in this method, so listeners of
		// OnSocialSendItemResponseEvt may receive null.
		if(!eh(ev.OnSocialSendItemErrorEvt, r)){
			if(ev.OnSocialSendItemSucceedEvt != null)
				ev.OnSocialSendItemSucceedEvt();
			if(ev.OnSocialSendItemResponseEvt != null)
				ev.OnSocialSendItemResponseEvt(r.param);
		}
	}


	private static void game_c2s_sort_packge(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSortPackgeResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_sort_packge.response)response;
		// With no subscribers on either delegate the branch still runs, but both checks fail and
		// nothing is invoked.
		if(!eh(ev.OnSortPackgeErrorEvt, r)){
			if(ev.OnSortPackgeSucceedEvt != null)
				ev.OnSortPackgeSucceedEvt();
			if(ev.OnSortPackgeResponseEvt != null)
				ev.OnSortPackgeResponseEvt(r.param);
		}
	}


	private static void game_c2s_special_shop_buy(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSpecialShopBuyResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_special_shop_buy.response)response;
		// Reaching this branch does not depend on the reply's contents, only on eh's return value.
		if(!eh(ev.OnSpecialShopBuyErrorEvt, r)){
			if(ev.OnSpecialShopBuySucceedEvt != null)
				ev.OnSpecialShopBuySucceedEvt();
			if(ev.OnSpecialShopBuyResponseEvt != null)
				ev.OnSpecialShopBuyResponseEvt(r.param);
		}
	}


	private static void game_c2s_stall_buy_item(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStallBuyItemResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_stall_buy_item.response)response;
		// If the first subscriber of OnStallBuyItemSucceedEvt throws, later subscribers of it and
		// OnStallBuyItemResponseEvt are not reached for this reply.
		if(!eh(ev.OnStallBuyItemErrorEvt, r)){
			if(ev.OnStallBuyItemSucceedEvt != null)
				ev.OnStallBuyItemSucceedEvt();
			if(ev.OnStallBuyItemResponseEvt != null)
				ev.OnStallBuyItemResponseEvt(r.param);
		}
	}


	private static void game_c2s_stall_follow_operate(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStallFollowOperateResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_stall_follow_operate.response)response;
		// r.param is filled before this line, so a wrapper passed to eh is never missing its reply
		// because of call order.
		if(!eh(ev.OnStallFollowOperateErrorEvt, r)){
			if(ev.OnStallFollowOperateSucceedEvt != null)
				ev.OnStallFollowOperateSucceedEvt();
			if(ev.OnStallFollowOperateResponseEvt != null)
				ev.OnStallFollowOperateResponseEvt(r.param);
		}
	}


	private static void game_c2s_stall_id_info_list(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStallIdInfoListResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_stall_id_info_list.response)response;
		// Example: eh returns false and both delegates have one subscriber each; the succeed
		// listener runs, then the response listener gets r.param.
		if(!eh(ev.OnStallIdInfoListErrorEvt, r)){
			if(ev.OnStallIdInfoListSucceedEvt != null)
				ev.OnStallIdInfoListSucceedEvt();
			if(ev.OnStallIdInfoListResponseEvt != null)
				ev.OnStallIdInfoListResponseEvt(r.param);
		}
	}


	private static void game_c2s_stall_info_list(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStallInfoListResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_stall_info_list.response)response;
		// The succeed and response delegates are tested separately, so removing one does not
		// disable the other.
		if(!eh(ev.OnStallInfoListErrorEvt, r)){
			if(ev.OnStallInfoListSucceedEvt != null)
				ev.OnStallInfoListSucceedEvt();
			if(ev.OnStallInfoListResponseEvt != null)
				ev.OnStallInfoListResponseEvt(r.param);
		}
	}


	private static void game_c2s_stall_off_sale(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStallOffSaleResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_stall_off_sale.response)response;
		// eh returning true stops the method here; OnStallOffSaleSucceedEvt and
		// OnStallOffSaleResponseEvt then stay silent for this reply.
		if(!eh(ev.OnStallOffSaleErrorEvt, r)){
			if(ev.OnStallOffSaleSucceedEvt != null)
				ev.OnStallOffSaleSucceedEvt();
			if(ev.OnStallOffSaleResponseEvt != null)
				ev.OnStallOffSaleResponseEvt(r.param);
		}
	}


	private static void game_c2s_stall_on_sale(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStallOnSaleResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_stall_on_sale.response)response;
		// The branch order here matches every other handler: succeed first, then the response
		// delegate with the typed reply.
		if(!eh(ev.OnStallOnSaleErrorEvt, r)){
			if(ev.OnStallOnSaleSucceedEvt != null)
				ev.OnStallOnSaleSucceedEvt();
			if(ev.OnStallOnSaleResponseEvt != null)
				ev.OnStallOnSaleResponseEvt(r.param);
		}
	}


	private static void game_c2s_start_bonus(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStartBonusResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_start_bonus.response)response;
		// No path in this method invokes OnStartBonusErrorEvt directly; eh is the only receiver of
		// it.
		if(!eh(ev.OnStartBonusErrorEvt, r)){
			if(ev.OnStartBonusSucceedEvt != null)
				ev.OnStartBonusSucceedEvt();
			if(ev.OnStartBonusResponseEvt != null)
				ev.OnStartBonusResponseEvt(r.param);
		}
	}


	private static void game_c2s_start_league_vote(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStartLeagueVoteResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_start_league_vote.response)response;
		// r.param reaches OnStartLeagueVoteResponseEvt unchanged from the cast above, with nothing
		// in this method altering it in between.
		if(!eh(ev.OnStartLeagueVoteErrorEvt, r)){
			if(ev.OnStartLeagueVoteSucceedEvt != null)
				ev.OnStartLeagueVoteSucceedEvt();
			if(ev.OnStartLeagueVoteResponseEvt != null)
				ev.OnStartLeagueVoteResponseEvt(r.param);
		}
	}


	private static void game_c2s_start_marry_party(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStartMarryPartyResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_start_marry_party.response)response;
		// Example: the reply is null and eh returns false; the succeed delegate fires and
		// OnStartMarryPartyResponseEvt receives null.
		if(!eh(ev.OnStartMarryPartyErrorEvt, r)){
			if(ev.OnStartMarryPartySucceedEvt != null)
				ev.OnStartMarryPartySucceedEvt();
			if(ev.OnStartMarryPartyResponseEvt != null)
				ev.OnStartMarryPartyResponseEvt(r.param);
		}
	}


	private static void game_c2s_stone_compose(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStoneComposeResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_stone_compose.response)response;
		// Both delegate calls depend only on eh's result, not on timeout, which the code here
		// passes only to the wrapper constructor.
		if(!eh(ev.OnStoneComposeErrorEvt, r)){
			if(ev.OnStoneComposeSucceedEvt != null)
				ev.OnStoneComposeSucceedEvt();
			if(ev.OnStoneComposeResponseEvt != null)
				ev.OnStoneComposeResponseEvt(r.param);
		}
	}


	private static void game_c2s_stone_drop(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStoneDropResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_stone_drop.response)response;
		// An exception from eh or from a succeed subscriber leaves OnStoneDropResponseEvt uncalled
		// for this reply.
		if(!eh(ev.OnStoneDropErrorEvt, r)){
			if(ev.OnStoneDropSucceedEvt != null)
				ev.OnStoneDropSucceedEvt();
			if(ev.OnStoneDropResponseEvt != null)
				ev.OnStoneDropResponseEvt(r.param);
		}
	}


	private static void game_c2s_stone_up(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStoneUpResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_stone_up.response)response;
		// Only eh's bool decides whether this branch runs; the reply's fields are never read in
		// this method.
		if(!eh(ev.OnStoneUpErrorEvt, r)){
			if(ev.OnStoneUpSucceedEvt != null)
				ev.OnStoneUpSucceedEvt();
			if(ev.OnStoneUpResponseEvt != null)
				ev.OnStoneUpResponseEvt(r.param);
		}
	}


	private static void game_c2s_stone_upgrade(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStoneUpgradeResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_stone_upgrade.response)response;
		// As in every handler here, a missing subscriber on one delegate never blocks the other.
		if(!eh(ev.OnStoneUpgradeErrorEvt, r)){
			if(ev.OnStoneUpgradeSucceedEvt != null)
				ev.OnStoneUpgradeSucceedEvt();
			if(ev.OnStoneUpgradeResponseEvt != null)
				ev.OnStoneUpgradeResponseEvt(r.param);
		}
	}


	private static void game_c2s_store_package(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStorePackageResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_store_package.response)response;
		// Example: eh returns true; OnStorePackageSucceedEvt and OnStorePackageResponseEvt are
		// skipped, even when both have subscribers.
		if(!eh(ev.OnStorePackageErrorEvt, r)){
			if(ev.OnStorePackageSucceedEvt != null)
				ev.OnStorePackageSucceedEvt();
			if(ev.OnStorePackageResponseEvt != null)
				ev.OnStorePackageResponseEvt(r.param);
		}
	}


	private static void game_c2s_stronger_list(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameStrongerListResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_stronger_list.response)response;
		// The response delegate gets the game_c2s_stronger_list response type, the same type the
		// cast above requires.
		if(!eh(ev.OnStrongerListErrorEvt, r)){
			if(ev.OnStrongerListSucceedEvt != null)
				ev.OnStrongerListSucceedEvt();
			if(ev.OnStrongerListResponseEvt != null)
				ev.OnStrongerListResponseEvt(r.param);
		}
	}


	private static void game_c2s_sync_player(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameSyncPlayerResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_sync_player.response)response;
		// If the reply cast above failed, control never reaches this gate, so neither
		// OnSyncPlayerSucceedEvt nor OnSyncPlayerResponseEvt fires.
		if(!eh(ev.OnSyncPlayerErrorEvt, r)){
			if(ev.OnSyncPlayerSucceedEvt != null)
				ev.OnSyncPlayerSucceedEvt();
			if(ev.OnSyncPlayerResponseEvt != null)
				ev.OnSyncPlayerResponseEvt(r.param);
		}
	}


	private static void game_c2s_talisman_appraise(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameTalismanAppraiseResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_talisman_appraise.response)response;
		// Same ordering rule: succeed first, then OnTalismanAppraiseResponseEvt with r.param, both
		// only when eh returns false.
		if(!eh(ev.OnTalismanAppraiseErrorEvt, r)){
			if(ev.OnTalismanAppraiseSucceedEvt != null)
				ev.OnTalismanAppraiseSucceedEvt();
			if(ev.OnTalismanAppraiseResponseEvt != null)
				ev.OnTalismanAppraiseResponseEvt(r.param);
		}
	}


	private static void game_c2s_talisman_decompose(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameTalismanDecomposeResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_talisman_decompose.response)response;
		// Listeners on OnTalismanDecomposeSucceedEvt receive no arguments, so they cannot read
		// r.param from this call.
		if(!eh(ev.OnTalismanDecomposeErrorEvt, r)){
			if(ev.OnTalismanDecomposeSucceedEvt != null)
				ev.OnTalismanDecomposeSucceedEvt();
			if(ev.OnTalismanDecomposeResponseEvt != null)
				ev.OnTalismanDecomposeResponseEvt(r.param);
		}
	}


	private static void game_c2s_talisman_drop(RequestBase req, bool timeout, SprotoTypeBase response){
		var r = new GameTalismanDropResponse(req, timeout);
		r.param = (GameSprotoType.game_c2s_talisman_drop.response)response;
		// Example: eh returns false and only OnTalismanDropSucceedEvt has a subscriber; the
		// argument-free notice fires and the typed reply is not delivered anywhere.
		if(!eh(ev.OnTalismanDropErrorEvt, r)){
			if(ev.OnTalismanDropSucceedEvt != null)
				ev.OnTalismanDropSucceedEvt();
			if(ev.OnTalismanDropResponseEvt != null)
				ev.OnTalismanDropResponseEvt(r.param);
		}
	}


}
