/*
 * Turns each decoded server reply into callbacks, with one private static handler per request
 * type, and each handler follows the same steps. It builds a per-request response object from the
 * original request and the timeout flag, casts the generic Sproto body to that request's nested
 * response type and stores it on the object, then passes the object to eh. When eh returns true
 * the handler returns at once. Otherwise it raises the request's argument-free success delegate
 * and then its response delegate carrying the typed body, skipping any delegate that is null. The
 * handlers keep no state of their own and read the delegate fields through ev each time they run.
 */
using System.Net.Sockets;
using Sproto;

/// <summary>
/// 服务器返回数据类
/// </summary>
public static partial class GameResponse2EventConvertor
{
	//game_c2s_per_login
	private static void game_c2s_per_login(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		// The wrapper is built from the request and the timeout flag before anything else, so even
		// a timed-out reply reaches the cast and the eh check; whether a timeout stops the
		// delegates depends only on what eh returns.
		GamePerLoginResponse res = new GamePerLoginResponse(req, timeout);
		// This is an explicit cast: a null response yields a null param without error, while a
		// non-null body of another Sproto type throws InvalidCastException here, before eh or any
		// delegate runs.
		res.param = (GameSprotoType.game_c2s_per_login.response) response;
		// The param is stored before this call, so the object handed to eh already carries the
		// typed body. Example: if eh returns true, the method returns and neither login delegate
		// fires; if eh returns false with both delegates subscribed, the success delegate runs
		// first and then the response delegate receives the cast body.
		if (eh(ev.OnPerLoginErrorEvt, res))
		{
			return;
		}
		// A delegate with no subscriber is null, and invoking it would throw
		// NullReferenceException, so each raise is guarded separately; either delegate can be
		// subscribed without the other.
		if (ev.OnPerLoginSucceedEvt != null)
		{
			ev.OnPerLoginSucceedEvt();
		}
		// This runs after the success delegate, so an exception thrown by a success subscriber
		// propagates out and this delegate is not raised for the reply.
		if (ev.OnPerLoginResponseEvt != null)
		{
			// Subscribers get only the typed body, not the request or the timeout flag held by the
			// wrapper; with a null response they receive null unless eh stopped the method.
			ev.OnPerLoginResponseEvt(res.param);
		}
	}

	//game_c2s_pet_battle
	private static void game_c2s_pet_battle(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetBattleResponse res = new GamePetBattleResponse(req, timeout);
		// The same cast rule applies as in the login handler: the body must be of the pet battle
		// response type or be null, otherwise the exception leaves this method before eh is
		// consulted.
		res.param = (GameSprotoType.game_c2s_pet_battle.response) response;
		if (eh(ev.OnPetBattleErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetBattleSucceedEvt != null)
		{
			// This delegate takes no arguments, so a subscriber that needs the battle result must
			// also subscribe to the response delegate below.
			ev.OnPetBattleSucceedEvt();
		}
		if (ev.OnPetBattleResponseEvt != null)
		{
			ev.OnPetBattleResponseEvt(res.param);
		}
	}

	//game_c2s_pet_box_to_package
	private static void game_c2s_pet_box_to_package(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetBoxToPackageResponse res = new GamePetBoxToPackageResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_pet_box_to_package.response) response;
		// The early return on a true result from eh is the only branch that suppresses both
		// delegates; apart from the null guards, nothing else in the handler is conditional.
		if (eh(ev.OnPetBoxToPackageErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetBoxToPackageSucceedEvt != null)
		{
			ev.OnPetBoxToPackageSucceedEvt();
		}
		if (ev.OnPetBoxToPackageResponseEvt != null)
		{
			// If several subscribers are attached, they run in the order they were added, and each
			// receives the same body instance.
			ev.OnPetBoxToPackageResponseEvt(res.param);
		}
	}

	//game_c2s_pet_destroy
	private static void game_c2s_pet_destroy(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		// A fresh wrapper is created per reply; of the calls made here, only eh receives it, while
		// the delegates get the body or nothing.
		GamePetDestroyResponse res = new GamePetDestroyResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_pet_destroy.response) response;
		if (eh(ev.OnPetDestroyErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetDestroySucceedEvt != null)
		{
			ev.OnPetDestroySucceedEvt();
		}
		if (ev.OnPetDestroyResponseEvt != null)
		{
			ev.OnPetDestroyResponseEvt(res.param);
		}
	}

	//game_c2s_pet_develop
	private static void game_c2s_pet_develop(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetDevelopResponse res = new GamePetDevelopResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_pet_develop.response) response;
		// Returning here also skips the success delegate, so OnPetDevelopSucceedEvt is not raised
		// for any reply on which eh returns true.
		if (eh(ev.OnPetDevelopErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetDevelopSucceedEvt != null)
		{
			ev.OnPetDevelopSucceedEvt();
		}
		if (ev.OnPetDevelopResponseEvt != null)
		{
			ev.OnPetDevelopResponseEvt(res.param);
		}
	}

	//game_c2s_pet_fomation_eye_restruct
	private static void game_c2s_pet_fomation_eye_restruct(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetFomationEyeRestructResponse res = new GamePetFomationEyeRestructResponse(req, timeout);
		// The nested response type, the wrapper type and the three delegate names all follow the
		// request name, so renaming the request means changing those five names together.
		res.param = (GameSprotoType.game_c2s_pet_fomation_eye_restruct.response) response;
		if (eh(ev.OnPetFomationEyeRestructErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetFomationEyeRestructSucceedEvt != null)
		{
			ev.OnPetFomationEyeRestructSucceedEvt();
		}
		if (ev.OnPetFomationEyeRestructResponseEvt != null)
		{
			ev.OnPetFomationEyeRestructResponseEvt(res.param);
		}
	}

	//game_c2s_pet_fomation_eye_restruct_replace
	private static void game_c2s_pet_fomation_eye_restruct_replace(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetFomationEyeRestructReplaceResponse res = new GamePetFomationEyeRestructReplaceResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_pet_fomation_eye_restruct_replace.response) response;
		if (eh(ev.OnPetFomationEyeRestructReplaceErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetFomationEyeRestructReplaceSucceedEvt != null)
		{
			// This is raised before the response delegate, and the two are separate delegates, so
			// a replace result reaches response subscribers only through the call below.
			ev.OnPetFomationEyeRestructReplaceSucceedEvt();
		}
		if (ev.OnPetFomationEyeRestructReplaceResponseEvt != null)
		{
			ev.OnPetFomationEyeRestructReplaceResponseEvt(res.param);
		}
	}

	//game_c2s_pet_package_to_box
	private static void game_c2s_pet_package_to_box(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetPackageToBoxResponse res = new GamePetPackageToBoxResponse(req, timeout);
		// If response is null, the cast stores null, and the response delegate below passes that
		// null on whenever eh returns false.
		res.param = (GameSprotoType.game_c2s_pet_package_to_box.response) response;
		if (eh(ev.OnPetPackageToBoxErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetPackageToBoxSucceedEvt != null)
		{
			ev.OnPetPackageToBoxSucceedEvt();
		}
		if (ev.OnPetPackageToBoxResponseEvt != null)
		{
			ev.OnPetPackageToBoxResponseEvt(res.param);
		}
	}

	//game_c2s_pet_rest
	private static void game_c2s_pet_rest(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetRestResponse res = new GamePetRestResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_pet_rest.response) response;
		// The error delegate is passed to eh rather than invoked; this method never calls it
		// directly.
		if (eh(ev.OnPetRestErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetRestSucceedEvt != null)
		{
			ev.OnPetRestSucceedEvt();
		}
		if (ev.OnPetRestResponseEvt != null)
		{
			ev.OnPetRestResponseEvt(res.param);
		}
	}

	//game_c2s_pet_skill_lock
	private static void game_c2s_pet_skill_lock(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetSkillLockResponse res = new GamePetSkillLockResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_pet_skill_lock.response) response;
		if (eh(ev.OnPetSkillLockErrorEvt, res))
		{
			return;
		}
		// Neither delegate is cleared after raising, so the same subscribers fire again for the
		// next skill lock reply.
		if (ev.OnPetSkillLockSucceedEvt != null)
		{
			ev.OnPetSkillLockSucceedEvt();
		}
		if (ev.OnPetSkillLockResponseEvt != null)
		{
			ev.OnPetSkillLockResponseEvt(res.param);
		}
	}

	//game_c2s_pet_skill_unlock
	private static void game_c2s_pet_skill_unlock(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetSkillUnlockResponse res = new GamePetSkillUnlockResponse(req, timeout);
		// This handler has the same shape as the lock handler above, differing only in its types
		// and delegate names.
		res.param = (GameSprotoType.game_c2s_pet_skill_unlock.response) response;
		if (eh(ev.OnPetSkillUnlockErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetSkillUnlockSucceedEvt != null)
		{
			ev.OnPetSkillUnlockSucceedEvt();
		}
		if (ev.OnPetSkillUnlockResponseEvt != null)
		{
			// The body reaches subscribers already typed as the unlock response, so they need no
			// cast of their own.
			ev.OnPetSkillUnlockResponseEvt(res.param);
		}
	}

	//game_c2s_pet_skill_upgrade
	private static void game_c2s_pet_skill_upgrade(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetSkillUpgradeResponse res = new GamePetSkillUpgradeResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_pet_skill_upgrade.response) response;
		// eh receives the wrapper with req, the timeout flag and the typed body all set, and its
		// return value alone decides whether the upgrade delegates fire.
		if (eh(ev.OnPetSkillUpgradeErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetSkillUpgradeSucceedEvt != null)
		{
			ev.OnPetSkillUpgradeSucceedEvt();
		}
		if (ev.OnPetSkillUpgradeResponseEvt != null)
		{
			ev.OnPetSkillUpgradeResponseEvt(res.param);
		}
	}

	//game_c2s_pet_upgrade
	private static void game_c2s_pet_upgrade(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetUpgradeResponse res = new GamePetUpgradeResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_pet_upgrade.response) response;
		if (eh(ev.OnPetUpgradeErrorEvt, res))
		{
			return;
		}
		// When only the response delegate is subscribed, this check is false and the handler goes
		// straight to the response call.
		if (ev.OnPetUpgradeSucceedEvt != null)
		{
			ev.OnPetUpgradeSucceedEvt();
		}
		if (ev.OnPetUpgradeResponseEvt != null)
		{
			ev.OnPetUpgradeResponseEvt(res.param);
		}
	}

	//game_c2s_pet_wash
	private static void game_c2s_pet_wash(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		// This runs for every reply routed here, timed out or not; the handler has no timeout
		// branch of its own, only the flag stored on the wrapper.
		GamePetWashResponse res = new GamePetWashResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_pet_wash.response) response;
		if (eh(ev.OnPetWashErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetWashSucceedEvt != null)
		{
			ev.OnPetWashSucceedEvt();
		}
		if (ev.OnPetWashResponseEvt != null)
		{
			ev.OnPetWashResponseEvt(res.param);
		}
	}

	//game_c2s_pet_wash_replace
	private static void game_c2s_pet_wash_replace(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePetWashReplaceResponse res = new GamePetWashReplaceResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_pet_wash_replace.response) response;
		// No try or catch wraps these steps, so an exception from the cast, from eh or from a
		// subscriber leaves this handler to its caller.
		if (eh(ev.OnPetWashReplaceErrorEvt, res))
		{
			return;
		}
		if (ev.OnPetWashReplaceSucceedEvt != null)
		{
			ev.OnPetWashReplaceSucceedEvt();
		}
		if (ev.OnPetWashReplaceResponseEvt != null)
		{
			ev.OnPetWashReplaceResponseEvt(res.param);
		}
	}

	//game_c2s_ping_game
	private static void game_c2s_ping_game(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePingGameResponse res = new GamePingGameResponse(req, timeout);
		// A ping reply takes the same cast, eh check and two-delegate sequence as every other
		// request here.
		res.param = (GameSprotoType.game_c2s_ping_game.response) response;
		if (eh(ev.OnPingGameErrorEvt, res))
		{
			return;
		}
		if (ev.OnPingGameSucceedEvt != null)
		{
			ev.OnPingGameSucceedEvt();
		}
		if (ev.OnPingGameResponseEvt != null)
		{
			ev.OnPingGameResponseEvt(res.param);
		}
	}

	//game_c2s_player_dalay_data
	private static void game_c2s_player_dalay_data(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePlayerDalayDataResponse res = new GamePlayerDalayDataResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_player_dalay_data.response) response;
		// This returns before both delegates on a true result from eh, so subscribers see only
		// replies that eh let through.
		if (eh(ev.OnPlayerDalayDataErrorEvt, res))
		{
			return;
		}
		if (ev.OnPlayerDalayDataSucceedEvt != null)
		{
			ev.OnPlayerDalayDataSucceedEvt();
		}
		if (ev.OnPlayerDalayDataResponseEvt != null)
		{
			ev.OnPlayerDalayDataResponseEvt(res.param);
		}
	}

	//game_c2s_player_social
	private static void game_c2s_player_social(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GamePlayerSocialResponse res = new GamePlayerSocialResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_player_social.response) response;
		if (eh(ev.OnPlayerSocialErrorEvt, res))
		{
			return;
		}
		if (ev.OnPlayerSocialSucceedEvt != null)
		{
			ev.OnPlayerSocialSucceedEvt();
		}
		if (ev.OnPlayerSocialResponseEvt != null)
		{
			// The typed body is passed on as is; this handler neither inspects nor changes any of
			// its fields.
			ev.OnPlayerSocialResponseEvt(res.param);
		}
	}

	//game_c2s_query_info
	private static void game_c2s_query_info(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameQueryInfoResponse res = new GameQueryInfoResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_query_info.response) response;
		// Example: with timeout true and eh returning false, both delegates are still raised, and
		// the response delegate gets whatever body was cast, possibly null.
		if (eh(ev.OnQueryInfoErrorEvt, res))
		{
			return;
		}
		if (ev.OnQueryInfoSucceedEvt != null)
		{
			ev.OnQueryInfoSucceedEvt();
		}
		if (ev.OnQueryInfoResponseEvt != null)
		{
			ev.OnQueryInfoResponseEvt(res.param);
		}
	}

	//game_c2s_query_player_base_info
	private static void game_c2s_query_player_base_info(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameQueryPlayerBaseInfoResponse res = new GameQueryPlayerBaseInfoResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_query_player_base_info.response) response;
		if (eh(ev.OnQueryPlayerBaseInfoErrorEvt, res))
		{
			return;
		}
		// Each raise is independent, so subscribing only to the success delegate is enough to
		// learn that a base info reply got past eh.
		if (ev.OnQueryPlayerBaseInfoSucceedEvt != null)
		{
			ev.OnQueryPlayerBaseInfoSucceedEvt();
		}
		if (ev.OnQueryPlayerBaseInfoResponseEvt != null)
		{
			ev.OnQueryPlayerBaseInfoResponseEvt(res.param);
		}
	}

	//game_c2s_query_player_status
	private static void game_c2s_query_player_status(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameQueryPlayerStatusResponse res = new GameQueryPlayerStatusResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_query_player_status.response) response;
		// The handler is private and static and uses only locals besides the ev fields, so two
		// replies handled in turn do not share a wrapper or a body.
		if (eh(ev.OnQueryPlayerStatusErrorEvt, res))
		{
			return;
		}
		if (ev.OnQueryPlayerStatusSucceedEvt != null)
		{
			ev.OnQueryPlayerStatusSucceedEvt();
		}
		if (ev.OnQueryPlayerStatusResponseEvt != null)
		{
			ev.OnQueryPlayerStatusResponseEvt(res.param);
		}
	}

	//game_c2s_query_stuck_level
	private static void game_c2s_query_stuck_level(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameQueryStuckLevelResponse res = new GameQueryStuckLevelResponse(req, timeout);
		// The response parameter arrives typed only as SprotoTypeBase; this cast is what gives the
		// delegate below its specific stuck level type.
		res.param = (GameSprotoType.game_c2s_query_stuck_level.response) response;
		if (eh(ev.OnQueryStuckLevelErrorEvt, res))
		{
			return;
		}
		if (ev.OnQueryStuckLevelSucceedEvt != null)
		{
			ev.OnQueryStuckLevelSucceedEvt();
		}
		if (ev.OnQueryStuckLevelResponseEvt != null)
		{
			ev.OnQueryStuckLevelResponseEvt(res.param);
		}
	}

	//game_c2s_quick_buy_item
	private static void game_c2s_quick_buy_item(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameQuickBuyItemResponse res = new GameQuickBuyItemResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_quick_buy_item.response) response;
		if (eh(ev.OnQuickBuyItemErrorEvt, res))
		{
			return;
		}
		// The success delegate carries nothing, so it only signals that the purchase reply got
		// past eh; the item details travel with the response delegate.
		if (ev.OnQuickBuyItemSucceedEvt != null)
		{
			ev.OnQuickBuyItemSucceedEvt();
		}
		if (ev.OnQuickBuyItemResponseEvt != null)
		{
			ev.OnQuickBuyItemResponseEvt(res.param);
		}
	}

	//game_c2s_quit_group
	private static void game_c2s_quit_group(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameQuitGroupResponse res = new GameQuitGroupResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_quit_group.response) response;
		// eh receives the current value of the group error delegate; the handler does not read
		// that field again.
		if (eh(ev.OnQuitGroupErrorEvt, res))
		{
			return;
		}
		if (ev.OnQuitGroupSucceedEvt != null)
		{
			ev.OnQuitGroupSucceedEvt();
		}
		if (ev.OnQuitGroupResponseEvt != null)
		{
			ev.OnQuitGroupResponseEvt(res.param);
		}
	}

	//game_c2s_quit_league
	private static void game_c2s_quit_league(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameQuitLeagueResponse res = new GameQuitLeagueResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_quit_league.response) response;
		if (eh(ev.OnQuitLeagueErrorEvt, res))
		{
			return;
		}
		if (ev.OnQuitLeagueSucceedEvt != null)
		{
			ev.OnQuitLeagueSucceedEvt();
		}
		// This is reached only after the success delegate has returned normally, which keeps the
		// success-then-response order the other handlers use.
		if (ev.OnQuitLeagueResponseEvt != null)
		{
			ev.OnQuitLeagueResponseEvt(res.param);
		}
	}

	//game_c2s_rank_data
	private static void game_c2s_rank_data(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameRankDataResponse res = new GameRankDataResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_rank_data.response) response;
		// A true result from eh ends the handler; the rank data body stays on the wrapper and is
		// not handed to any delegate here.
		if (eh(ev.OnRankDataErrorEvt, res))
		{
			return;
		}
		if (ev.OnRankDataSucceedEvt != null)
		{
			ev.OnRankDataSucceedEvt();
		}
		if (ev.OnRankDataResponseEvt != null)
		{
			ev.OnRankDataResponseEvt(res.param);
		}
	}

	//game_c2s_rank_list
	private static void game_c2s_rank_list(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameRankListResponse res = new GameRankListResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_rank_list.response) response;
		if (eh(ev.OnRankListErrorEvt, res))
		{
			return;
		}
		if (ev.OnRankListSucceedEvt != null)
		{
			ev.OnRankListSucceedEvt();
		}
		if (ev.OnRankListResponseEvt != null)
		{
			// The two rank handlers raise different delegates, so a subscriber to rank data does
			// not hear rank list replies.
			ev.OnRankListResponseEvt(res.param);
		}
	}

	//game_c2s_read_mail
	private static void game_c2s_read_mail(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameReadMailResponse res = new GameReadMailResponse(req, timeout);
		// The cast happens before eh, so a body of another type throws here, before the mail error
		// delegate is handed to eh.
		res.param = (GameSprotoType.game_c2s_read_mail.response) response;
		if (eh(ev.OnReadMailErrorEvt, res))
		{
			return;
		}
		if (ev.OnReadMailSucceedEvt != null)
		{
			ev.OnReadMailSucceedEvt();
		}
		if (ev.OnReadMailResponseEvt != null)
		{
			ev.OnReadMailResponseEvt(res.param);
		}
	}

	//game_c2s_receive_online_reward
	private static void game_c2s_receive_online_reward(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameReceiveOnlineRewardResponse res = new GameReceiveOnlineRewardResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_receive_online_reward.response) response;
		if (eh(ev.OnReceiveOnlineRewardErrorEvt, res))
		{
			return;
		}
		if (ev.OnReceiveOnlineRewardSucceedEvt != null)
		{
			// This is raised once for each reply that gets past eh, so a reply handled twice would
			// raise it twice; the handler keeps no record of earlier replies.
			ev.OnReceiveOnlineRewardSucceedEvt();
		}
		if (ev.OnReceiveOnlineRewardResponseEvt != null)
		{
			ev.OnReceiveOnlineRewardResponseEvt(res.param);
		}
	}

	//game_c2s_reconnect
	private static void game_c2s_reconnect(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameReconnectResponse res = new GameReconnectResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_reconnect.response) response;
		// Reconnect gets no special case: a true result from eh stops both reconnect delegates
		// exactly as for any other request.
		if (eh(ev.OnReconnectErrorEvt, res))
		{
			return;
		}
		if (ev.OnReconnectSucceedEvt != null)
		{
			ev.OnReconnectSucceedEvt();
		}
		if (ev.OnReconnectResponseEvt != null)
		{
			ev.OnReconnectResponseEvt(res.param);
		}
	}

	//game_c2s_recycle_item
	private static void game_c2s_recycle_item(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameRecycleItemResponse res = new GameRecycleItemResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_recycle_item.response) response;
		if (eh(ev.OnRecycleItemErrorEvt, res))
		{
			return;
		}
		if (ev.OnRecycleItemSucceedEvt != null)
		{
			ev.OnRecycleItemSucceedEvt();
		}
		if (ev.OnRecycleItemResponseEvt != null)
		{
			// This passes the same body that eh saw on the wrapper, since res.param is not
			// reassigned after the cast.
			ev.OnRecycleItemResponseEvt(res.param);
		}
	}

	//game_c2s_refresh_1v1_list
	private static void game_c2s_refresh_1v1_list(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameRefresh1v1ListResponse res = new GameRefresh1v1ListResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_refresh_1v1_list.response) response;
		// The wrapper and body are ready before this check; after it, nothing touches res except
		// reading res.param for the response delegate.
		if (eh(ev.OnRefresh1v1ListErrorEvt, res))
		{
			return;
		}
		if (ev.OnRefresh1v1ListSucceedEvt != null)
		{
			ev.OnRefresh1v1ListSucceedEvt();
		}
		if (ev.OnRefresh1v1ListResponseEvt != null)
		{
			ev.OnRefresh1v1ListResponseEvt(res.param);
		}
	}

	//game_c2s_refuse_group_apply
	private static void game_c2s_refuse_group_apply(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameRefuseGroupApplyResponse res = new GameRefuseGroupApplyResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_refuse_group_apply.response) response;
		if (eh(ev.OnRefuseGroupApplyErrorEvt, res))
		{
			return;
		}
		// The guard is needed because raising a null delegate throws; without it, a reply arriving
		// while nobody listens for the success delegate would end in NullReferenceException and
		// skip the response delegate.
		if (ev.OnRefuseGroupApplySucceedEvt != null)
		{
			ev.OnRefuseGroupApplySucceedEvt();
		}
		if (ev.OnRefuseGroupApplyResponseEvt != null)
		{
			ev.OnRefuseGroupApplyResponseEvt(res.param);
		}
	}

	//game_c2s_req_del_pk_val
	private static void game_c2s_req_del_pk_val(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameReqDelPkValResponse res = new GameReqDelPkValResponse(req, timeout);
		// The nested response type named here must be the one the reply was decoded into; the
		// handler has no check beyond the cast itself.
		res.param = (GameSprotoType.game_c2s_req_del_pk_val.response) response;
		if (eh(ev.OnReqDelPkValErrorEvt, res))
		{
			return;
		}
		if (ev.OnReqDelPkValSucceedEvt != null)
		{
			ev.OnReqDelPkValSucceedEvt();
		}
		if (ev.OnReqDelPkValResponseEvt != null)
		{
			ev.OnReqDelPkValResponseEvt(res.param);
		}
	}

	//game_c2s_request_battle_list
	private static void game_c2s_request_battle_list(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameRequestBattleListResponse res = new GameRequestBattleListResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_request_battle_list.response) response;
		if (eh(ev.OnRequestBattleListErrorEvt, res))
		{
			return;
		}
		if (ev.OnRequestBattleListSucceedEvt != null)
		{
			ev.OnRequestBattleListSucceedEvt();
		}
		if (ev.OnRequestBattleListResponseEvt != null)
		{
			// Subscribers receive the body exactly as cast, including null, with no filtering by
			// this handler.
			ev.OnRequestBattleListResponseEvt(res.param);
		}
	}

	//game_c2s_request_sign_in
	private static void game_c2s_request_sign_in(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameRequestSignInResponse res = new GameRequestSignInResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_request_sign_in.response) response;
		// A sign-in reply stops here whenever eh returns true, and the sign-in success delegate
		// then stays silent for that reply.
		if (eh(ev.OnRequestSignInErrorEvt, res))
		{
			return;
		}
		if (ev.OnRequestSignInSucceedEvt != null)
		{
			ev.OnRequestSignInSucceedEvt();
		}
		if (ev.OnRequestSignInResponseEvt != null)
		{
			ev.OnRequestSignInResponseEvt(res.param);
		}
	}

	//game_c2s_request_sign_out
	private static void game_c2s_request_sign_out(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameRequestSignOutResponse res = new GameRequestSignOutResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_request_sign_out.response) response;
		if (eh(ev.OnRequestSignOutErrorEvt, res))
		{
			return;
		}
		// The sign-out handler has the same two-step raise as sign-in, and a subscriber to one
		// does not receive the other.
		if (ev.OnRequestSignOutSucceedEvt != null)
		{
			ev.OnRequestSignOutSucceedEvt();
		}
		if (ev.OnRequestSignOutResponseEvt != null)
		{
			ev.OnRequestSignOutResponseEvt(res.param);
		}
	}

	//game_c2s_reset_1v1_challenge_time
	private static void game_c2s_reset_1v1_challenge_time(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameReset1v1ChallengeTimeResponse res = new GameReset1v1ChallengeTimeResponse(req, timeout);
		// As in every handler here, the cast target is the request's nested response type, not the
		// wrapper type declared for the variable above.
		res.param = (GameSprotoType.game_c2s_reset_1v1_challenge_time.response) response;
		if (eh(ev.OnReset1v1ChallengeTimeErrorEvt, res))
		{
			return;
		}
		if (ev.OnReset1v1ChallengeTimeSucceedEvt != null)
		{
			ev.OnReset1v1ChallengeTimeSucceedEvt();
		}
		if (ev.OnReset1v1ChallengeTimeResponseEvt != null)
		{
			ev.OnReset1v1ChallengeTimeResponseEvt(res.param);
		}
	}

	//game_c2s_reward_recover
	private static void game_c2s_reward_recover(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameRewardRecoverResponse res = new GameRewardRecoverResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_reward_recover.response) response;
		if (eh(ev.OnRewardRecoverErrorEvt, res))
		{
			return;
		}
		// Example: with eh returning false and only this success delegate subscribed, it runs, and
		// the response check then finds null and does nothing.
		if (ev.OnRewardRecoverSucceedEvt != null)
		{
			ev.OnRewardRecoverSucceedEvt();
		}
		if (ev.OnRewardRecoverResponseEvt != null)
		{
			ev.OnRewardRecoverResponseEvt(res.param);
		}
	}

	//game_c2s_role_list
	private static void game_c2s_role_list(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameRoleListResponse res = new GameRoleListResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_role_list.response) response;
		if (eh(ev.OnRoleListErrorEvt, res))
		{
			return;
		}
		if (ev.OnRoleListSucceedEvt != null)
		{
			ev.OnRoleListSucceedEvt();
		}
		if (ev.OnRoleListResponseEvt != null)
		{
			// This is the last step of the handler; once it returns, nothing further happens with
			// the role list body here.
			ev.OnRoleListResponseEvt(res.param);
		}
	}

	//game_c2s_save_client_data
	private static void game_c2s_save_client_data(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		// The wrapper is built even when nothing subscribes to the save delegates, because eh is
		// called unconditionally with it.
		GameSaveClientDataResponse res = new GameSaveClientDataResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_save_client_data.response) response;
		if (eh(ev.OnSaveClientDataErrorEvt, res))
		{
			return;
		}
		if (ev.OnSaveClientDataSucceedEvt != null)
		{
			ev.OnSaveClientDataSucceedEvt();
		}
		if (ev.OnSaveClientDataResponseEvt != null)
		{
			ev.OnSaveClientDataResponseEvt(res.param);
		}
	}

	//game_c2s_search_player_list
	private static void game_c2s_search_player_list(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameSearchPlayerListResponse res = new GameSearchPlayerListResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_search_player_list.response) response;
		if (eh(ev.OnSearchPlayerListErrorEvt, res))
		{
			// Returning here leaves the search body unused by this handler; in that case eh is the
			// only call that sees it.
			return;
		}
		if (ev.OnSearchPlayerListSucceedEvt != null)
		{
			ev.OnSearchPlayerListSucceedEvt();
		}
		if (ev.OnSearchPlayerListResponseEvt != null)
		{
			ev.OnSearchPlayerListResponseEvt(res.param);
		}
	}

	//game_c2s_select_role
	private static void game_c2s_select_role(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameSelectRoleResponse res = new GameSelectRoleResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_select_role.response) response;
		if (eh(ev.OnSelectRoleErrorEvt, res))
		{
			return;
		}
		// This field is read from ev after eh has returned, so the null check reflects the field
		// as it is at this point, not as it was when the reply arrived.
		if (ev.OnSelectRoleSucceedEvt != null)
		{
			ev.OnSelectRoleSucceedEvt();
		}
		if (ev.OnSelectRoleResponseEvt != null)
		{
			ev.OnSelectRoleResponseEvt(res.param);
		}
	}

	//game_c2s_sell_item_to_system
	private static void game_c2s_sell_item_to_system(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameSellItemToSystemResponse res = new GameSellItemToSystemResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_sell_item_to_system.response) response;
		// A true result from eh skips both the success and the response delegate for the sale;
		// there is no partial raise.
		if (eh(ev.OnSellItemToSystemErrorEvt, res))
		{
			return;
		}
		if (ev.OnSellItemToSystemSucceedEvt != null)
		{
			ev.OnSellItemToSystemSucceedEvt();
		}
		if (ev.OnSellItemToSystemResponseEvt != null)
		{
			ev.OnSellItemToSystemResponseEvt(res.param);
		}
	}

	//game_c2s_send_marry_invite
	private static void game_c2s_send_marry_invite(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		GameSendMarryInviteResponse res = new GameSendMarryInviteResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_send_marry_invite.response) response;
		if (eh(ev.OnSendMarryInviteErrorEvt, res))
		{
			return;
		}
		if (ev.OnSendMarryInviteSucceedEvt != null)
		{
			ev.OnSendMarryInviteSucceedEvt();
		}
		if (ev.OnSendMarryInviteResponseEvt != null)
		{
			// This is raised only when eh returned false, and it comes last, so a failing success
			// subscriber leaves it unraised.
			ev.OnSendMarryInviteResponseEvt(res.param);
		}
	}

	//game_c2s_send_message
	private static void game_c2s_send_message(RequestBase req, bool timeout, SprotoTypeBase response)
	{
		// The final handler follows the same sequence: wrap, cast, check with eh, then raise
		// success and response in that order.
		GameSendMessageResponse res = new GameSendMessageResponse(req, timeout);
		res.param = (GameSprotoType.game_c2s_send_message.response) response;
		if (eh(ev.OnSendMessageErrorEvt, res))
		{
			return;
		}
		if (ev.OnSendMessageSucceedEvt != null)
		{
			ev.OnSendMessageSucceedEvt();
		}
		if (ev.OnSendMessageResponseEvt != null)
		{
			// This delivers the typed message reply body; as elsewhere, a null response reaches
			// subscribers as null.
			ev.OnSendMessageResponseEvt(res.param);
		}
	}
}
