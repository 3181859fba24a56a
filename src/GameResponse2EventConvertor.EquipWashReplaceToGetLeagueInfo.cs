public static partial class GameResponse2EventConvertor {
    /// <summary>
    /// Turns the decoded reply to an equip_wash_replace request into events. It wraps the request
    /// and the timeout flag in a GameEquipWashReplaceResponse and attaches the typed reply as
    /// param. It raises the succeed and response events only when eh, given the error event and
    /// that wrapper, returns false.
    /// </summary>
    private static void game_c2s_equip_wash_replace (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameEquipWashReplaceResponse(req, timeout);
        // The cast happens before eh is called, so a reply of any other Sproto type throws
        // InvalidCastException and no event of this group fires, even when timeout is true.
        rsp.param = ((GameSprotoType.game_c2s_equip_wash_replace.response)response);
        // eh receives the whole wrapper, including req and timeout, while later handlers get only
        // the typed param. A true result ends the method with no success event raised.
        if (!eh(ev.OnEquipWashReplaceErrorEvt, rsp)) {
            // Each event is null-checked on its own, so a listener may subscribe to either success
            // event without the other.
            if (ev.OnEquipWashReplaceSucceedEvt != null) {
                ev.OnEquipWashReplaceSucceedEvt();
            }
            // This runs after the parameterless succeed event, so only response handlers see the
            // reply data. If a succeed handler throws, this one is never called.
            if (ev.OnEquipWashReplaceResponseEvt != null) {
                ev.OnEquipWashReplaceResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Handles everyday_lottery_sigh replies with the same wrap, cast, check and dispatch steps as
    /// every other handler in this class. Only the wrapper type, the reply type and the three
    /// events differ.
    /// </summary>
    private static void game_c2s_everyday_lottery_sigh (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameEverydayLotterySighResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_everyday_lottery_sigh.response)response);
        // The error event is passed as a value that may be null, so eh runs whether or not
        // anything listens for errors. Its return alone decides whether the success branch runs.
        if (!eh(ev.OnEverydayLotterySighErrorEvt, rsp)) {
            if (ev.OnEverydayLotterySighSucceedEvt != null) {
                ev.OnEverydayLotterySighSucceedEvt();
            }
            // For example, if eh returns false, the succeed event is null and the response event
            // has one listener, that listener is the only code called, and it receives rsp.param.
            if (ev.OnEverydayLotterySighResponseEvt != null) {
                ev.OnEverydayLotterySighResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches exchage_money replies. The timeout argument is not read here; it reaches only the
    /// GameExchageMoneyResponse constructor, and through that wrapper, eh.
    /// </summary>
    private static void game_c2s_exchage_money (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameExchageMoneyResponse(req, timeout);
        // A null response passes this reference cast unchanged, so param becomes null and a
        // response handler can be called with null.
        rsp.param = ((GameSprotoType.game_c2s_exchage_money.response)response);
        if (!eh(ev.OnExchageMoneyErrorEvt, rsp)) {
            // Succeed handlers take no arguments, so a listener that needs the reply contents must
            // use OnExchageMoneyResponseEvt.
            if (ev.OnExchageMoneySucceedEvt != null) {
                ev.OnExchageMoneySucceedEvt();
            }
            if (ev.OnExchageMoneyResponseEvt != null) {
                ev.OnExchageMoneyResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches exit_senior_question replies. The wrapper is a new local object on each call and
    /// is not stored, so only what eh or the handlers keep outlives the call.
    /// </summary>
    private static void game_c2s_exit_senior_question (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameExitSeniorQuestionResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_exit_senior_question.response)response);
        // Success events are raised only after eh has returned, and only when it returns false.
        if (!eh(ev.OnExitSeniorQuestionErrorEvt, rsp)) {
            if (ev.OnExitSeniorQuestionSucceedEvt != null) {
                ev.OnExitSeniorQuestionSucceedEvt();
            }
            if (ev.OnExitSeniorQuestionResponseEvt != null) {
                ev.OnExitSeniorQuestionResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches fashion_extend replies in the fixed order: eh, then the succeed event, then the
    /// response event.
    /// </summary>
    private static void game_c2s_fashion_extend (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameFashionExtendResponse(req, timeout);
        // The target type is the nested response class of game_c2s_fashion_extend, so a reply
        // belonging to a different request type throws at this cast.
        rsp.param = ((GameSprotoType.game_c2s_fashion_extend.response)response);
        if (!eh(ev.OnFashionExtendErrorEvt, rsp)) {
            // Each event field is read at the moment of its check. A succeed handler that
            // subscribes to the response event is therefore seen by the check that follows.
            if (ev.OnFashionExtendSucceedEvt != null) {
                ev.OnFashionExtendSucceedEvt();
            }
            if (ev.OnFashionExtendResponseEvt != null) {
                ev.OnFashionExtendResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches fashion_level_up replies; each call raises each success event at most once.
    /// </summary>
    private static void game_c2s_fashion_level_up (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameFashionLevelUpResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_fashion_level_up.response)response);
        // If eh throws, the exception propagates out of this method and neither success event
        // fires.
        if (!eh(ev.OnFashionLevelUpErrorEvt, rsp)) {
            if (ev.OnFashionLevelUpSucceedEvt != null) {
                ev.OnFashionLevelUpSucceedEvt();
            }
            if (ev.OnFashionLevelUpResponseEvt != null) {
                ev.OnFashionLevelUpResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches fashion_takeoff replies. rsp is handed to eh but never to the success events,
    /// which receive either nothing or rsp.param.
    /// </summary>
    private static void game_c2s_fashion_takeoff (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameFashionTakeoffResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_fashion_takeoff.response)response);
        // eh's result is negated, so a false return from eh is what leads into the success branch.
        if (!eh(ev.OnFashionTakeoffErrorEvt, rsp)) {
            if (ev.OnFashionTakeoffSucceedEvt != null) {
                ev.OnFashionTakeoffSucceedEvt();
            }
            if (ev.OnFashionTakeoffResponseEvt != null) {
                ev.OnFashionTakeoffResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches fashion_takeon replies with the same control flow as the takeoff handler above,
    /// but with its own wrapper, reply type and events.
    /// </summary>
    private static void game_c2s_fashion_takeon (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameFashionTakeonResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_fashion_takeon.response)response);
        if (!eh(ev.OnFashionTakeonErrorEvt, rsp)) {
            // Because this fires first, any shared state a succeed handler changes is already
            // changed when response handlers run.
            if (ev.OnFashionTakeonSucceedEvt != null) {
                ev.OnFashionTakeonSucceedEvt();
            }
            if (ev.OnFashionTakeonResponseEvt != null) {
                ev.OnFashionTakeonResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches fashion_unlock replies through GameFashionUnlockResponse and the three
    /// FashionUnlock events.
    /// </summary>
    private static void game_c2s_fashion_unlock (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameFashionUnlockResponse(req, timeout);
        // param is set once and not reassigned in this method, so eh and the response handlers
        // receive the same reply object.
        rsp.param = ((GameSprotoType.game_c2s_fashion_unlock.response)response);
        if (!eh(ev.OnFashionUnlockErrorEvt, rsp)) {
            if (ev.OnFashionUnlockSucceedEvt != null) {
                ev.OnFashionUnlockSucceedEvt();
            }
            if (ev.OnFashionUnlockResponseEvt != null) {
                ev.OnFashionUnlockResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches first_fight_data replies. No field of the reply is inspected here, so any check
    /// of its contents rests with eh or the handlers.
    /// </summary>
    private static void game_c2s_first_fight_data (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameFirstFightDataResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_first_fight_data.response)response);
        // The error event's current value is read before eh runs, so changing that event from
        // inside eh does not change the delegate eh already received.
        if (!eh(ev.OnFirstFightDataErrorEvt, rsp)) {
            if (ev.OnFirstFightDataSucceedEvt != null) {
                ev.OnFirstFightDataSucceedEvt();
            }
            if (ev.OnFirstFightDataResponseEvt != null) {
                ev.OnFirstFightDataResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches fit_skill replies with the standard sequence: build the wrapper, attach the cast
    /// reply, consult eh, then raise the succeed and response events.
    /// </summary>
    private static void game_c2s_fit_skill (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameFitSkillResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_fit_skill.response)response);
        if (!eh(ev.OnFitSkillErrorEvt, rsp)) {
            if (ev.OnFitSkillSucceedEvt != null) {
                ev.OnFitSkillSucceedEvt();
            }
            // The response event gets the reply typed as game_c2s_fit_skill.response, not the
            // wrapper, so handlers cannot reach req or timeout through it.
            if (ev.OnFitSkillResponseEvt != null) {
                ev.OnFitSkillResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_1v1_history_list replies. When eh returns false and neither success event has
    /// subscribers, the call to eh is the method's only effect.
    /// </summary>
    private static void game_c2s_get_1v1_history_list (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGet1v1HistoryListResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_1v1_history_list.response)response);
        // Whatever eh does with the error event and the wrapper happens before any success
        // listener is called.
        if (!eh(ev.OnGet1v1HistoryListErrorEvt, rsp)) {
            if (ev.OnGet1v1HistoryListSucceedEvt != null) {
                ev.OnGet1v1HistoryListSucceedEvt();
            }
            if (ev.OnGet1v1HistoryListResponseEvt != null) {
                ev.OnGet1v1HistoryListResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_3day_online_reward replies through GameGet3dayOnlineRewardResponse and its
    /// three events.
    /// </summary>
    private static void game_c2s_get_3day_online_reward (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGet3dayOnlineRewardResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_3day_online_reward.response)response);
        // A timed-out request still goes through the cast and eh. This method does not skip the
        // success branch on timeout; only eh's return does.
        if (!eh(ev.OnGet3dayOnlineRewardErrorEvt, rsp)) {
            if (ev.OnGet3dayOnlineRewardSucceedEvt != null) {
                ev.OnGet3dayOnlineRewardSucceedEvt();
            }
            if (ev.OnGet3dayOnlineRewardResponseEvt != null) {
                ev.OnGet3dayOnlineRewardResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_7day_login_reward replies with the shared wrap, cast, eh and dispatch steps.
    /// </summary>
    private static void game_c2s_get_7day_login_reward (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGet7dayLoginRewardResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_7day_login_reward.response)response);
        if (!eh(ev.OnGet7dayLoginRewardErrorEvt, rsp)) {
            if (ev.OnGet7dayLoginRewardSucceedEvt != null) {
                ev.OnGet7dayLoginRewardSucceedEvt();
            }
            // This handler runs only after the succeed check, whether or not a succeed listener
            // existed.
            if (ev.OnGet7dayLoginRewardResponseEvt != null) {
                ev.OnGet7dayLoginRewardResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_achieve_award replies. The method returns nothing, so callers learn the
    /// outcome only through the events it raises and whatever eh does.
    /// </summary>
    private static void game_c2s_get_achieve_award (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAchieveAwardResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_achieve_award.response)response);
        // Both success events hang off this single test, so they always fire together or not at
        // all, apart from null listeners and exceptions.
        if (!eh(ev.OnGetAchieveAwardErrorEvt, rsp)) {
            if (ev.OnGetAchieveAwardSucceedEvt != null) {
                ev.OnGetAchieveAwardSucceedEvt();
            }
            if (ev.OnGetAchieveAwardResponseEvt != null) {
                ev.OnGetAchieveAwardResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_achieve_data replies in the same order as the award handler above.
    /// </summary>
    private static void game_c2s_get_achieve_data (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAchieveDataResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_achieve_data.response)response);
        // eh is called even when no event in this group has listeners, because its arguments are
        // evaluated unconditionally.
        if (!eh(ev.OnGetAchieveDataErrorEvt, rsp)) {
            if (ev.OnGetAchieveDataSucceedEvt != null) {
                ev.OnGetAchieveDataSucceedEvt();
            }
            if (ev.OnGetAchieveDataResponseEvt != null) {
                ev.OnGetAchieveDataResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_active_point_reward replies, raising the parameterless event first and the
    /// typed event second.
    /// </summary>
    private static void game_c2s_get_active_point_reward (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetActivePointRewardResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_active_point_reward.response)response);
        // With a false result from eh, a succeed listener and no response listener, the single
        // call is OnGetActivePointRewardSucceedEvt with no reply data.
        if (!eh(ev.OnGetActivePointRewardErrorEvt, rsp)) {
            if (ev.OnGetActivePointRewardSucceedEvt != null) {
                ev.OnGetActivePointRewardSucceedEvt();
            }
            if (ev.OnGetActivePointRewardResponseEvt != null) {
                ev.OnGetActivePointRewardResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_activity_data replies through GameGetActivityDataResponse.
    /// </summary>
    private static void game_c2s_get_activity_data (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetActivityDataResponse(req, timeout);
        // The explicit cast is required because the incoming parameter is typed only as
        // Sproto.SprotoTypeBase.
        rsp.param = ((GameSprotoType.game_c2s_get_activity_data.response)response);
        if (!eh(ev.OnGetActivityDataErrorEvt, rsp)) {
            if (ev.OnGetActivityDataSucceedEvt != null) {
                ev.OnGetActivityDataSucceedEvt();
            }
            if (ev.OnGetActivityDataResponseEvt != null) {
                ev.OnGetActivityDataResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_aim_award replies; the aim handlers that follow repeat this shape with their
    /// own types.
    /// </summary>
    private static void game_c2s_get_aim_award (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAimAwardResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_aim_award.response)response);
        // The error event and the wrapper are the only inputs eh receives from this method.
        if (!eh(ev.OnGetAimAwardErrorEvt, rsp)) {
            if (ev.OnGetAimAwardSucceedEvt != null) {
                ev.OnGetAimAwardSucceedEvt();
            }
            if (ev.OnGetAimAwardResponseEvt != null) {
                ev.OnGetAimAwardResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_aim_base_info replies with the standard three-event sequence.
    /// </summary>
    private static void game_c2s_get_aim_base_info (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAimBaseInfoResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_aim_base_info.response)response);
        if (!eh(ev.OnGetAimBaseInfoErrorEvt, rsp)) {
            if (ev.OnGetAimBaseInfoSucceedEvt != null) {
                ev.OnGetAimBaseInfoSucceedEvt();
            }
            // The response event is checked even if the succeed event was null, so the two
            // branches do not depend on each other.
            if (ev.OnGetAimBaseInfoResponseEvt != null) {
                ev.OnGetAimBaseInfoResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_aim_data replies through GameGetAimDataResponse and the GetAimData events.
    /// </summary>
    private static void game_c2s_get_aim_data (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAimDataResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_aim_data.response)response);
        // No success handler runs before eh has returned false.
        if (!eh(ev.OnGetAimDataErrorEvt, rsp)) {
            if (ev.OnGetAimDataSucceedEvt != null) {
                ev.OnGetAimDataSucceedEvt();
            }
            if (ev.OnGetAimDataResponseEvt != null) {
                ev.OnGetAimDataResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_aim_total_award replies. The wrapper's constructor runs before the cast, so
    /// it sees req and timeout but not the reply.
    /// </summary>
    private static void game_c2s_get_aim_total_award (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAimTotalAwardResponse(req, timeout);
        // param is assigned after construction; code inside the constructor cannot rely on it
        // being set.
        rsp.param = ((GameSprotoType.game_c2s_get_aim_total_award.response)response);
        if (!eh(ev.OnGetAimTotalAwardErrorEvt, rsp)) {
            if (ev.OnGetAimTotalAwardSucceedEvt != null) {
                ev.OnGetAimTotalAwardSucceedEvt();
            }
            if (ev.OnGetAimTotalAwardResponseEvt != null) {
                ev.OnGetAimTotalAwardResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_auction_average_price replies; the auction handlers below share this flow.
    /// </summary>
    private static void game_c2s_get_auction_average_price (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAuctionAveragePriceResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_auction_average_price.response)response);
        // If eh returns true, this reply produces no success event; otherwise both listener checks
        // run.
        if (!eh(ev.OnGetAuctionAveragePriceErrorEvt, rsp)) {
            if (ev.OnGetAuctionAveragePriceSucceedEvt != null) {
                ev.OnGetAuctionAveragePriceSucceedEvt();
            }
            if (ev.OnGetAuctionAveragePriceResponseEvt != null) {
                ev.OnGetAuctionAveragePriceResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_auction_bidder_list replies through GameGetAuctionBidderListResponse.
    /// </summary>
    private static void game_c2s_get_auction_bidder_list (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAuctionBidderListResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_auction_bidder_list.response)response);
        if (!eh(ev.OnGetAuctionBidderListErrorEvt, rsp)) {
            if (ev.OnGetAuctionBidderListSucceedEvt != null) {
                ev.OnGetAuctionBidderListSucceedEvt();
            }
            if (ev.OnGetAuctionBidderListResponseEvt != null) {
                // The reply object is passed as is, so response listeners share one instance and
                // see each other's changes to it.
                ev.OnGetAuctionBidderListResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_auction_booth_list replies with the shared wrap, cast, eh and dispatch steps.
    /// </summary>
    private static void game_c2s_get_auction_booth_list (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAuctionBoothListResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_auction_booth_list.response)response);
        // eh is given this handler's own error event, so errors from different request types go
        // through separate events.
        if (!eh(ev.OnGetAuctionBoothListErrorEvt, rsp)) {
            if (ev.OnGetAuctionBoothListSucceedEvt != null) {
                ev.OnGetAuctionBoothListSucceedEvt();
            }
            if (ev.OnGetAuctionBoothListResponseEvt != null) {
                ev.OnGetAuctionBoothListResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_auction_list replies in the fixed order eh, succeed, response.
    /// </summary>
    private static void game_c2s_get_auction_list (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAuctionListResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_auction_list.response)response);
        if (!eh(ev.OnGetAuctionListErrorEvt, rsp)) {
            if (ev.OnGetAuctionListSucceedEvt != null) {
                ev.OnGetAuctionListSucceedEvt();
            }
            if (ev.OnGetAuctionListResponseEvt != null) {
                ev.OnGetAuctionListResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_auction_recently_list replies through GameGetAuctionRecentlyListResponse.
    /// </summary>
    private static void game_c2s_get_auction_recently_list (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAuctionRecentlyListResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_auction_recently_list.response)response);
        if (!eh(ev.OnGetAuctionRecentlyListErrorEvt, rsp)) {
            if (ev.OnGetAuctionRecentlyListSucceedEvt != null) {
                ev.OnGetAuctionRecentlyListSucceedEvt();
            }
            // If the succeed listener throws, this check is never reached and the reply data is
            // not delivered.
            if (ev.OnGetAuctionRecentlyListResponseEvt != null) {
                ev.OnGetAuctionRecentlyListResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_aution_info replies; the aution spelling is used consistently across the
    /// method, wrapper, reply type and events.
    /// </summary>
    private static void game_c2s_get_aution_info (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetAutionInfoResponse(req, timeout);
        // The cast targets game_c2s_get_aution_info.response, matching this handler's request
        // type.
        rsp.param = ((GameSprotoType.game_c2s_get_aution_info.response)response);
        if (!eh(ev.OnGetAutionInfoErrorEvt, rsp)) {
            if (ev.OnGetAutionInfoSucceedEvt != null) {
                ev.OnGetAutionInfoSucceedEvt();
            }
            if (ev.OnGetAutionInfoResponseEvt != null) {
                ev.OnGetAutionInfoResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_bus_award replies with the standard three-event sequence.
    /// </summary>
    private static void game_c2s_get_bus_award (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetBusAwardResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_bus_award.response)response);
        // Only a false return from eh lets the bus award events fire.
        if (!eh(ev.OnGetBusAwardErrorEvt, rsp)) {
            if (ev.OnGetBusAwardSucceedEvt != null) {
                ev.OnGetBusAwardSucceedEvt();
            }
            if (ev.OnGetBusAwardResponseEvt != null) {
                ev.OnGetBusAwardResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_bus_data replies through GameGetBusDataResponse.
    /// </summary>
    private static void game_c2s_get_bus_data (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetBusDataResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_bus_data.response)response);
        if (!eh(ev.OnGetBusDataErrorEvt, rsp)) {
            if (ev.OnGetBusDataSucceedEvt != null) {
                ev.OnGetBusDataSucceedEvt();
            }
            if (ev.OnGetBusDataResponseEvt != null) {
                ev.OnGetBusDataResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_cboss_info replies; cboss is used as it appears in the type and event names.
    /// </summary>
    private static void game_c2s_get_cboss_info (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetCbossInfoResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_cboss_info.response)response);
        // eh sees the wrapper before any listener does, so it runs first for every reply.
        if (!eh(ev.OnGetCbossInfoErrorEvt, rsp)) {
            if (ev.OnGetCbossInfoSucceedEvt != null) {
                ev.OnGetCbossInfoSucceedEvt();
            }
            if (ev.OnGetCbossInfoResponseEvt != null) {
                ev.OnGetCbossInfoResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_chat_group_uid replies with the shared dispatch steps.
    /// </summary>
    private static void game_c2s_get_chat_group_uid (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetChatGroupUidResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_chat_group_uid.response)response);
        if (!eh(ev.OnGetChatGroupUidErrorEvt, rsp)) {
            if (ev.OnGetChatGroupUidSucceedEvt != null) {
                ev.OnGetChatGroupUidSucceedEvt();
            }
            if (ev.OnGetChatGroupUidResponseEvt != null) {
                // Delivers the typed reply; this is the only event here that carries its fields.
                ev.OnGetChatGroupUidResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_cloud_shop_data replies through GameGetCloudShopDataResponse.
    /// </summary>
    private static void game_c2s_get_cloud_shop_data (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetCloudShopDataResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_cloud_shop_data.response)response);
        if (!eh(ev.OnGetCloudShopDataErrorEvt, rsp)) {
            if (ev.OnGetCloudShopDataSucceedEvt != null) {
                ev.OnGetCloudShopDataSucceedEvt();
            }
            if (ev.OnGetCloudShopDataResponseEvt != null) {
                ev.OnGetCloudShopDataResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_goblin_adventure_award replies; the goblin handlers below share this flow,
    /// each with its own types.
    /// </summary>
    private static void game_c2s_get_goblin_adventure_award (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetGoblinAdventureAwardResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_goblin_adventure_award.response)response);
        // The success events fire only on a false result from eh, with the succeed event first.
        if (!eh(ev.OnGetGoblinAdventureAwardErrorEvt, rsp)) {
            if (ev.OnGetGoblinAdventureAwardSucceedEvt != null) {
                ev.OnGetGoblinAdventureAwardSucceedEvt();
            }
            if (ev.OnGetGoblinAdventureAwardResponseEvt != null) {
                ev.OnGetGoblinAdventureAwardResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_goblin_adventure_tip replies through GameGetGoblinAdventureTipResponse.
    /// </summary>
    private static void game_c2s_get_goblin_adventure_tip (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetGoblinAdventureTipResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_goblin_adventure_tip.response)response);
        if (!eh(ev.OnGetGoblinAdventureTipErrorEvt, rsp)) {
            if (ev.OnGetGoblinAdventureTipSucceedEvt != null) {
                ev.OnGetGoblinAdventureTipSucceedEvt();
            }
            if (ev.OnGetGoblinAdventureTipResponseEvt != null) {
                ev.OnGetGoblinAdventureTipResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_goblin_called_list replies with the standard three-event sequence.
    /// </summary>
    private static void game_c2s_get_goblin_called_list (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetGoblinCalledListResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_goblin_called_list.response)response);
        if (!eh(ev.OnGetGoblinCalledListErrorEvt, rsp)) {
            if (ev.OnGetGoblinCalledListSucceedEvt != null) {
                ev.OnGetGoblinCalledListSucceedEvt();
            }
            if (ev.OnGetGoblinCalledListResponseEvt != null) {
                // Runs once per reply at most, after the succeed check.
                ev.OnGetGoblinCalledListResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_goblin_data replies in the fixed order eh, succeed, response.
    /// </summary>
    private static void game_c2s_get_goblin_data (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetGoblinDataResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_goblin_data.response)response);
        if (!eh(ev.OnGetGoblinDataErrorEvt, rsp)) {
            if (ev.OnGetGoblinDataSucceedEvt != null) {
                ev.OnGetGoblinDataSucceedEvt();
            }
            if (ev.OnGetGoblinDataResponseEvt != null) {
                ev.OnGetGoblinDataResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_goblin_item_detail_info replies through GameGetGoblinItemDetailInfoResponse.
    /// </summary>
    private static void game_c2s_get_goblin_item_detail_info (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetGoblinItemDetailInfoResponse(req, timeout);
        // A reply of the wrong nested type throws here, before the wrapper is ever given to eh.
        rsp.param = ((GameSprotoType.game_c2s_get_goblin_item_detail_info.response)response);
        if (!eh(ev.OnGetGoblinItemDetailInfoErrorEvt, rsp)) {
            if (ev.OnGetGoblinItemDetailInfoSucceedEvt != null) {
                ev.OnGetGoblinItemDetailInfoSucceedEvt();
            }
            if (ev.OnGetGoblinItemDetailInfoResponseEvt != null) {
                ev.OnGetGoblinItemDetailInfoResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_goblin_travel_award replies with the shared wrap, cast, eh and dispatch
    /// steps.
    /// </summary>
    private static void game_c2s_get_goblin_travel_award (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetGoblinTravelAwardResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_goblin_travel_award.response)response);
        if (!eh(ev.OnGetGoblinTravelAwardErrorEvt, rsp)) {
            if (ev.OnGetGoblinTravelAwardSucceedEvt != null) {
                ev.OnGetGoblinTravelAwardSucceedEvt();
            }
            if (ev.OnGetGoblinTravelAwardResponseEvt != null) {
                ev.OnGetGoblinTravelAwardResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_group_apply_list replies through GameGetGroupApplyListResponse.
    /// </summary>
    private static void game_c2s_get_group_apply_list (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetGroupApplyListResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_group_apply_list.response)response);
        // A true return from eh skips both group apply list success events.
        if (!eh(ev.OnGetGroupApplyListErrorEvt, rsp)) {
            if (ev.OnGetGroupApplyListSucceedEvt != null) {
                ev.OnGetGroupApplyListSucceedEvt();
            }
            if (ev.OnGetGroupApplyListResponseEvt != null) {
                ev.OnGetGroupApplyListResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_group_list replies with the standard three-event sequence.
    /// </summary>
    private static void game_c2s_get_group_list (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetGroupListResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_group_list.response)response);
        if (!eh(ev.OnGetGroupListErrorEvt, rsp)) {
            if (ev.OnGetGroupListSucceedEvt != null) {
                ev.OnGetGroupListSucceedEvt();
            }
            if (ev.OnGetGroupListResponseEvt != null) {
                ev.OnGetGroupListResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_head_data replies through GameGetHeadDataResponse and the GetHeadData events.
    /// </summary>
    private static void game_c2s_get_head_data (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetHeadDataResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_head_data.response)response);
        if (!eh(ev.OnGetHeadDataErrorEvt, rsp)) {
            if (ev.OnGetHeadDataSucceedEvt != null) {
                ev.OnGetHeadDataSucceedEvt();
            }
            if (ev.OnGetHeadDataResponseEvt != null) {
                // Receives the typed reply only if eh returned false and this event has a
                // listener.
                ev.OnGetHeadDataResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_league_event_list replies in the fixed order eh, succeed, response.
    /// </summary>
    private static void game_c2s_get_league_event_list (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetLeagueEventListResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_league_event_list.response)response);
        if (!eh(ev.OnGetLeagueEventListErrorEvt, rsp)) {
            if (ev.OnGetLeagueEventListSucceedEvt != null) {
                ev.OnGetLeagueEventListSucceedEvt();
            }
            if (ev.OnGetLeagueEventListResponseEvt != null) {
                ev.OnGetLeagueEventListResponseEvt (rsp.param);
            }
        }
    }
    /// <summary>
    /// Dispatches get_league_info replies, the last handler in this part of the class, with the
    /// same wrap, cast, eh and dispatch steps as the rest.
    /// </summary>
    private static void game_c2s_get_league_info (RequestBase req, bool timeout, Sproto.SprotoTypeBase response) {
        var rsp = new GameGetLeagueInfoResponse(req, timeout);
        rsp.param = ((GameSprotoType.game_c2s_get_league_info.response)response);
        // As in every handler here, the error event and the wrapper go to eh, and its false result
        // gates both success events.
        if (!eh(ev.OnGetLeagueInfoErrorEvt, rsp)) {
            if (ev.OnGetLeagueInfoSucceedEvt != null) {
                ev.OnGetLeagueInfoSucceedEvt();
            }
            if (ev.OnGetLeagueInfoResponseEvt != null) {
                ev.OnGetLeagueInfoResponseEvt (rsp.param);
            }
        }
    }
}
