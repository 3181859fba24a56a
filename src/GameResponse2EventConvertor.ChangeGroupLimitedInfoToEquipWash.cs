public static partial class GameResponse2EventConvertor
{
    /// <summary>
    /// Turns the reply to game_c2s_change_group_limited_info into events. The reply is wrapped
    /// together with its request and timeout flag. Then ev.OnChangeGroupLimitedInfoSucceedEvt and
    /// ev.OnChangeGroupLimitedInfoResponseEvt fire, in that order, only when eh returns false for
    /// the error event and the wrapper.
    /// </summary>
    private static void game_c2s_change_group_limited_info(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        // The timeout flag is only handed to the wrapper here and is never tested by this method,
        // so a timed-out reply takes the same path and only eh's result decides whether the
        // success events run.
        GameChangeGroupLimitedInfoResponse resp = new GameChangeGroupLimitedInfoResponse(req, timeout);
        // The cast is explicit, so a reply object of another message type throws here, before eh
        // or any event runs. param is set before eh is called, so whatever eh reads from resp
        // already holds the cast reply.
        resp.param = (GameSprotoType.game_c2s_change_group_limited_info.response)response;
        // 错误码
        if(!eh(ev.OnChangeGroupLimitedInfoErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnChangeGroupLimitedInfoSucceedEvt != null)
                ev.OnChangeGroupLimitedInfoSucceedEvt();
            // 触发完整的response回调
            if (ev.OnChangeGroupLimitedInfoResponseEvt != null)
                ev.OnChangeGroupLimitedInfoResponseEvt(resp.param);
        }
    }

    /// <summary>
    /// Same dispatch for game_c2s_check_enter_map. The succeed event takes no arguments, so a
    /// listener that needs the decoded reply must use OnCheckEnterMapResponseEvt, which runs second
    /// and receives resp.param.
    /// </summary>
    private static void game_c2s_check_enter_map(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameCheckEnterMapResponse resp = new GameCheckEnterMapResponse(req, timeout);
        // The wrapper's param and the argument later given to OnCheckEnterMapResponseEvt are the
        // same reference, so a change a listener makes to it is seen by later listeners.
        resp.param = (GameSprotoType.game_c2s_check_enter_map.response)response;
        // 错误码
        if(!eh(ev.OnCheckEnterMapErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnCheckEnterMapSucceedEvt != null)
                ev.OnCheckEnterMapSucceedEvt();
            // 触发完整的response回调
            if (ev.OnCheckEnterMapResponseEvt != null)
                ev.OnCheckEnterMapResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_check_use_item reply. Each event is null-checked, so a step with no
    /// listener attached is skipped; with neither success listener attached, a successful reply has
    /// no effect beyond the eh call.
    /// </summary>
    private static void game_c2s_check_use_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameCheckUseItemResponse resp = new GameCheckUseItemResponse(req, timeout);
        // If response is not a game_c2s_check_use_item.response, the cast throws and neither eh
        // nor the item events are reached.
        resp.param = (GameSprotoType.game_c2s_check_use_item.response)response;
        // 错误码
        if(!eh(ev.OnCheckUseItemErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnCheckUseItemSucceedEvt != null)
                ev.OnCheckUseItemSucceedEvt();
            // 触发完整的response回调
            if (ev.OnCheckUseItemResponseEvt != null)
                ev.OnCheckUseItemResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_clear_apply_list reply. When eh returns true, both
    /// OnClearApplyListSucceedEvt and OnClearApplyListResponseEvt are skipped, so those listeners
    /// see successful replies only.
    /// </summary>
    private static void game_c2s_clear_apply_list(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameClearApplyListResponse resp = new GameClearApplyListResponse(req, timeout);
        // The cast ties this handler to exactly one reply type; a handler wired to a mismatched
        // message throws here.
        resp.param = (GameSprotoType.game_c2s_clear_apply_list.response)response;
        // 错误码
        if(!eh(ev.OnClearApplyListErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnClearApplyListSucceedEvt != null)
                ev.OnClearApplyListSucceedEvt();
            // 触发完整的response回调
            if (ev.OnClearApplyListResponseEvt != null)
                ev.OnClearApplyListResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_clear_league_apply_list reply. The parameterless succeed event fires
    /// before the response event, so a succeed listener cannot rely on a response listener having
    /// already run.
    /// </summary>
    private static void game_c2s_clear_league_apply_list(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameClearLeagueApplyListResponse resp = new GameClearLeagueApplyListResponse(req, timeout);
        // resp.param holds the decoded reply and is what OnClearLeagueApplyListResponseEvt
        // receives if eh returns false.
        resp.param = (GameSprotoType.game_c2s_clear_league_apply_list.response)response;
        // 错误码
        if(!eh(ev.OnClearLeagueApplyListErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnClearLeagueApplyListSucceedEvt != null)
                ev.OnClearLeagueApplyListSucceedEvt();
            // 触发完整的response回调
            if (ev.OnClearLeagueApplyListResponseEvt != null)
                ev.OnClearLeagueApplyListResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_commit_task reply. The error event goes to eh together with resp,
    /// and the two success events are raised only on a false result, succeed first and full
    /// response second.
    /// </summary>
    private static void game_c2s_commit_task(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameCommitTaskResponse resp = new GameCommitTaskResponse(req, timeout);
        // The cast must match game_c2s_commit_task; the request object passed in is kept on the
        // wrapper alongside this decoded reply.
        resp.param = (GameSprotoType.game_c2s_commit_task.response)response;
        // 错误码
        if(!eh(ev.OnCommitTaskErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnCommitTaskSucceedEvt != null)
                ev.OnCommitTaskSucceedEvt();
            // 触发完整的response回调
            if (ev.OnCommitTaskResponseEvt != null)
                ev.OnCommitTaskResponseEvt(resp.param);
        }
    }
    /// <summary>
    /// Dispatches the game_c2s_compose_item reply. Listeners on OnComposeItemResponseEvt get the
    /// typed reply, whereas OnComposeItemSucceedEvt only signals that eh returned false.
    /// </summary>
    private static void game_c2s_compose_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameComposeItemResponse resp = new GameComposeItemResponse(req, timeout);
        // If the reply is of another message type, the cast fails here and no compose-item event
        // fires.
        resp.param = (GameSprotoType.game_c2s_compose_item.response)response;
        // 错误码
        if(!eh(ev.OnComposeItemErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnComposeItemSucceedEvt != null)
                ev.OnComposeItemSucceedEvt();
            // 触发完整的response回调
            if (ev.OnComposeItemResponseEvt != null)
                ev.OnComposeItemResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_confirm_del_social_extra reply. Each success event is checked for
    /// null before it is invoked, so leaving one unsubscribed is harmless.
    /// </summary>
    private static void game_c2s_confirm_del_social_extra(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameConfirmDelSocialExtraResponse resp = new GameConfirmDelSocialExtraResponse(req, timeout);
        // param is assigned before the eh check, so the wrapper given to eh carries the decoded
        // confirm_del_social_extra reply.
        resp.param = (GameSprotoType.game_c2s_confirm_del_social_extra.response)response;
        // 错误码
        if(!eh(ev.OnConfirmDelSocialExtraErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnConfirmDelSocialExtraSucceedEvt != null)
                ev.OnConfirmDelSocialExtraSucceedEvt();
            // 触发完整的response回调
            if (ev.OnConfirmDelSocialExtraResponseEvt != null)
                ev.OnConfirmDelSocialExtraResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_confirm_leave_map reply. Ordering holds: the succeed event runs
    /// first, then the response event with resp.param, and both are skipped if eh returns true.
    /// </summary>
    private static void game_c2s_confirm_leave_map(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameConfirmLeaveMapResponse resp = new GameConfirmLeaveMapResponse(req, timeout);
        // The explicit cast throws on a reply of any other type, so nothing past this line runs
        // for it.
        resp.param = (GameSprotoType.game_c2s_confirm_leave_map.response)response;
        // 错误码
        if(!eh(ev.OnConfirmLeaveMapErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnConfirmLeaveMapSucceedEvt != null)
                ev.OnConfirmLeaveMapSucceedEvt();
            // 触发完整的response回调
            if (ev.OnConfirmLeaveMapResponseEvt != null)
                ev.OnConfirmLeaveMapResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_confirm_quit_group reply. The timeout flag only reaches the wrapper,
    /// so no branch here separates a timed-out reply from an answered one.
    /// </summary>
    private static void game_c2s_confirm_quit_group(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameConfirmQuitGroupResponse resp = new GameConfirmQuitGroupResponse(req, timeout);
        // The decoded quit-group reply stored here is the object OnConfirmQuitGroupResponseEvt
        // receives.
        resp.param = (GameSprotoType.game_c2s_confirm_quit_group.response)response;
        // 错误码
        if(!eh(ev.OnConfirmQuitGroupErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnConfirmQuitGroupSucceedEvt != null)
                ev.OnConfirmQuitGroupSucceedEvt();
            // 触发完整的response回调
            if (ev.OnConfirmQuitGroupResponseEvt != null)
                ev.OnConfirmQuitGroupResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_confirm_social_extra reply. A listener that needs the reply content
    /// must subscribe to OnConfirmSocialExtraResponseEvt, since the succeed event carries no data.
    /// </summary>
    private static void game_c2s_confirm_social_extra(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameConfirmSocialExtraResponse resp = new GameConfirmSocialExtraResponse(req, timeout);
        // The cast to game_c2s_confirm_social_extra.response is unchecked beyond the runtime type
        // test, which throws on mismatch.
        resp.param = (GameSprotoType.game_c2s_confirm_social_extra.response)response;
        // 错误码
        if(!eh(ev.OnConfirmSocialExtraErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnConfirmSocialExtraSucceedEvt != null)
                ev.OnConfirmSocialExtraSucceedEvt();
            // 触发完整的response回调
            if (ev.OnConfirmSocialExtraResponseEvt != null)
                ev.OnConfirmSocialExtraResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_confirt_enter_pvp reply. The events are named OnConfirtEnterPvp…,
    /// matching the message name, so a listener must use that exact spelling to be found.
    /// </summary>
    private static void game_c2s_confirt_enter_pvp(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameConfirtEnterPvpResponse resp = new GameConfirtEnterPvpResponse(req, timeout);
        // The cast type follows the same message name; a reply of another type throws before any
        // event.
        resp.param = (GameSprotoType.game_c2s_confirt_enter_pvp.response)response;
        // 错误码
        if(!eh(ev.OnConfirtEnterPvpErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnConfirtEnterPvpSucceedEvt != null)
                ev.OnConfirtEnterPvpSucceedEvt();
            // 触发完整的response回调
            if (ev.OnConfirtEnterPvpResponseEvt != null)
                ev.OnConfirtEnterPvpResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_create_group reply. If eh returns false, OnCreateGroupSucceedEvt is
    /// raised first, then OnCreateGroupResponseEvt receives the reply.
    /// </summary>
    private static void game_c2s_create_group(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameCreateGroupResponse resp = new GameCreateGroupResponse(req, timeout);
        // The wrapper keeps the request, timeout flag and this decoded reply together for eh to
        // inspect.
        resp.param = (GameSprotoType.game_c2s_create_group.response)response;
        // 错误码
        if(!eh(ev.OnCreateGroupErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnCreateGroupSucceedEvt != null)
                ev.OnCreateGroupSucceedEvt();
            // 触发完整的response回调
            if (ev.OnCreateGroupResponseEvt != null)
                ev.OnCreateGroupResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_create_league reply. This is a separate handler from
    /// game_c2s_create_league_resp below, with its own wrapper type and its own three events.
    /// </summary>
    private static void game_c2s_create_league(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameCreateLeagueResponse resp = new GameCreateLeagueResponse(req, timeout);
        // The cast target here is game_c2s_create_league.response, not the create_league_resp
        // reply type, so mixing the two handlers throws.
        resp.param = (GameSprotoType.game_c2s_create_league.response)response;
        // 错误码
        if(!eh(ev.OnCreateLeagueErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnCreateLeagueSucceedEvt != null)
                ev.OnCreateLeagueSucceedEvt();
            // 触发完整的response回调
            if (ev.OnCreateLeagueResponseEvt != null)
                ev.OnCreateLeagueResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_create_league_resp reply into the OnCreateLeagueResp… events.
    /// Success listeners run only when eh returns false.
    /// </summary>
    private static void game_c2s_create_league_resp(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameCreateLeagueRespResponse resp = new GameCreateLeagueRespResponse(req, timeout);
        // The cast must match game_c2s_create_league_resp.response exactly.
        resp.param = (GameSprotoType.game_c2s_create_league_resp.response)response;
        // 错误码
        if(!eh(ev.OnCreateLeagueRespErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnCreateLeagueRespSucceedEvt != null)
                ev.OnCreateLeagueRespSucceedEvt();
            // 触发完整的response回调
            if (ev.OnCreateLeagueRespResponseEvt != null)
                ev.OnCreateLeagueRespResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_create_role reply. Listeners on OnCreateRoleResponseEvt receive the
    /// typed reply after any OnCreateRoleSucceedEvt listener has returned.
    /// </summary>
    private static void game_c2s_create_role(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameCreateRoleResponse resp = new GameCreateRoleResponse(req, timeout);
        // A reply of the wrong type throws here, so eh never sees a wrapper with a mismatched
        // param.
        resp.param = (GameSprotoType.game_c2s_create_role.response)response;
        // 错误码
        if(!eh(ev.OnCreateRoleErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnCreateRoleSucceedEvt != null)
                ev.OnCreateRoleSucceedEvt();
            // 触发完整的response回调
            if (ev.OnCreateRoleResponseEvt != null)
                ev.OnCreateRoleResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_create_talk_group reply. When eh returns true, neither the succeed
    /// nor the response event fires.
    /// </summary>
    private static void game_c2s_create_talk_group(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameCreateTalkGroupResponse resp = new GameCreateTalkGroupResponse(req, timeout);
        // resp.param is the same object later passed to OnCreateTalkGroupResponseEvt.
        resp.param = (GameSprotoType.game_c2s_create_talk_group.response)response;
        // 错误码
        if(!eh(ev.OnCreateTalkGroupErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnCreateTalkGroupSucceedEvt != null)
                ev.OnCreateTalkGroupSucceedEvt();
            // 触发完整的response回调
            if (ev.OnCreateTalkGroupResponseEvt != null)
                ev.OnCreateTalkGroupResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_deal_group_leader_apply reply. Each event is read and invoked only
    /// if it is non-null, so an unsubscribed step is skipped.
    /// </summary>
    private static void game_c2s_deal_group_leader_apply(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDealGroupLeaderApplyResponse resp = new GameDealGroupLeaderApplyResponse(req, timeout);
        // The cast fails on a reply of another message type, which stops the handler before the eh
        // call.
        resp.param = (GameSprotoType.game_c2s_deal_group_leader_apply.response)response;
        // 错误码
        if(!eh(ev.OnDealGroupLeaderApplyErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDealGroupLeaderApplySucceedEvt != null)
                ev.OnDealGroupLeaderApplySucceedEvt();
            // 触发完整的response回调
            if (ev.OnDealGroupLeaderApplyResponseEvt != null)
                ev.OnDealGroupLeaderApplyResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_deal_league_apply reply. The parameterless succeed event precedes
    /// the response event, which carries the decoded reply.
    /// </summary>
    private static void game_c2s_deal_league_apply(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDealLeagueApplyResponse resp = new GameDealLeagueApplyResponse(req, timeout);
        // The decoded deal-league-apply reply is stored before eh runs, so eh can read it through
        // resp.
        resp.param = (GameSprotoType.game_c2s_deal_league_apply.response)response;
        // 错误码
        if(!eh(ev.OnDealLeagueApplyErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDealLeagueApplySucceedEvt != null)
                ev.OnDealLeagueApplySucceedEvt();
            // 触发完整的response回调
            if (ev.OnDealLeagueApplyResponseEvt != null)
                ev.OnDealLeagueApplyResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_deal_league_invite reply. Only a false result from eh lets the two
    /// success events run.
    /// </summary>
    private static void game_c2s_deal_league_invite(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDealLeagueInviteResponse resp = new GameDealLeagueInviteResponse(req, timeout);
        // Mismatched reply types throw on this cast rather than reaching the invite events.
        resp.param = (GameSprotoType.game_c2s_deal_league_invite.response)response;
        // 错误码
        if(!eh(ev.OnDealLeagueInviteErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDealLeagueInviteSucceedEvt != null)
                ev.OnDealLeagueInviteSucceedEvt();
            // 触发完整的response回调
            if (ev.OnDealLeagueInviteResponseEvt != null)
                ev.OnDealLeagueInviteResponseEvt(resp.param);
        }
    }
    /// <summary>
    /// Dispatches the game_c2s_decompose_item reply. This handler is separate from
    /// game_c2s_equip_decompose further down, which has its own events.
    /// </summary>
    private static void game_c2s_decompose_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDecomposeItemResponse resp = new GameDecomposeItemResponse(req, timeout);
        // The cast target is game_c2s_decompose_item.response; an equip_decompose reply would
        // throw here.
        resp.param = (GameSprotoType.game_c2s_decompose_item.response)response;
        // 错误码
        if(!eh(ev.OnDecomposeItemErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDecomposeItemSucceedEvt != null)
                ev.OnDecomposeItemSucceedEvt();
            // 触发完整的response回调
            if (ev.OnDecomposeItemResponseEvt != null)
                ev.OnDecomposeItemResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_del_socail_extra reply. Event names follow the message spelling,
    /// OnDelSocailExtra…, which differs from the OnConfirmDelSocialExtra… events above.
    /// </summary>
    private static void game_c2s_del_socail_extra(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDelSocailExtraResponse resp = new GameDelSocailExtraResponse(req, timeout);
        // The cast uses the same del_socail_extra spelling as the message.
        resp.param = (GameSprotoType.game_c2s_del_socail_extra.response)response;
        // 错误码
        if(!eh(ev.OnDelSocailExtraErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDelSocailExtraSucceedEvt != null)
                ev.OnDelSocailExtraSucceedEvt();
            // 触发完整的response回调
            if (ev.OnDelSocailExtraResponseEvt != null)
                ev.OnDelSocailExtraResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_del_social_relate reply. The succeed event fires before the response
    /// event, and both are skipped when eh returns true.
    /// </summary>
    private static void game_c2s_del_social_relate(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDelSocialRelateResponse resp = new GameDelSocialRelateResponse(req, timeout);
        // The typed reply stored here is what OnDelSocialRelateResponseEvt receives.
        resp.param = (GameSprotoType.game_c2s_del_social_relate.response)response;
        // 错误码
        if(!eh(ev.OnDelSocialRelateErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDelSocialRelateSucceedEvt != null)
                ev.OnDelSocialRelateSucceedEvt();
            // 触发完整的response回调
            if (ev.OnDelSocialRelateResponseEvt != null)
                ev.OnDelSocialRelateResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_delete_mail reply. A listener needing the reply data must use
    /// OnDeleteMailResponseEvt, because OnDeleteMailSucceedEvt passes nothing.
    /// </summary>
    private static void game_c2s_delete_mail(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDeleteMailResponse resp = new GameDeleteMailResponse(req, timeout);
        // A reply of another type throws here, before eh is called.
        resp.param = (GameSprotoType.game_c2s_delete_mail.response)response;
        // 错误码
        if(!eh(ev.OnDeleteMailErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDeleteMailSucceedEvt != null)
                ev.OnDeleteMailSucceedEvt();
            // 触发完整的response回调
            if (ev.OnDeleteMailResponseEvt != null)
                ev.OnDeleteMailResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_deposit_item reply. The timeout flag goes only to the wrapper, and
    /// the branch depends solely on eh's result.
    /// </summary>
    private static void game_c2s_deposit_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDepositItemResponse resp = new GameDepositItemResponse(req, timeout);
        // param is set before eh so the wrapper eh receives already carries the deposit reply.
        resp.param = (GameSprotoType.game_c2s_deposit_item.response)response;
        // 错误码
        if(!eh(ev.OnDepositItemErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDepositItemSucceedEvt != null)
                ev.OnDepositItemSucceedEvt();
            // 触发完整的response回调
            if (ev.OnDepositItemResponseEvt != null)
                ev.OnDepositItemResponseEvt(resp.param);
        }
    }
    /// <summary>
    /// Dispatches the game_c2s_destroy_item reply. Both success events are null-checked and fire
    /// only when eh returns false.
    /// </summary>
    private static void game_c2s_destroy_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDestroyItemResponse resp = new GameDestroyItemResponse(req, timeout);
        // The explicit cast throws for any reply that is not game_c2s_destroy_item.response.
        resp.param = (GameSprotoType.game_c2s_destroy_item.response)response;
        // 错误码
        if(!eh(ev.OnDestroyItemErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDestroyItemSucceedEvt != null)
                ev.OnDestroyItemSucceedEvt();
            // 触发完整的response回调
            if (ev.OnDestroyItemResponseEvt != null)
                ev.OnDestroyItemResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_do_foe reply. OnDoFoeSucceedEvt runs first, then OnDoFoeResponseEvt
    /// receives resp.param.
    /// </summary>
    private static void game_c2s_do_foe(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDoFoeResponse resp = new GameDoFoeResponse(req, timeout);
        // The decoded reply is kept on the wrapper alongside the original request.
        resp.param = (GameSprotoType.game_c2s_do_foe.response)response;
        // 错误码
        if(!eh(ev.OnDoFoeErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDoFoeSucceedEvt != null)
                ev.OnDoFoeSucceedEvt();
            // 触发完整的response回调
            if (ev.OnDoFoeResponseEvt != null)
                ev.OnDoFoeResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_do_gs_commond reply. Event names keep the message's commond
    /// spelling, so listeners must match it.
    /// </summary>
    private static void game_c2s_do_gs_commond(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDoGsCommondResponse resp = new GameDoGsCommondResponse(req, timeout);
        // The cast target uses the same do_gs_commond name and throws on a reply of any other
        // type.
        resp.param = (GameSprotoType.game_c2s_do_gs_commond.response)response;
        // 错误码
        if(!eh(ev.OnDoGsCommondErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDoGsCommondSucceedEvt != null)
                ev.OnDoGsCommondSucceedEvt();
            // 触发完整的response回调
            if (ev.OnDoGsCommondResponseEvt != null)
                ev.OnDoGsCommondResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_do_sweep reply. When eh returns true, listeners on the two sweep
    /// success events are not called.
    /// </summary>
    private static void game_c2s_do_sweep(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDoSweepResponse resp = new GameDoSweepResponse(req, timeout);
        // resp.param is the exact object handed to OnDoSweepResponseEvt.
        resp.param = (GameSprotoType.game_c2s_do_sweep.response)response;
        // 错误码
        if(!eh(ev.OnDoSweepErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDoSweepSucceedEvt != null)
                ev.OnDoSweepSucceedEvt();
            // 触发完整的response回调
            if (ev.OnDoSweepResponseEvt != null)
                ev.OnDoSweepResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_do_xmaterial reply. A false result from eh raises the succeed event
    /// and then the response event.
    /// </summary>
    private static void game_c2s_do_xmaterial(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDoXmaterialResponse resp = new GameDoXmaterialResponse(req, timeout);
        // A mismatched reply type throws here and skips eh.
        resp.param = (GameSprotoType.game_c2s_do_xmaterial.response)response;
        // 错误码
        if(!eh(ev.OnDoXmaterialErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDoXmaterialSucceedEvt != null)
                ev.OnDoXmaterialSucceedEvt();
            // 触发完整的response回调
            if (ev.OnDoXmaterialResponseEvt != null)
                ev.OnDoXmaterialResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_draw_everyday_lottery reply. Only the response event carries the
    /// reply, so the succeed event alone cannot show what was drawn.
    /// </summary>
    private static void game_c2s_draw_everyday_lottery(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameDrawEverydayLotteryResponse resp = new GameDrawEverydayLotteryResponse(req, timeout);
        // The cast must match the lottery reply type exactly.
        resp.param = (GameSprotoType.game_c2s_draw_everyday_lottery.response)response;
        // 错误码
        if(!eh(ev.OnDrawEverydayLotteryErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnDrawEverydayLotterySucceedEvt != null)
                ev.OnDrawEverydayLotterySucceedEvt();
            // 触发完整的response回调
            if (ev.OnDrawEverydayLotteryResponseEvt != null)
                ev.OnDrawEverydayLotteryResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_enter_gameworld reply. This handler is distinct from
    /// game_c2s_enter_map below, with its own wrapper and events.
    /// </summary>
    private static void game_c2s_enter_gameworld(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEnterGameworldResponse resp = new GameEnterGameworldResponse(req, timeout);
        // The decoded enter_gameworld reply is stored before eh is consulted.
        resp.param = (GameSprotoType.game_c2s_enter_gameworld.response)response;
        // 错误码
        if(!eh(ev.OnEnterGameworldErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEnterGameworldSucceedEvt != null)
                ev.OnEnterGameworldSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEnterGameworldResponseEvt != null)
                ev.OnEnterGameworldResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_enter_map reply, separate from game_c2s_check_enter_map near the
    /// top. Success listeners run only when eh returns false.
    /// </summary>
    private static void game_c2s_enter_map(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEnterMapResponse resp = new GameEnterMapResponse(req, timeout);
        // The cast targets game_c2s_enter_map.response; a check_enter_map reply would throw here.
        resp.param = (GameSprotoType.game_c2s_enter_map.response)response;
        // 错误码
        if(!eh(ev.OnEnterMapErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEnterMapSucceedEvt != null)
                ev.OnEnterMapSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEnterMapResponseEvt != null)
                ev.OnEnterMapResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_enter_queue reply. The succeed event runs before the response event,
    /// and each is skipped if it is null.
    /// </summary>
    private static void game_c2s_enter_queue(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEnterQueueResponse resp = new GameEnterQueueResponse(req, timeout);
        // The queue reply stored here reaches OnEnterQueueResponseEvt unchanged by this method.
        resp.param = (GameSprotoType.game_c2s_enter_queue.response)response;
        // 错误码
        if(!eh(ev.OnEnterQueueErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEnterQueueSucceedEvt != null)
                ev.OnEnterQueueSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEnterQueueResponseEvt != null)
                ev.OnEnterQueueResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_enter_rank reply. Both success events are bypassed when eh returns
    /// true.
    /// </summary>
    private static void game_c2s_enter_rank(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEnterRankResponse resp = new GameEnterRankResponse(req, timeout);
        // A reply of any other type throws on this cast before the rank events.
        resp.param = (GameSprotoType.game_c2s_enter_rank.response)response;
        // 错误码
        if(!eh(ev.OnEnterRankErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEnterRankSucceedEvt != null)
                ev.OnEnterRankSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEnterRankResponseEvt != null)
                ev.OnEnterRankResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_equip_all_strengthen reply, separate from the single
    /// game_c2s_equip_strengthen handler further down.
    /// </summary>
    private static void game_c2s_equip_all_strengthen(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEquipAllStrengthenResponse resp = new GameEquipAllStrengthenResponse(req, timeout);
        // The cast target is equip_all_strengthen's reply; a plain equip_strengthen reply would
        // throw here.
        resp.param = (GameSprotoType.game_c2s_equip_all_strengthen.response)response;
        // 错误码
        if(!eh(ev.OnEquipAllStrengthenErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEquipAllStrengthenSucceedEvt != null)
                ev.OnEquipAllStrengthenSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEquipAllStrengthenResponseEvt != null)
                ev.OnEquipAllStrengthenResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_equip_appraisal reply. Listeners needing the result must use
    /// OnEquipAppraisalResponseEvt, which fires second.
    /// </summary>
    private static void game_c2s_equip_appraisal(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEquipAppraisalResponse resp = new GameEquipAppraisalResponse(req, timeout);
        // param is set before eh so the wrapper passed in already holds the appraisal reply.
        resp.param = (GameSprotoType.game_c2s_equip_appraisal.response)response;
        // 错误码
        if(!eh(ev.OnEquipAppraisalErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEquipAppraisalSucceedEvt != null)
                ev.OnEquipAppraisalSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEquipAppraisalResponseEvt != null)
                ev.OnEquipAppraisalResponseEvt(resp.param);
        }
    }
    /// <summary>
    /// Dispatches the game_c2s_equip_breach reply. Only a false result from eh lets the two success
    /// events fire.
    /// </summary>
    private static void game_c2s_equip_breach(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEquipBreachResponse resp = new GameEquipBreachResponse(req, timeout);
        // The explicit cast throws for a reply that is not game_c2s_equip_breach.response.
        resp.param = (GameSprotoType.game_c2s_equip_breach.response)response;
        // 错误码
        if(!eh(ev.OnEquipBreachErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEquipBreachSucceedEvt != null)
                ev.OnEquipBreachSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEquipBreachResponseEvt != null)
                ev.OnEquipBreachResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_equip_decompose reply into the OnEquipDecompose… events, not the
    /// OnDecomposeItem… ones.
    /// </summary>
    private static void game_c2s_equip_decompose(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEquipDecomposeResponse resp = new GameEquipDecomposeResponse(req, timeout);
        // The decoded reply stored here is the argument OnEquipDecomposeResponseEvt receives.
        resp.param = (GameSprotoType.game_c2s_equip_decompose.response)response;
        // 错误码
        if(!eh(ev.OnEquipDecomposeErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEquipDecomposeSucceedEvt != null)
                ev.OnEquipDecomposeSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEquipDecomposeResponseEvt != null)
                ev.OnEquipDecomposeResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_equip_drop reply. The succeed event fires first, then the response
    /// event with the typed reply.
    /// </summary>
    private static void game_c2s_equip_drop(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEquipDropResponse resp = new GameEquipDropResponse(req, timeout);
        // A mismatched reply type throws here, so no drop event runs.
        resp.param = (GameSprotoType.game_c2s_equip_drop.response)response;
        // 错误码
        if(!eh(ev.OnEquipDropErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEquipDropSucceedEvt != null)
                ev.OnEquipDropSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEquipDropResponseEvt != null)
                ev.OnEquipDropResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_equip_recast reply. This handler is separate from
    /// game_c2s_equip_recast_replace, which follows with its own events.
    /// </summary>
    private static void game_c2s_equip_recast(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEquipRecastResponse resp = new GameEquipRecastResponse(req, timeout);
        // The cast targets equip_recast's reply; a recast_replace reply would throw here.
        resp.param = (GameSprotoType.game_c2s_equip_recast.response)response;
        // 错误码
        if(!eh(ev.OnEquipRecastErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEquipRecastSucceedEvt != null)
                ev.OnEquipRecastSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEquipRecastResponseEvt != null)
                ev.OnEquipRecastResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_equip_recast_replace reply. Success listeners run only when eh
    /// returns false.
    /// </summary>
    private static void game_c2s_equip_recast_replace(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEquipRecastReplaceResponse resp = new GameEquipRecastReplaceResponse(req, timeout);
        // The typed reply is stored before eh is called.
        resp.param = (GameSprotoType.game_c2s_equip_recast_replace.response)response;
        // 错误码
        if(!eh(ev.OnEquipRecastReplaceErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEquipRecastReplaceSucceedEvt != null)
                ev.OnEquipRecastReplaceSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEquipRecastReplaceResponseEvt != null)
                ev.OnEquipRecastReplaceResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_equip_repair reply. Each success event is null-checked, so an
    /// unsubscribed one is skipped.
    /// </summary>
    private static void game_c2s_equip_repair(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEquipRepairResponse resp = new GameEquipRepairResponse(req, timeout);
        // The cast throws on a reply of another message type before any repair event.
        resp.param = (GameSprotoType.game_c2s_equip_repair.response)response;
        // 错误码
        if(!eh(ev.OnEquipRepairErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEquipRepairSucceedEvt != null)
                ev.OnEquipRepairSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEquipRepairResponseEvt != null)
                ev.OnEquipRepairResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_equip_strengthen reply. The succeed event carries no data; the
    /// decoded reply reaches only OnEquipStrengthenResponseEvt.
    /// </summary>
    private static void game_c2s_equip_strengthen(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEquipStrengthenResponse resp = new GameEquipStrengthenResponse(req, timeout);
        // resp.param is the object later passed to the response listeners.
        resp.param = (GameSprotoType.game_c2s_equip_strengthen.response)response;
        // 错误码
        if(!eh(ev.OnEquipStrengthenErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEquipStrengthenSucceedEvt != null)
                ev.OnEquipStrengthenSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEquipStrengthenResponseEvt != null)
                ev.OnEquipStrengthenResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_equip_up reply. Both success events are skipped when eh returns
    /// true.
    /// </summary>
    private static void game_c2s_equip_up(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEquipUpResponse resp = new GameEquipUpResponse(req, timeout);
        // A reply of another type throws here and never reaches eh.
        resp.param = (GameSprotoType.game_c2s_equip_up.response)response;
        // 错误码
        if(!eh(ev.OnEquipUpErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEquipUpSucceedEvt != null)
                ev.OnEquipUpSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEquipUpResponseEvt != null)
                ev.OnEquipUpResponseEvt(resp.param);
        }
    }
	
    /// <summary>
    /// Dispatches the game_c2s_equip_wash reply. If eh returns false, OnEquipWashSucceedEvt fires
    /// first, then OnEquipWashResponseEvt with resp.param.
    /// </summary>
    private static void game_c2s_equip_wash(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        GameEquipWashResponse resp = new GameEquipWashResponse(req, timeout);
        // The cast must match game_c2s_equip_wash.response, or it throws before eh is called.
        resp.param = (GameSprotoType.game_c2s_equip_wash.response)response;
        // 错误码
        if(!eh(ev.OnEquipWashErrorEvt, resp))
        {
            // 成功的话触发成功回调
            if (ev.OnEquipWashSucceedEvt != null)
                ev.OnEquipWashSucceedEvt();
            // 触发完整的response回调
            if (ev.OnEquipWashResponseEvt != null)
                ev.OnEquipWashResponseEvt(resp.param);
        }
    }
}
